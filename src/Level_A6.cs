/*
 * Sets up a level with nine pins, three of which get a non-zero dart_timer, and three blocks.
 * Blocks 1 and 2 share one height and the same timing, sliding 1.5 units either side of x = 1 and
 * x = -1. Block 3 sits higher and sweeps ±1.2 around 0. Waypoint indices are written as literals
 * rather than through a counter.
 */
using UnityEngine;

public class Level_A6 : MonoBehaviour
{
	 
	public void ReadLevel()
	{

		LevelController.numOfPins = 9;
		for (int i = 1; i <=LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
			// Every pin's timer is first reset to 0, so only the three overrides below differ from
			// zero.
			LevelController.dart_timer[i] = 0;
			
		}
		// After the loop, pins 2, 4 and 5 are given timers of 5, 4 and 8; the rest keep 0.
		LevelController.dart_timer[2] = 5;
		LevelController.dart_timer[4] = 4;
		LevelController.dart_timer[5] = 8;
		
		
		
		
		
		LevelController.numOfBlocks = 3;
		
		int j =1;
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		LevelController.x_algorithm[j,0] = 1;
		LevelController.y_algorithm[j,0] = LevelController.ybase + LevelController.block_d1[j];
		// Block 1 follows the path 1 → 2.5 → -0.5 → 1. The 3.0-unit crossing takes 3.2, twice the
		// 1.6 given to each 1.5-unit move, so the speed stays constant. One cycle is 6.4.
		LevelController.t_algorithm[j,1] = 1.6f;
		LevelController.x_algorithm[j,1] = 2.5f;
		LevelController.y_algorithm[j,1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j, 2] = 3.2f;
		LevelController.x_algorithm[j,2] = -0.5f;
		LevelController.y_algorithm[j,2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j,3] = 1.6f;
		LevelController.x_algorithm[j,3] = 1;
		LevelController.y_algorithm[j,3] = LevelController.ybase + LevelController.block_d1[j];
		
	
		
		
		
		j =2;
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		// Block 2 uses the same times as block 1 with every x shifted by -2, so if both start
		// together they keep a 2-unit gap.
		LevelController.x_algorithm[j,0] = -1;
		LevelController.y_algorithm[j,0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j,1] = 1.6f;
		LevelController.x_algorithm[j,1] = 0.5f;
		LevelController.y_algorithm[j,1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j, 2] = 3.2f;
		LevelController.x_algorithm[j,2] = -2.5f;
		LevelController.y_algorithm[j,2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j,3] = 1.6f;
		LevelController.x_algorithm[j,3] = -1;
		LevelController.y_algorithm[j,3] = LevelController.ybase + LevelController.block_d1[j];
		
		
		j =3;
		LevelController.block_l1[j] = 2f;
		LevelController.block_t1[j] = 0.2f;
		// Block 3 is 3 units higher, at ybase + 6.5. Its path 0 → 1.2 → -1.2 → 0 takes 1 + 2 + 1 =
		// 4.0.
		LevelController.block_d1[j] = 6.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		LevelController.x_algorithm[j,0] = 0;
		LevelController.y_algorithm[j,0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j,1] = 1.0f;
		LevelController.x_algorithm[j,1] = 1.2f;
		LevelController.y_algorithm[j,1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j, 2] = 2.0f;
		LevelController.x_algorithm[j,2] = -1.2f;
		LevelController.y_algorithm[j,2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j,3] = 1.0f;
		LevelController.x_algorithm[j,3] = 0;
		LevelController.y_algorithm[j,3] = LevelController.ybase + LevelController.block_d1[j];
	}
	
}
