/*
 * Configures a level with nine pins (eight in easy mode) and one block. The block moves up a
 * diagonal, turns to 180 degrees in place, crosses horizontally, turns back to 0, and returns down
 * the other diagonal to its start. Fade in and out is switched off for this level.
 */
using UnityEngine;

public class Level_B48 : MonoBehaviour {

	public Level_B48( )
	{

	}

	public void ReadLevel( )
	{
		LevelController.isFadeInFadeOutLevel = false;

		LevelController.numOfPins = 9;
		
		if (LevelController.isEasyfiedLevel)
		{
			LevelController.numOfPins = 8;
		}

		for (int i = 1; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		int block_i = 1;
		
		LevelController.numOfBlocks = 1;
		
		LevelController.block_l1 [1] = 1.8f;
		LevelController.block_t1 [1] = 0.2f;
		LevelController.block_d1 [1] = 3.5f;
		LevelController.block_color [1] = 1;
		LevelController.block_type [1] = 1;
		
		LevelController.n_algorithm [1] = 5;
		
		int n = 0;
		
		float ttime = 1.2f;
		float rw = 2.1f;
		float rh = 3.5f;
		
		// √(2.1² + 3.5²) = √16.66 ≈ 4.08, the length of each diagonal leg between (0, base) and
		// (±rw, base + rh).
		float diag = Mathf.Sqrt (Mathf.Pow(rw,2.0f) + Mathf.Pow(rh,2.0f));
		
		// Point 0 sets only position and rotation, with no time. Times start at point 1, and
		// n_algorithm = 5 counts the moves after it.
		LevelController.x_algorithm [block_i,n] = 0.0f;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [1];
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [1] + rh;
				LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		
		// Same position as the previous point, so this 0.2 s step only changes the rotation to
		// 180.
		LevelController.t_algorithm [block_i, n] = 0.2f;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [1] + rh;
		LevelController.rot_algorithm[block_i,n] = 180;
		n++;
		
		// Keeps the diagonal legs' speed of 4.08 / 1.2 ≈ 3.40 units/s. The 4.2-unit crossing
		// therefore takes about 1.23 s.
		LevelController.t_algorithm [block_i, n] = ttime/diag*2.0f*rw;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [1] + rh;
		LevelController.rot_algorithm[block_i,n] = 180;
		n++;

		// A second in-place 0.2 s step turns the block back to rotation 0 before the last leg.
		LevelController.t_algorithm [block_i, n] = 0.2f;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [1] + rh;
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;

		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = 0.0f;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [1] ;
		LevelController.rot_algorithm[block_i,n] = 0;
		n++;
		
	}
	
}
