/*
 * Sets a level of five pins and two blocks that sweep left to right from -4.5 to 4.5 and then jump
 * straight back. val_t splits each sweep around the start point val_x2, so the speed is the same
 * before and after the jump. Block 2 keeps val_x1 from block 1 and sets its own val_y1 and val_x2.
 */
using UnityEngine;

public class Level_A68 : MonoBehaviour {
	public Level_A68() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 5;
		
		// Pins fill indices 1 through 5.
		for (int i = 1;i <= LevelController.numOfPins;i ++) {
			// set level controller data
			LevelController.dart_l1[i] = 0.9f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		// in block 1
		LevelController.numOfBlocks = 2;

		int j;
		
		j = 1;
		
		// block j
		
		LevelController.block_l1[j] = 1.2f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		int l;
		float val_y1 = 0.65f;
		float val_x1 = 4.5f;
		float val_x2 = -1.75f;
		// -1.75 / 4.5 * 0.65 ≈ -0.253. The 6.25 units to 4.5 take ≈ 0.903, and the leg from -4.5
		// back to -1.75 takes ≈ 0.397.
		float val_t = val_x2 / val_x1 * val_y1;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 - val_t;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			// A near-zero time moves the block from 4.5 to -4.5 almost at once.
			LevelController.t_algorithm[j,l] = 0.0001f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
		}
		
		j = 2;
		
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		// Block 2's sweep takes 1.4 against block 1's 1.3, so the two drift in and out of step.
		val_y1 = 0.7f;
		val_x2 = 0.75f;
		// 0.75 / 4.5 * 0.7 ≈ 0.117, so the leg from 0.75 to 4.5 takes ≈ 0.583 and the leg from
		// -4.5 to 0.75 takes ≈ 0.817.
		val_t = val_x2 / val_x1 * val_y1;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 - val_t;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = 0.0001f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			
		}
	}
}
