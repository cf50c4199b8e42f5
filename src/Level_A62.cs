/*
 * Writes one level into LevelController's static arrays: the dart settings, then two blocks that
 * move along waypoint paths. Each waypoint's y value is ybase plus the block's block_d1 plus an
 * offset. Block 2 copies block 1's block_d1, so block 1 has to be written first.
 */
using UnityEngine;

public class Level_A62 : MonoBehaviour {
	public Level_A62() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 0;
		
		int n;
		
		n = 16;
		LevelController.numOfPins += n;
		// The bounds run from numOfPins - n to numOfPins inclusive, so with n = 16 this writes
		// indices 0 through 16.
		for (int i = LevelController.numOfPins - n;i <= LevelController.numOfPins;i ++) {
			// set level controller data
			LevelController.dart_l1[i] = 0.5f;
			LevelController.dart_t1[i] = 0.22f;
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
		val_x1 = 2.2f;
		val_y1 = 1.5f;
		
		// block j
		
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.7f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		// t_algorithm[j,l] is the time to reach waypoint l from waypoint l - 1, and waypoint 4
		// repeats waypoint 0. With block_d1 = 4.7 the block rises from ybase + 3.2 to ybase + 6.2
		// in 0.2, crosses from 2.2 to -2.2 in 1.6, drops in 0.2 and crosses back in 1.6, for a 3.6
		// cycle.
		LevelController.n_algorithm[j] = 4;
		float walktimeA = 1.6f;
		float nowaittimeA = 0.2f;
		int l;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			// Rotation is 0 along the lower edge and 180 along the upper one.
			LevelController.rot_algorithm[j,l] = 0;
			l ++;
			LevelController.t_algorithm[j,l] = nowaittimeA;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeA;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = nowaittimeA;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeA;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
		}
		
		//block 2
		
		j = 2;
		
		val_x1 = 1.2f;
		val_y1 = 0f;
		
		LevelController.block_l1[j] = 0.8f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = LevelController.block_d1[1];
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		// Two legs of 1.3 sweep x between -1.2 and 1.2 at y = ybase + 4.7, the centre height of
		// block 1's path.
		LevelController.n_algorithm[j] = 2;
		float walktimeB = 1.3f;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeB;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeB;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
		}
	}
}
