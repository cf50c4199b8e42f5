/*
 * Sets up a level in LevelController's static arrays with two blocks: one circles a rectangle at
 * uneven speed, and a shuttle block stores a second time for each leg. hasDouleTime is set to true
 * before the blocks are written. Block 2 copies block 1's block_d1 and reuses walktimeA after
 * block 1's times are stored, so the order of the blocks matters.
 */
using UnityEngine;

public class Level_A64 : MonoBehaviour {
	public Level_A64() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 0;
		
		int n;
		
		n = 14;
		LevelController.numOfPins += n;
		// With n = 14 the inclusive bounds write indices 0 through 14.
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
		LevelController.hasDouleTime = true;
		
		LevelController.numOfBlocks = 2;

		int j, l;
		float val_x1;
		float val_y1;
		float runtimeA,pright,plefti,prighti;
		
		// pright is the share of walktimeA given to each end piece of a long edge. plefti and
		// prighti are the shares of the width 2 * val_x1 covered by the first and the last piece.
		pright = 0.1f; plefti = 0.3f;
		prighti = 0.45f;
		
		j = 1;
		val_x1 = 4f;
		val_y1 = 1.5f;
		
		// block j
		
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.7f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		// With val_x1 = 4 the top edge runs 4 to 1.6 in 0.15, 1.6 to -0.4 in 1.2 and -0.4 to -4 in
		// 0.15. These sum to walktimeA because pright + (1 - 2 * pright) + pright = 1. The bottom
		// edge mirrors this path.
		LevelController.n_algorithm[j] = 8;
		float walktimeA = 1.5f;
		float nowaittimeA = 0.001f;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
			l ++;
			// 0.001 makes each vertical move almost instant.
			LevelController.t_algorithm[j,l] = nowaittimeA;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = pright * walktimeA;
			LevelController.x_algorithm[j,l] = val_x1 - plefti * 2f * val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = (1f-2f * pright) * walktimeA;
			LevelController.x_algorithm[j,l] = -val_x1 + prighti * 2f * val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = pright * walktimeA;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = nowaittimeA;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
			l ++;
			LevelController.t_algorithm[j,l] = pright * walktimeA;
			LevelController.x_algorithm[j,l] = -val_x1 + plefti * 2f * val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
			l ++;
			LevelController.t_algorithm[j,l] = (1f-2f * pright) * walktimeA;
			LevelController.x_algorithm[j,l] = val_x1 - prighti * 2f * val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
			l ++;
			LevelController.t_algorithm[j,l] = pright * walktimeA;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] - val_y1;
			LevelController.rot_algorithm[j,l] = 0;
		}
		
		// block 2
		j = 2;
		
		val_x1 = 2.5f;
		val_y1 = 0f;
		
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = LevelController.block_d1[1];
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 2;
		// Block 1's times are already stored in t_algorithm, so reassigning walktimeA here leaves
		// them unchanged.
		walktimeA = 2.5f;
		runtimeA = 0.5f;
		l = 0;
		{
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeA;
			LevelController.x_algorithm[j,l] = val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			// A second time goes to index l + n_algorithm[j]. With n_algorithm = 2, the runtimeA
			// values for the two legs sit at indices 3 and 4. n_algorithm[j] must be set before
			// these writes.
			LevelController.t_algorithm[j,l+LevelController.n_algorithm[j]] = runtimeA;
			

			// Rotation is 180 on arrival at the right end and 0 at the left end.
			LevelController.rot_algorithm[j,l] = 180;
			l ++;
			LevelController.t_algorithm[j,l] = walktimeA;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y1;
			LevelController.t_algorithm[j,l+LevelController.n_algorithm[j]] = runtimeA;

			LevelController.rot_algorithm[j,l] = 0;
		}
	}
}
