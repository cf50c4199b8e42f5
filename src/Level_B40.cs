/*
 * Sets up an eight-dart level with two equal blocks sliding side to side, one 2 above the other,
 * and slows or restores whichever block a dart hits. ReadLevel gives both blocks the same path
 * shape, centre → +2 → −2 → centre, and the same timing. The collision handler toggles the hit
 * block's WoodController between speed scales 1 and 0.6.
 */
using UnityEngine;

public class Level_B40 : MonoBehaviour {

	public Level_B40(){

	}
	
	public void ReadLevel(){
		
		LevelController.numOfPins = 0;
		LevelController.levelHasCollisionFunction = true;
		int k;
		float rate = 1f;
		// Easy mode makes both blocks 1.3 times longer, from 1.5 to 1.95.
		if (LevelController.isEasyfiedLevel) {
			rate = 1.3f;
		}
		k = 8;
		LevelController.numOfPins += k;
		// Runs from numOfPins − k through numOfPins, which here is 0 to 8.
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
		
		LevelController.block_l1[i] = 1.5f * rate;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = 4f;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		LevelController.n_algorithm[i] = 3;
		float t = 0.7f;
		
		
		
		
		SenCounter = 0;
		LevelController.x_algorithm[i, SenCounter] = 0f;
		LevelController.y_algorithm[i, SenCounter] = LevelController.ybase+LevelController.block_d1[i] + max_alpai;
		SenCounter += 1;
		// The outer legs take t = 0.7 and the 4-unit crossing takes 2t = 1.4, a steady 2/0.7 ≈
		// 2.86 units per time.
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
		// Block 2 drops the lift to 0 but keeps max_x = 2 and t = 0.7 from block 1, since neither
		// is reassigned.
		max_alpai = 0f;
		
		// Reads block 1's length, which is already scaled by rate, so this line must stay after
		// block 1 is set.
		LevelController.block_l1[i] = LevelController.block_l1[1];
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = 4f;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		LevelController.n_algorithm[i] = 3;
		
		
		
		
		SenCounter = 0;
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
	
	public void functionAfterDartCollisionToBlock() {
		// Only block numbers 1 and 2 are handled, and each block is located by name with
		// GameObject.Find on every call.
		if (LevelController.collision_WoodNumber == 1) {
			// The comparison is an exact float match: 1 goes to 0.6, 0.6 goes back to 1, and any
			// other scale is left alone.
			if (GameObject.Find("Block_1").GetComponent<WoodController>().speedScale == 1f) {
				GameObject.Find("Block_1").GetComponent<WoodController>().changeSpeedOfMove(0.6f);
			}
			else if (GameObject.Find("Block_1").GetComponent<WoodController>().speedScale == 0.6f) {
				GameObject.Find("Block_1").GetComponent<WoodController>().changeSpeedOfMove(1f); //orijinal speed
			}
		} 
		else if (LevelController.collision_WoodNumber == 2) {
			// Same toggle for Block_2, independent of Block_1's current scale.
			if (GameObject.Find("Block_2").GetComponent<WoodController>().speedScale == 1f) {
				GameObject.Find("Block_2").GetComponent<WoodController>().changeSpeedOfMove(0.6f);
			}
			else if (GameObject.Find("Block_2").GetComponent<WoodController>().speedScale == 0.6f) {
				GameObject.Find("Block_2").GetComponent<WoodController>().changeSpeedOfMove(1f); //orijinal speed
			}

		}
	}
	
}
