/*
 * Sets up a three-block level in which each block swings horizontally out to two turning points
 * and back to its start. All timing and coordinates go straight into LevelController's static
 * tables. ReadLevel first sets the dart count and dart values, then fills each block in its own
 * brace scope, which lets x1, x2, yAddAlt, duration0 and j be declared again for every block. Each
 * path has waypoints 0 to 3, and waypoint 3 is back at the start position.
 */
using UnityEngine;
using System.IO.IsolatedStorage;

public class Level_B7 : MonoBehaviour {

	public Level_B7(){
	}
	
	public void ReadLevel(){
		
		// numOfPins is reset to 0 and then raised by numOfpin (6, or 5 in the easier variant).
		LevelController.numOfPins = 0;
		
		int numOfpin	= 6;
		
		if (LevelController.isEasyfiedLevel) {
			numOfpin = 5;
		}
		
		
		// Make order lists the blocks in reverse: 3, 2, 1.
		LevelController.block_Make_Order[1] = 3;
		LevelController.block_Make_Order[2] = 2;
		LevelController.block_Make_Order[3] = 1;
		
		LevelController.numOfPins	+= numOfpin;
		// The loop starts at numOfPins - numOfpin, which is 0 here, so with 6 darts it writes
		// indices 0 through 6.
		for(int i = LevelController.numOfPins - numOfpin; i <= LevelController.numOfPins; i++){
			
			LevelController.dart_l1[i] = 1.1f;
			
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i]	= 1;
			LevelController.dart_color[i]	= 1;
			LevelController.dart_speed[i]	= 1;
			
		}
		
		LevelController.numOfBlocks	= 3;
		
		//--------------------------------------------
		int	b = 1;
		{
		LevelController.block_l1[b] 		= 1.0f;
		LevelController.block_t1[b] 		= 0.2f;
		
		LevelController.block_d1[b] 		= 4f;
		
		
		LevelController.block_color[b]		= 1;
		LevelController.block_type[b]		= 1;
		
		float x1 = 0;
		float yAddAlt = 0.0f;
		float x2 = 2.2f; 

			//--------------------------------------------
		LevelController.n_algorithm[b]	= 3;
			
			// Block 1 sits at ybase + 4 and goes from x = 0 to 2.2 in 0.9 s, to -2.2 in 1.8 s, and
			// back to 0 in 0.9 s. Every leg runs at the same speed, and one cycle lasts 3.6 s.
			float duration0 = 0.9f;
			int j = 0;

			LevelController.x_algorithm[b,j] 	= x1;
			// j is advanced after each y write, so each later waypoint's time, x and y land on the
			// same index. Waypoint 0 gets no time.
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0;
			LevelController.x_algorithm[b,j] 	= x2;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0 * 2;
			LevelController.x_algorithm[b,j] 	= -x2;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0;
			LevelController.x_algorithm[b,j] 	= x1;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;
		
		}
		b = 2;
		{
		LevelController.block_l1[b] 		= 1.0f;
		LevelController.block_t1[b] 		= 0.2f;
		
		LevelController.block_d1[b] 		= 4f;
		
		
		LevelController.block_color[b]		= 1;
		LevelController.block_type[b]		= 1;
		
		float x1 = 1f;
		float yAddAlt = 2f;
		float x2 = 1.6f; 
			//--------------------------------------------
		LevelController.n_algorithm[b]	= 3;
			
			// Block 2 sits 2 higher, at ybase + 6, and swings 1.6 either side of x = 1: 1 → 2.6 →
			// -0.6 → 1. Its legs take 1.1 s, 2.2 s and 1.1 s, a 4.4 s cycle.
			float duration0 = 1.1f;
			int j = 0;

			LevelController.x_algorithm[b,j] 	= x1;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0;
			LevelController.x_algorithm[b,j] 	= x1 + x2;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0 * 2;
			LevelController.x_algorithm[b,j] 	= x1 - x2;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0;
			LevelController.x_algorithm[b,j] 	= x1;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;
			
	}
		b = 3;
		{
		LevelController.block_l1[b] 		= 1.0f;
		LevelController.block_t1[b] 		= 0.2f;
		
		LevelController.block_d1[b] 		= 4f;
		
		
		LevelController.block_color[b]		= 1;
		LevelController.block_type[b]		= 1;
		
		// Block 3 uses block 2's height, times and swing, centred on x = -1. The two blocks
		// therefore stay exactly 2 apart in x and move in the same direction at the same time.
		float x1	= -1f;
		float yAddAlt = 2f;
		float x2 = 1.6f; 

			//--------------------------------------------
		LevelController.n_algorithm[b]	= 3;
			
			float duration0 = 1.1f;
			int j = 0;

			LevelController.x_algorithm[b,j] 	= x1;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0;
			LevelController.x_algorithm[b,j] 	= x1 + x2;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0 * 2;
			LevelController.x_algorithm[b,j] 	= x1 - x2;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;j++;
			LevelController.t_algorithm[b,j] 	= duration0;
			LevelController.x_algorithm[b,j] 	= x1;
			LevelController.y_algorithm[b,j] 	= LevelController.ybase + LevelController.block_d1[b] + yAddAlt;
			
	}
	}
	


}
