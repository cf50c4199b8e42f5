/*
 * Sets up a level with nine pins and three blocks, all sweeping left and right. Block 1 is lower,
 * at ybase + 4, and swings ±2.2 around 0. Blocks 2 and 3 sit 2 units higher and swing ±1.6 around
 * x = 1 and x = -1 with identical timing. Each path goes centre, right, left, centre, and the
 * double-length crossing gets double time.
 */
using UnityEngine;

public class Level_A60 : MonoBehaviour
{
	 
	public void ReadLevel()
	{
		LevelController.numOfPins = 0;
		
		int n0;
		n0 = 9;
		LevelController.numOfPins += n0; 
		
		// The loop covers indices 0 through 9, one more entry than n0.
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
		LevelController.block_l1[j] = 1.25f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		wait_time = 0.7f;
		size_x = 2.2f;
		// A size_y of 0 leaves this block at ybase + d1 = ybase + 4.
		size_y = 0f;
		
		n = 0;
		LevelController.x_algorithm[j, n] = 0;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		
		n++;
		// One cycle is 0.7 + 1.4 + 0.7 = 2.8 for moves of 2.2, 4.4 and 2.2.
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
		
		// cons_x is the centre of block 2's sweep; block 3 reassigns it to -1.0.
		float cons_x = 1.0f;
		
		LevelController.block_l1[j] = 1.0f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		wait_time = 1.0f;
		// Block 2 moves between 1 + 1.6 = 2.6 and 1 - 1.6 = -0.6 at ybase + 6, with a cycle of 1.0
		// + 2.0 + 1.0 = 4.0.
		size_x = 1.6f;
		size_y = 2f;
		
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
		
		
				
		j = 3;
		
		// Block 3 moves between 0.6 and -2.6. It uses the same times as block 2, so if both start
		// together they keep a constant 2-unit gap. Their ranges still overlap between -0.6 and
		// 0.6.
		cons_x = -1.0f;
		
		LevelController.block_l1[j] = 1.0f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		// Blocks 2 and 3 cycle in 4.0 while block 1 below them cycles in 2.8, so the lower block
		// drifts in and out of line with the upper pair.
		LevelController.n_algorithm[j] = 3;
		wait_time = 1.0f;
		size_x = 1.6f;
		size_y = 2f;
		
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
