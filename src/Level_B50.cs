using UnityEngine;

public class Level_B50 : MonoBehaviour {

	public Level_B50()
	{

	}

	public void ReadLevel( )
	{

		// In easy mode block 1 is 2.0 × 1.2 = 2.4 long instead of 2.0.
		float difficultyFactor = 1.0f;
		if (LevelController.isEasyfiedLevel)
		{
			difficultyFactor = 1.2f;
		}

		LevelController.numOfPins = 0;
		
		int num_Of_Pin =4;
		
		LevelController.numOfPins =   LevelController.numOfPins + num_Of_Pin ;
		// numOfPins - num_Of_Pin is 0, so this fills slots 0 through 4.
		for (int i = LevelController.numOfPins - num_Of_Pin; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.numOfBlocks = 2;
		
		int block_i ;
		
		float xc;
		float yc;
		
		xc = 2.0f;
		yc = 1.0f;
		
		block_i = 1;

		LevelController.block_l1 [block_i] = 2.0f * difficultyFactor;
		LevelController.block_t1 [block_i] = 0.2f;
		LevelController.block_d1 [block_i] = 6.2f;
		LevelController.block_color [block_i] = 1;
		LevelController.block_type [block_i] = 1;
		
		LevelController.n_algorithm [block_i] = 4;
		
		float ttime = 1.6f;
		// Vertical steps of 2 units take 0.2 s (10 units/s), and horizontal ones of 4 units take
		// 1.6 s (2.5 units/s).
		float trTime = 0.2f;
		
		int n = 0;
		
		// Starts at the lower-right corner (x = 2, y = base + 6.2 - 1), then goes up, left, down
		// and right back to it.
		LevelController.x_algorithm [block_i,n] = xc;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [block_i] - yc;
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		LevelController.t_algorithm [block_i, n] = trTime;
		LevelController.x_algorithm [block_i, n] = xc;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + yc;
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -xc;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + yc;
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		LevelController.t_algorithm [block_i, n] = trTime;
		LevelController.x_algorithm [block_i, n] = -xc;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] -yc;
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = xc;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] - yc;
		LevelController.rot_algorithm[block_i,n] = 0;
		
		block_i = 2;
		
		xc = 1.2f;
		// A negative yc places block 2's line below block 1's centre: ybase + 6.2 - 3 = ybase +
		// 3.2.
		yc = -3.0f;

		LevelController.block_l1 [block_i] = 0.8f;
		LevelController.block_t1 [block_i] = 0.2f;
		// Copies block 1's base, so block 1 must be set first.
		LevelController.block_d1 [block_i] = LevelController.block_d1 [1];
		LevelController.block_color [block_i] = 3;
		LevelController.block_type [block_i] = 1;
		
		// Two moves: out to the right, then back.
		LevelController.n_algorithm [block_i] = 2;
		

		// Each 2.4-unit sweep takes 1.3 s. The path goes -1.2 → 1.2 → -1.2 and ends where it
		// began.
		ttime = 1.3f;
		
		n = 0;
		LevelController.x_algorithm [block_i,n] = -xc;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [block_i] + yc;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = xc;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + yc;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -xc;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + yc;

	}

}
