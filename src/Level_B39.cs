/*
 * Sets up a six-dart level with one block circling a centre that lies 2 above the base height, and
 * toggles the block's speed on dart hits. ReadLevel starts at the top of the circle and lays p =
 * 20 points around it. The collision handler flips Block_1 between speed scales 1 and 0.5.
 */
using UnityEngine;

public class Level_B39 : MonoBehaviour {
	
	public Level_B39(){

	}
	
	public void ReadLevel(){
		float rataio = 1;
		if (LevelController.isEasyfiedLevel) {
			// Easy mode makes the block 1.25 times longer.
			rataio = 1.25f;
		}
		
		LevelController.levelHasCollisionFunction = true;
		LevelController.numOfPins = 6;
		for (int i = 1; i <= LevelController.numOfPins; i++) {	
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.numOfBlocks = 1;
		
		int j = 1;
		
		LevelController.block_l1[j] = 1.0185f * rataio;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		int SenCounter;
		
		int p = 20;
		float R = 2f;
		// Each of the 20 segments takes 2.5/20 = 0.125.
		float t = 2.5f/p;
		
		
		float t0_middle = 0.2f;
		float x_middle = 0f;
		
		
		SenCounter = 0;
		
		LevelController.x_algorithm[j, SenCounter] = x_middle;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + R;
		LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
		LevelController.rot_algorithm[j, SenCounter] = 0;
		
		LevelController.n_algorithm[j] = p;
		
		for (int k = 1; k <= p; ++k) {
			SenCounter += 1;
			// This is integer arithmetic, and k·360/p is exact for p = 20, giving 18° steps, so k
			// = 5 is 90° and k = 20 is 360°.
			float theta = k * 360/p ;
			LevelController.t_algorithm[j, SenCounter] = t;
			LevelController.x_algorithm[j, SenCounter] = x_middle + R*Mathf.Cos(theta/180*Mathf.PI) ;
			LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + R*Mathf.Sin(theta/180*Mathf.PI);
			LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
			// Points 11 to 20, at angles 198° to 360°, use rotation 180.
			if (k > p/2) {
				LevelController.rot_algorithm[j, SenCounter] = 180;
			}
			else {
				LevelController.rot_algorithm[j, SenCounter] = 0;
			}
		}
		
	}
	
	public void functionAfterDartCollisionToBlock() {
		GameObject wood1 = GameObject.Find("Block_1");
		
		// The comparison is an exact float match, so a speedScale other than 1 or 0.5 leaves the
		// speed unchanged.
		if (wood1.GetComponent<WoodController>().speedScale == 1f) {
			wood1.GetComponent<WoodController>().changeSpeedOfMove(0.5f);
		}
		else if (wood1.GetComponent<WoodController>().speedScale == 0.5f) {
			wood1.GetComponent<WoodController>().changeSpeedOfMove(1f); //orijinal speed
		}
	}
	

}
