/*
 * Sets up a three-block level in which each block swings around its own centre. Each path runs
 * start, right by an offset, left by the same offset, then back to start. The middle leg is given
 * twice the time because it covers twice the distance, so speed stays constant. Block 1 is 2 wide
 * and runs 2 units higher than the others. Blocks 2 and 3 are 0.9 wide, centred at 0.9 and -1, and
 * they share block 2's leg time.
 */
using UnityEngine;


public class Level_B8 : MonoBehaviour {
	
	public Level_B8() {
		//constructor
	}

	public void ReadLevel () {
		
		// Blocks are built in the order 1, 3, 2.
		LevelController.block_Make_Order[1] = 1;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 2;

		// Seven pins in normal mode and six in easy mode.
		int nMax = 7;
		if (LevelController.isEasyfiedLevel) {nMax = 6;}
		LevelController.numOfPins = nMax;

		// k starts at numOfPins - nMax, which is 0, so slots 0 through nMax are filled: one more
		// entry than the pin count.
		for (int k = LevelController.numOfPins-nMax; k <= LevelController.numOfPins; k++){
			LevelController.dart_l1[k] = 1.1f;
			LevelController.dart_t1[k] = 0.3f;
			LevelController.dart_t2[k] = 0.05f;
			LevelController.dart_type[k] = 1;
			LevelController.dart_color[k] = 1;
			LevelController.dart_speed[k] = 1f;
		}
		
		LevelController.numOfBlocks = 3;
		
		int j;
		// wid lifts block 1's path, so its points sit at ybase + 4 + 2.
		float wid = 2f;
		float nPinToPin = 1.2f;
		
		//1
		j = 1;
		LevelController.block_l1[j] = 2f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		// Three legs, following points 0 to 3.
		LevelController.n_algorithm[j] = 3;
		
		float t1 = 0.9f;
		int n = 0;
		
		LevelController.x_algorithm[j, n] = 0f;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = t1;
		LevelController.x_algorithm[j, n] = nPinToPin;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		// From +1.2 to -1.2 is 2.4 units, twice the other legs, so 2 * 0.9 = 1.8 s keeps the speed
		// at 1.2 / 0.9, about 1.33 units per second.
		LevelController.t_algorithm[j, n] = 2f *t1;
		LevelController.x_algorithm[j, n] = -nPinToPin;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = t1;
		LevelController.x_algorithm[j, n] = 0f;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;

		
		//2
		j = 2;
		// Block 2 runs 0.9 → 2.4 → -0.6 → 0.9, taking 1.4, 2.8 and 1.4 s, at ybase + 4.
		float xt = 0.9f;
		wid = 0f;
		nPinToPin = 1.5f;
		
		LevelController.block_l1[j] = 0.9f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		t1 = 1.4f;
		n = 0;
		
		LevelController.x_algorithm[j, n] = xt;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = t1;
		LevelController.x_algorithm[j, n] = xt+nPinToPin;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = 2f * t1;
		LevelController.x_algorithm[j, n] = xt - nPinToPin;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = t1;
		LevelController.x_algorithm[j, n] = xt;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		
		//3
		j = 3;
		// Block 3 runs -1 → 0.5 → -2.5 → -1. It does not reset t1, so it reuses block 2's 1.4, and
		// block 2 must be set up first.
		xt = -1f;
		wid = 0f;
		nPinToPin = 1.5f;
		
		// Copies block 2's length, which is only set once block 2 is written.
		LevelController.block_l1[j] = LevelController.block_l1[2];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		n = 0;
		
		LevelController.x_algorithm[j, n] = xt;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = t1;
		LevelController.x_algorithm[j, n] = xt+nPinToPin;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = 2f * t1;
		LevelController.x_algorithm[j, n] = xt - nPinToPin;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		n++;
		
		LevelController.t_algorithm[j, n] = t1;
		LevelController.x_algorithm[j, n] = xt;
		LevelController.y_algorithm[j, n] = LevelController.ybase + LevelController.block_d1[j] + wid;
		
		
	}
}
