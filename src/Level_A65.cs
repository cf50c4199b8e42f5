/*
 * Builds a level of eight pins and two blocks. Each block traces a closed rectangle, timed so its
 * sideways speed stays at val_x1 / val_y1. Block 2 mirrors block 1: its detour goes above its line
 * instead of below, it runs the other way, and it reuses val_x1 and val_y1.
 */
using UnityEngine;

public class Level_A65 : MonoBehaviour {
	public Level_A65() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 8;
		
		// Pins here are indexed from 1, filling indices 1 through 8.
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
		
		LevelController.block_l1[j] = 1.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 6.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 5;
		int l;
		float val_y1 = 1.3f;
		float val_x1 = 2.5f;
		float val_y2 = -3f;
		float val_x2 = 0.75f;
		// val_t is the time to cover val_x2 at that speed: 0.75 / 2.5 * 1.3 = 0.39.
		float val_t = val_x2 / val_x1 * val_y1;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			// From 0.75 to -2.5 is 3.25 units, and 1.69 keeps the speed at 2.5 / 1.3 ≈ 1.92.
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			// The 0.2 legs move the block down by val_y2 = -3 and later back up.
			LevelController.t_algorithm[j,l] = 0.2f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			// The full width of 5 at the same speed takes 2.6.
			LevelController.t_algorithm[j,l] = val_y1 * 2f;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = 0.2f;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			// The last stretch, 2.5 back to 0.75, takes 0.91, which closes a cycle of 5.6.
			LevelController.t_algorithm[j,l] = val_y1 - val_t;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
		}
		
		j = 2;
		
		LevelController.block_l1[j] = 1.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 5;
		// A positive val_y2 puts block 2's detour 3 above ybase + 5.
		val_y2 = 3f;
		val_x2 = 2.25f;
		// 2.25 / 2.5 * 1.3 = 1.17, so the leg from -2.25 to 2.5 takes 2.47 and the leg from -2.5
		// back to -2.25 takes 0.13. The cycle is again 5.6.
		val_t = val_x2 / val_x1 * val_y1;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = -val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = 0.2f;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 * 2f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = 0.2f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 - val_t;
			LevelController.x_algorithm[j,l] = -val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
		}
	}
}
