/*
 * Sets up a five-dart level with two blocks that slide side to side at height ybase + 4, with
 * block 1 lifted 2 higher. Each path has four points, indices 0 to n_algorithm = 3: centre, right,
 * left, centre.
 */
using UnityEngine;

public class Level_B4 : MonoBehaviour {
	
	public Level_B4(){
		
	}
	
	public void ReadLevel(){
		
		LevelController.numOfPins = 0;
		int k;
		k = 5;
		LevelController.numOfPins += k;
		// Runs from numOfPins − k through numOfPins, which here is 0 to 5.
		for (int m = LevelController.numOfPins - k; m <= LevelController.numOfPins; m++) {	
			LevelController.dart_l1[m] = 1.1f;
			LevelController.dart_t1[m] = 0.3f;
			LevelController.dart_t2[m] = 0.05f;
			LevelController.dart_type[m] = 1;
			LevelController.dart_color[m] = 1;
			LevelController.dart_speed[m] = 1f;
		}
		
		
		LevelController.numOfBlocks = 2;
		
		
		int i;
		
		i = 1;
		int SenCounter;
		float max_alpai = 2f;
		float max_x = 2f;
		
		LevelController.block_l1[i] = 3f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = 4f;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		// Three segments follow start point 0, which has no time of its own.
		LevelController.n_algorithm[i] = 3;
		float t = 1.4f;
		
		
		
		
		SenCounter = 0;
		LevelController.x_algorithm[i, SenCounter] = 0f;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		// The legs 0→2 and −2→0 take t = 1.4, while the 4-unit crossing takes 2t = 2.8, so the
		// speed stays at 2/1.4 ≈ 1.43 throughout.
		LevelController.t_algorithm[i, SenCounter] = t;
		LevelController.x_algorithm[i, SenCounter] = max_x;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		LevelController.t_algorithm[i, SenCounter] = t*2;
		LevelController.x_algorithm[i, SenCounter] = -max_x;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		LevelController.t_algorithm[i, SenCounter] = t;
		LevelController.x_algorithm[i, SenCounter] = 0f;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		
		
		
		
		
		
		
		i = 2;
		// Block 2 sits at the base height with no lift and swings a bit wider, to ±2.2.
		max_alpai = 0f;
		max_x = 2.2f;
		
		LevelController.block_l1[i] = 1.5f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = 4f;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		LevelController.n_algorithm[i] = 3;
		 // With t = 1, the shorter block 2 moves at 2.2 units per time, faster than block 1.
		 t = 1f;
		
		
		
		
		SenCounter = 0;
		// Neither block in this level gets rotations or second time values.
		LevelController.x_algorithm[i, SenCounter] = 0f;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		LevelController.t_algorithm[i, SenCounter] = t;
		LevelController.x_algorithm[i, SenCounter] = max_x;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		LevelController.t_algorithm[i, SenCounter] = t*2;
		LevelController.x_algorithm[i, SenCounter] = -max_x;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		LevelController.t_algorithm[i, SenCounter] = t;
		LevelController.x_algorithm[i, SenCounter] = 0f;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		

		
		
	}
}
