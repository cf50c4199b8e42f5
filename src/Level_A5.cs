/*
 * Loads nine pins in two groups and two blocks. Each block swings from x=0 to 2.2, across to -2.2
 * and back to 0 at a fixed height. Only t indices 1 to 3 are set, with no second t half, and
 * rot_algorithm is not written, so it keeps its earlier values.
 */
using UnityEngine;

public class Level_A5 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration	
		LevelController.numOfPins = 9;
		// numOfPins/2 is integer division, so 9 gives 4: pins 1 to 4 get length 1.1 and color 1,
		// and pins 5 to 9 get length 0.6 and color 2.
		for(int i=1;i<=LevelController.numOfPins/2;i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] =1;
			LevelController.dart_color[i] =1;
			LevelController.dart_speed[i] =1.0f;
		}
		
		for(int i=LevelController.numOfPins/2+1;i<=LevelController.numOfPins;i++) {
			LevelController.dart_l1[i] = 0.6f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] =2;
			LevelController.dart_speed[i] =1.0f;
		}
		
		
		
		// Block Configuration
		
		LevelController.numOfBlocks = 2;
		
		
		int k = 1;
		LevelController.block_l1[k] = 2.0f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 3.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		// There are three segments over waypoints 0 to 3; t[k,i] belongs to the segment ending at
		// waypoint i, so t[k,0] is not written.
		LevelController.n_algorithm[k] = 3;
		
		LevelController.x_algorithm[k,0] = 0.0f;
		LevelController.y_algorithm[k,0] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,1] = 1.6f;
		
		LevelController.x_algorithm[k,1] = 2.2f;
		LevelController.y_algorithm[k,1] = LevelController.ybase + LevelController.block_d1[k];
		// The middle leg is twice as long and gets twice the value, so distance over t is 2.2/1.6
		// = 1.375 on every leg.
		LevelController.t_algorithm[k,2] = 3.2f;
		
		LevelController.x_algorithm[k,2] = -2.2f;
		LevelController.y_algorithm[k,2] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,3] = 1.6f;
		
		LevelController.x_algorithm[k,3] = 0.0f;
		LevelController.y_algorithm[k,3] = LevelController.ybase + LevelController.block_d1[k];
		
		
		k = 2;
		LevelController.block_l1[k] = 2.0f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 6.5f;
		LevelController.block_color[k] = 2;
		LevelController.block_type[k] = 1;
		LevelController.n_algorithm[k] = 3;
		
		LevelController.x_algorithm[k,0] = 0.0f;
		LevelController.y_algorithm[k,0] = LevelController.ybase + LevelController.block_d1[k];
		// Block 2 sits at ybase+6.5 with times of 1.0, 2.0 and 1.0, giving 2.2 distance per t,
		// faster than block 1's 1.375.
		LevelController.t_algorithm[k,1] = 1.0f;
		
		LevelController.x_algorithm[k,1] = 2.2f;
		LevelController.y_algorithm[k,1] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,2] = 2.0f;
		
		LevelController.x_algorithm[k,2] = -2.2f;
		LevelController.y_algorithm[k,2] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,3] = 1.0f;
		
		LevelController.x_algorithm[k,3] = 0.0f;
		LevelController.y_algorithm[k,3] = LevelController.ybase + LevelController.block_d1[k];
	
	}
}
