/*
 * Loads a level of ten pins and three blocks on separate lines. Each block swings between -val_x1
 * and val_x1 from a start point val_x2. The first and last legs take val_y1 - val_t and val_y1 +
 * val_t, where val_t is the time to cover val_x2 at speed val_x1 / val_y1, so all legs share one
 * speed. Blocks 1 and 2 differ only in their start, while block 3 has its own val_y1.
 */
using UnityEngine;

public class Level_A67 : MonoBehaviour {
	public Level_A67() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 10;
		
		// Pins fill indices 1 through 10.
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
		LevelController.numOfBlocks = 3;

		int j;
		
		j = 1;
		
		// block j
		
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		int l;
		float val_y1 = 1.3f;
		float val_x1 = 1.5f;
		float val_x2 = 0.75f;
		// 0.75 / 1.5 * 1.3 = 0.65. The block goes from 0.75 to 1.5 in 0.65, across to -1.5 in 2.6
		// and back in 1.95, for a 5.2 cycle.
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
			LevelController.t_algorithm[j,l] = val_y1 * 2f;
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
		val_x2 = -0.75f;
		// A negative start makes val_t -0.65, so the leg from -0.75 to 1.5 gets 1.95 and the leg
		// from -1.5 back to -0.75 gets 0.65.
		val_t = val_x2 / val_x1 * val_y1;
		l = 0;
		{
			// Block 2 reaches block 1's starting state after 1.3, so it stays 1.3 behind in the
			// shared cycle.
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 - val_t;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 * 2f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
		}

		j = 3;
		
		// Block 3 is three times as long and sits highest, at block_d1 = 7.5.
		LevelController.block_l1[j] = 3f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 7.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		// With val_y1 = 0.9, block 3 crosses its half span in 0.9 and loops in 3.6, and val_x2 = 0
		// starts it centred.
		val_y1 = 0.9f;
		val_x1 = 1.5f;
		val_x2 = 0f;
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
			LevelController.t_algorithm[j,l] = val_y1 * 2f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
		}
	}
}
