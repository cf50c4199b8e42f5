/*
 * Loads one level into LevelController's static arrays: the dart settings, then two blocks that
 * move sideways along waypoint paths. Block 1 swings through x = 0 at a constant speed, while
 * block 2 sweeps one way and snaps back.
 */
using UnityEngine;

public class Level_A63 : MonoBehaviour {
	public Level_A63() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 0;
		
		int n;
		
		n = 6;
		LevelController.numOfPins += n;
		// With n = 6 the inclusive bounds write indices 0 through 6.
		for (int i = LevelController.numOfPins - n;i <= LevelController.numOfPins;i ++) {
			// set level controller data
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		// in block 1
		LevelController.numOfBlocks = 2;

		int j;
		float val_x1;
		float val_y1;
		
		j = 1;
		val_x1 = 0f;
		// val_y1 serves below as block 1's x turning point, and the block's height offset is the
		// literal 0.
		val_y1 = 2.2f;
		
		// block j
		
		LevelController.block_l1[j] = 1.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		float walktimeA = 0.7f;
		int l;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 0f;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeA;
			LevelController.x_algorithm[j,l] = val_y1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 0f;
			l ++;
			// This leg runs from 2.2 to -2.2, twice as far as the others, so it gets twice the
			// time and the speed stays 2.2 / 0.7 ≈ 3.14. A full cycle takes 2.8.
			LevelController.t_algorithm[j,l] = walktimeA * 2f;
			LevelController.x_algorithm[j,l] = -val_y1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 0f;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeA;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 0f;	
		}
		
		j = 2;
		
		val_x1 = 2f;
		val_y1 = 3.8f;
		
		LevelController.block_l1[j] = 1.25f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 2;
		float walktimeB = 1.2f;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = -val_y1;
			// Block 2 runs 2 above its line, at ybase + 6.
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 2f;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeB;
			LevelController.x_algorithm[j,l] = val_y1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 2f;
			l ++;
			// A near-zero time returns the block from 3.8 to -3.8 almost at once, so it crosses
			// left to right every 1.2001.
			LevelController.t_algorithm[j,l] = 0.0001f;
			LevelController.x_algorithm[j,l] = -val_y1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + 2f;
		}
	}
}
