/*
 * Sets up a one-block level with eight pins. The block moves from the centre to the left, rises 5
 * while turning to -180, crosses to the right at that height, drops back turning to 0, and returns
 * to the centre. Easy mode only widens the block from 1.2 to 1.45.
 */
using UnityEngine;

public class Level_B81 : MonoBehaviour {

	public Level_B81() {
		//constructor
	}
	
	public void ReadLevel () {

		LevelController.numOfPins = 8;

		for (int n = 1; n <= LevelController.numOfPins; n++){
			
			LevelController.dart_l1[n] = 1f;
			LevelController.dart_t1[n] = 0.3f;
			LevelController.dart_t2[n] = 0.05f;
			LevelController.dart_type[n] = 1;
			LevelController.dart_color[n] = 1;
			LevelController.dart_speed[n] = 1f;
			LevelController.dart_timer[n] = 0;
		}
		
		LevelController.numOfBlocks = 1;
		int j = 1;
		
		LevelController.block_l1[j] = 1.2f;
		if (LevelController.isEasyfiedLevel) {
			LevelController.block_l1[j] = 1.45f;
		}
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 2.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		// Five legs, following points 0 to 5.
		LevelController.n_algorithm[j] = 5;
		
		float t1 = 0.5f;
		float x1 = 1.2f;
		
		LevelController.x_algorithm[j, 0] = 0;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;
		
		LevelController.t_algorithm[j,1] = t1;
		LevelController.x_algorithm[j, 1] = -x1;
		LevelController.y_algorithm[j, 1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 1] = 0f;
		
		// This leg keeps x at -1.2 and climbs 5 units in 0.3 s while the rotation goes to -180.
		LevelController.t_algorithm[j,2] = 0.3f;
		LevelController.x_algorithm[j, 2] = -x1;
		LevelController.y_algorithm[j, 2] = LevelController.ybase+LevelController.block_d1[j] + 5f;
		LevelController.rot_algorithm[j, 2] = 0-180;
		
		// The 2.4-unit crossing at the raised height takes 2 s, much slower than the 0.5 s legs at
		// the bottom.
		LevelController.t_algorithm[j,3] = 2.0f;
		LevelController.x_algorithm[j, 3] = x1;
		LevelController.y_algorithm[j, 3] = LevelController.ybase+LevelController.block_d1[j] + 5f;
		LevelController.rot_algorithm[j, 3] = 0-180;

		//5
		LevelController.t_algorithm[j,4] = 0.3f;
		LevelController.x_algorithm[j, 4] = x1;
		LevelController.y_algorithm[j, 4] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 4] = 0f;
		
		// The last point equals point 0, so the path closes and can repeat without a jump.
		LevelController.t_algorithm[j,5] = t1;
		LevelController.x_algorithm[j,5] = 0;
		LevelController.y_algorithm[j,5] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j,5] = 0;
	}
}
