/*
 * Builds a single-block level with five pins, where the block is of type 2 and its length is
 * derived from the pins' dart_t1 value.
 */
using UnityEngine;

public class Level_A8 : MonoBehaviour {
	
	public Level_A8() {
				
	}
	
	
	
	public void ReadLevel() {
		LevelController.numOfPins = 5;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}

		LevelController.numOfBlocks = 1;
		
		int ib = 1;
		
		// The length is five times dart_t1[1] plus 10%: 5 × 0.30 × 1.1 = 1.65. It reads the value
		// written by the pin loop above, so that loop must run first.
		float SpawnY = LevelController.dart_t1[1]*1.1f;
		
		int SpawnNumber = 5;

		
		LevelController.block_l1[ib] = SpawnNumber*SpawnY;
		LevelController.block_t1[ib] = 0.20f;
		LevelController.block_d1[ib] = 3.5f;
		LevelController.block_color[ib] = 1;
		LevelController.block_type[ib] = 2;
		LevelController.n_algorithm[ib] = 2;

		LevelController.x_algorithm[ib,0] = 0;
		LevelController.y_algorithm[ib,0] = LevelController.ybase+3.5f;
		
		
		LevelController.t_algorithm[ib,1] = 0.8f;
		
		// Waypoint 1's x reuses dart_t1[1], which is 0.30.
		LevelController.x_algorithm[ib,1] = LevelController.dart_t1[1];
	
		LevelController.y_algorithm[ib,1] = LevelController.ybase+4.5f;
			
		
		LevelController.x_algorithm[ib,2] = -3f;
		LevelController.x_algorithm[ib,3] = 3f;
		

		
		
		
		
	}
	
	
}
