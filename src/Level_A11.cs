/*
 * Sets up a level with five identical darts and one 4-long block at height 4 that shuttles across
 * the centre.
 */
using UnityEngine;

public class Level_A11 : MonoBehaviour {
	
	public void ReadLevel(){

		LevelController.numOfPins = 5;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.numOfBlocks = 1;
		int i1 = 1;
		LevelController.block_l1[i1] = 4.0f;
		LevelController.block_t1[i1] = 0.2f;
		LevelController.block_d1[i1] = 4.0f; 
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		// Three moves, 0 → -2.2 → 2.2 → 0, end the loop where it starts. The middle leg covers
		// twice the distance and gets twice the time, 2.8 s, so the speed stays about 1.57 units
		// per second on every leg.
		LevelController.n_algorithm [i1] = 3;
		float tMove1 = 1.40f;
		LevelController.x_algorithm [i1, 0] = 00;
		LevelController.y_algorithm [i1, 0] = LevelController.ybase + LevelController.block_d1 [i1];;
		LevelController.t_algorithm [i1, 1] = tMove1;
		LevelController.x_algorithm [i1, 1] = -2.2f;
		LevelController.y_algorithm [i1, 1] = LevelController.ybase + LevelController.block_d1 [i1];;
		LevelController.t_algorithm [i1, 2] = 2.0f * tMove1;
		LevelController.x_algorithm [i1, 2] = 2.2f;
		LevelController.y_algorithm [i1, 2] = LevelController.ybase + LevelController.block_d1 [i1];;
		LevelController.t_algorithm [i1, 3] = tMove1;
		LevelController.x_algorithm [i1, 3] = 00;
		LevelController.y_algorithm [i1, 3] = LevelController.ybase + LevelController.block_d1 [i1];;
	}
}
