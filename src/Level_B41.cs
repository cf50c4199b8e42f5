/*
 * Sets up a one-block level where the block traces a V shape below its start and turns over at
 * each lower corner. ReadLevel writes points 0 to n_algorithm = 6: top centre, lower left, a stay
 * there with the rotation flipped, the centre halfway down, lower right, another flip, then back
 * to top centre.
 */
using UnityEngine;

public class Level_B41 : MonoBehaviour {
	
	public Level_B41(){

	}
	
	public void ReadLevel(){
		LevelController.numOfPins = 9;
		// Easy mode gives one dart fewer, 8 instead of 9.
		if (LevelController.isEasyfiedLevel) {
			LevelController.numOfPins = LevelController.numOfPins - 1;
		}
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
		
		LevelController.block_l1[j] = 1.8f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 7f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 6;
		
		int SenCounter;
		
		float x = -1.8f;
		float y = -4f;
		// z = −2 puts the middle point halfway down the 4-unit drop.
		float z = y/2;
		float t = 0.8f;
		float t0_middle = 0.2f;
		
		
		SenCounter = 0;
		LevelController.x_algorithm[j, SenCounter] = 0f;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, SenCounter] = 0;
		
		SenCounter += 1;
		LevelController.t_algorithm[j, SenCounter] = t;
		LevelController.x_algorithm[j, SenCounter] = x;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j, SenCounter] = 0;
		
		
		SenCounter += 1;
		// Same position as point 1 with time 0.2, so the block stays at the lower left while its
		// rotation changes to 180.
		LevelController.t_algorithm[j, SenCounter] = t0_middle;
		LevelController.x_algorithm[j, SenCounter] = x;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j, SenCounter] = 180;
		
		SenCounter += 1;
		LevelController.t_algorithm[j, SenCounter] = t;
		LevelController.x_algorithm[j, SenCounter] = 0f;
		// The rotation stays at 180 through the middle point and the lower-right corner.
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + z;
		LevelController.rot_algorithm[j, SenCounter] = 180;
		
		SenCounter += 1;
		LevelController.t_algorithm[j, SenCounter] = t;
		LevelController.x_algorithm[j, SenCounter] = -x;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j, SenCounter] = 180;
		
		SenCounter += 1;
		// A second stay of 0.2 at the lower right restores rotation 0 for the climb back.
		LevelController.t_algorithm[j, SenCounter] = t0_middle;
		LevelController.x_algorithm[j, SenCounter] = -x;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j, SenCounter] = 0;
		
		SenCounter += 1;
		// Point 6 matches point 0, at ybase + 7 and x = 0.
		LevelController.t_algorithm[j, SenCounter] = t;
		LevelController.x_algorithm[j, SenCounter] = 0f;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.rot_algorithm[j, SenCounter] = 0;
		
		
		
	}
}
