/*
 * Sets up a level with nine pins and three blocks. Block 1 sweeps ±1.2 around x = 0 at ybase + 6.
 * Blocks 2 and 3 sit lower, at ybase + 4, and sweep ±1.5 around x = 1 and x = -1 with identical
 * timing. All three follow the same pattern (centre, right, left, centre), and the long crossing
 * gets twice the time.
 */
using UnityEngine;

public class Level_A59 : MonoBehaviour
{
	 
	public void ReadLevel()
	{
		LevelController.numOfPins = 0;
		
		int n0;
		n0 = 9;
		LevelController.numOfPins += n0; 
		
		// Indices 0 through 9 are written, one more entry than n0.
		for (int i = LevelController.numOfPins - n0 ; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
			
		}

		LevelController.numOfBlocks = 3;
		
		int j;
		int n;
		float wait_time;
		float size_x;
		float size_y;
		
		j =1;
		LevelController.block_l1[j] = 2f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		// One cycle of block 1 takes 0.6 + 1.2 + 0.6 = 2.4.
		wait_time = 0.6f;
		size_x = 1.2f;
		size_y = 2f;
		
		n = 0;
		LevelController.x_algorithm[j, n] = 0;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+size_y;

		n++;
		LevelController.t_algorithm[j,n] = 2 * wait_time;
		LevelController.x_algorithm[j, n] = - size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+ size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = 0;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j] + size_y; 
		
		
		j =2;
		
		// cons_x shifts the centre of this block's sweep; block 3 reuses the variable with -1.0.
		float cons_x = 1.0f;
		
		LevelController.block_l1[j] = 1.0f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		wait_time = 1.6f;
		// Block 2 moves between cons_x + 1.5 = 2.5 and cons_x - 1.5 = -0.5.
		size_x = 1.5f;
		size_y = 0f;
		
		n = 0;
		LevelController.x_algorithm[j, n] = cons_x;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = cons_x+size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = 2 * wait_time;
		// Giving the double-length crossing double time keeps the speed at 1.5 / 1.6 ≈ 0.94 on
		// every segment. The cycle is 1.6 + 3.2 + 1.6 = 6.4.
		LevelController.x_algorithm[j, n] =  cons_x - size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+ size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = cons_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j] + size_y; 
		
		
				
		j = 3;
		
		// Block 3 moves between 0.5 and -2.5. It uses the same times as block 2 and also starts at
		// its centre, so if both start together the two blocks move in step and stay 2 units
		// apart.
		cons_x = -1.0f;
		
		LevelController.block_l1[j] = 1.0f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		// At width 1.0 and a 2-unit gap between centres, blocks 2 and 3 leave a 1-unit opening
		// between them at every moment of the cycle.
		LevelController.n_algorithm[j] = 3;
		wait_time = 1.6f;
		size_x = 1.5f;
		size_y = 0f;
		
		n = 0;
		LevelController.x_algorithm[j, n] = cons_x;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = cons_x+size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = 2 * wait_time;
		LevelController.x_algorithm[j, n] =  cons_x - size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+ size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = cons_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j] + size_y; 
		

		
	
	}
	
}
