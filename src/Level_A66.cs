/*
 * Defines a level of eleven pins and two blocks that swing side to side between -2.5 and 2.5 on
 * separate lines at the same speed. val_t fixes the first and last leg times, so a block starting
 * at val_x2 keeps the speed val_x1 / val_y1 on every leg. Only val_x2 differs between the blocks,
 * which gives them different starting points in the same 5.2 cycle.
 */
using UnityEngine;

public class Level_A66 : MonoBehaviour {
	public Level_A66() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 11;
		
		// Pins fill indices 1 through 11.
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
		
		LevelController.block_l1[j] = 2f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		int l;
		float val_y1 = 1.3f;
		float val_x1 = 2.5f;
		float val_x2 = 1.4f;
		// 1.4 / 2.5 * 1.3 = 0.728. The first leg, 1.1 units to the right end, takes 0.572, and the
		// return from -2.5 to 1.4 takes 2.028.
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
			// The full sweep of 5 takes 2 * val_y1 = 2.6.
			LevelController.t_algorithm[j,l] = val_y1 * 2f;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
			l ++;
			LevelController.t_algorithm[j,l] = val_y1 + val_t;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j];
		}
		
		j = 2;
		
		LevelController.block_l1[j] = 2f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 3;
		// With val_x2 = 0, val_t is 0 and block 2 starts centred, so it reaches block 1's starting
		// state 0.728 later.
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
