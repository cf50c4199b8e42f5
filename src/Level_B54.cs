using UnityEngine;

public class Level_B54 : MonoBehaviour
{
	public void ReadLevel()
	{
		// In easy mode a is 1.2, so the block is 2.16 long and the side corners sit at ±2.16
		// instead of ±1.8.
		float a = 1.0f; if(LevelController.isEasyfiedLevel){a=0.5f + 0.7f;}

		LevelController.numOfPins = 10; 
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}

		LevelController.numOfBlocks = 1; int m=1;

		LevelController.block_isRewindable[m] = true;

		LevelController.block_l1 [m] = 1.8f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 3.0f;
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		// Six steps use indices 0 to 6; index 0 has no time because it is the start.
		LevelController.n_algorithm[m] = 6;
		
		int j;
		// x1 is negative, so x1 is the left corner and -x1 the right one. b1 is twice a1, which
		// puts the top corner 4.0 above block_d1 and the side corners 2.0 above it.
		float x1 = -1.8f * a;   float a1 = 2.0f;            float b1 = 2.0f * a1;
		float t1 = 1.0f;        float t2 = 0.3f;
		
		j = 0;
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + a1;
		LevelController.rot_algorithm [m,j] = 0; j++;
		// Point 1 repeats point 0's position, so this 0.3 step only turns the block to 180 before
		// it moves.
		LevelController.t_algorithm[m,j] = t2;
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + a1;
		LevelController.rot_algorithm [m,j] = 180;  j++;
		LevelController.t_algorithm[m,j] = t1;
		
		LevelController.x_algorithm [m,j] = 0.0f;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + b1;
		LevelController.rot_algorithm [m,j] = 180;  j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = -x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + a1;
		LevelController.rot_algorithm [m,j] = 180;  j++;
		// The right corner works the same way: the block stays put while it turns back to 0.
		LevelController.t_algorithm[m,j] = t2;
		LevelController.x_algorithm [m,j] = -x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + a1;
		LevelController.rot_algorithm [m,j] = 0; j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = 0;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		LevelController.rot_algorithm [m,j] = 0;  j++;
		// Point 6 returns to point 0, which closes the path left, top, right, bottom, left.
		LevelController.t_algorithm[m,j] = t1;
		
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + a1;
		LevelController.rot_algorithm [m,j] = 0;
	}
}
