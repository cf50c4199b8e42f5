/*
 * Fills LevelController's shared static tables for a one-block level. It sets the dart count,
 * gives every dart the same values, and sends one block around a closed rectangular loop.
 * ReadLevel keeps no state of its own.
 */
using UnityEngine;
using System.IO.IsolatedStorage;

public class Level_B67 : MonoBehaviour {

	public Level_B67(){
	}
	
	public void ReadLevel(){
		
		// Thirteen darts normally and twelve in the easier variant; dart slots start at 1, so the
		// loop fills indices 1 through numOfPins.
		LevelController.numOfPins = 13;
		
		if (LevelController.isEasyfiedLevel) {
			LevelController.numOfPins = 12;
		}
		for(int i = 1; i <= LevelController.numOfPins; i++){
			
			LevelController.dart_l1[i] = 1.0f;
			
			
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i]	= 1;
			LevelController.dart_color[i]	= 1;
			LevelController.dart_speed[i]	= 1;
			LevelController.dart_timer[i] = 0;
			
		}
		LevelController.numOfBlocks	= 1;
		
		//--------------------------------------------
		int	b = 1;
		
		LevelController.block_l1[b] 		= 2.5f;
		LevelController.block_t1[b] 		= 0.2f;
		
		LevelController.block_d1[b] 		= 4.5f;
		
		
		LevelController.block_color[b]		= 1;
		LevelController.block_type[b]		= 1;
		
		//--------------------------------------------
		LevelController.n_algorithm[b]	= 4;
		
		float x1 = 2.0f;
		float t = 1.0f;
		
		LevelController.x_algorithm[b,0] 	= -x1;
		// Waypoint heights are built from block_d1, so block_d1 has to be assigned before this
		// point. Waypoint 0 gets a start position but no time.
		LevelController.y_algorithm[b,0] 	= LevelController.ybase + LevelController.block_d1[b];
		LevelController.rot_algorithm[b,0] = 0;
		
		LevelController.t_algorithm[b,1] 	= 2 * t;
		LevelController.x_algorithm[b,1] 	= x1;
		LevelController.y_algorithm[b,1] 	= LevelController.ybase + LevelController.block_d1[b];
		LevelController.rot_algorithm[b,1] = 0;
		
		// With x1 = 2 and t = 1 the block crosses the lower line left to right in 2 s. It then
		// rises by 1 in 0.5 s while turning to -180 and goes back left in 2 s. A last 0.5 s step
		// takes it to waypoint 4, which equals waypoint 0.
		LevelController.t_algorithm[b,2] 	= 0.5f;
		LevelController.x_algorithm[b,2] 	= x1;
		LevelController.y_algorithm[b,2] 	= LevelController.ybase + LevelController.block_d1[b]+ 1;
		LevelController.rot_algorithm[b,2] 	= -180;
		
		LevelController.t_algorithm[b,3] 	= 2 * t;
		LevelController.x_algorithm[b,3] 	= -x1;
		LevelController.y_algorithm[b,3] 	= LevelController.ybase + LevelController.block_d1[b] + 1;
		LevelController.rot_algorithm[b,3] = -180;
		
		LevelController.t_algorithm[b,4] 	= 0.5f;
		LevelController.x_algorithm[b,4] 	= -x1;
		LevelController.y_algorithm[b,4] 	= LevelController.ybase + LevelController.block_d1[b];
		LevelController.rot_algorithm[b,4] 	=0;
		
	}
}
