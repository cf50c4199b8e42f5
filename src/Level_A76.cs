/*
 * Loads a level of fourteen pins and two blocks into LevelController's static tables, giving each
 * block a closed zigzag path of nine legs over three rows spaced H apart. In order, the bottom row
 * is crossed left to right, the middle row right to left, the top row left to right and the middle
 * row right to left again, and the path then drops back to the bottom row. Row changes are
 * vertical legs taking t0, which is 0.2 here rather than near zero. rot_algorithm is set to 0 or
 * 180 at each waypoint. Block 1 starts on the bottom row and block 2 on the middle row.
 */
using UnityEngine;

public class Level_A76 : MonoBehaviour {
	
	public Level_A76() {
				
	}
	
	
	
	public void ReadLevel() {
		// W equals xFinalTarget, so the start x of -W + WTarget matches the closing waypoint
		// -xFinalTarget + WTarget.
		float W = 1.7f;
		LevelController.numOfPins = 14;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 0.6f;
			LevelController.dart_t1[i] = 0.22f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.numOfBlocks = 2;
		int j;
		float xFinalTarget;
		float WTarget;
		
		
		
		
		
		int ib = 1;
		
		// n_algorithm 9 means waypoints 0 to 9, with the second time slots at indexes 9 to 18.
		LevelController.block_l1[ib] = 1.2f;
		LevelController.block_t1[ib] = 0.20f;
		LevelController.block_d1[ib] = 3.5f;
		LevelController.block_color[ib] = 1;
		LevelController.block_type[ib] = 1;
		LevelController.n_algorithm[ib] = 9;

		// WIniProcess is the bottom row's crossing time, tIni the middle row's and tFin1 the top
		// row's. The rows span -1.7 to 1.7.
		float WIniProcess = 0.8f;
		float tIni = 1.5f;
		float tFin1 = 2.0f;
		float t0 = 0.2f;
		float H = 1.7f;
		xFinalTarget = 1.7f;
		
		
		j = 0;
		
		// WTarget is the start offset from the left edge: 1.7 - 1.2 / 2 = 1.1, which gives a start
		// x of -0.6. Then d = 1.1 / 3.4 × 0.8 ≈ 0.259, so the first leg takes about 0.541 for the
		// remaining 2.3 units.
		WTarget = xFinalTarget-LevelController.block_l1[ib]/2;
		float d = WTarget / ( 2 * xFinalTarget ) * WIniProcess;
		
		LevelController.x_algorithm[ib,j] = -W + WTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = WIniProcess - d;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		// On this vertical leg x stays at the right edge while the block rises one row over t0. It
		// takes rotation 180 for the leftward middle-row run.
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = tIni;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		
		
		
		
		j = j + 1;
		
		// At the left edge the block climbs to the top row, and its rotation returns to 0 for the
		// rightward run.
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0;
		
		j = j + 1;		
		
		
		LevelController.t_algorithm[ib,j] = tFin1;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
		
		j = j + 1;		
		// The block drops back to the middle row at the right edge. This second middle-row pass
		// repeats the 1.5 crossing with rotation 180.
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 1*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;		
		
		
		
		
		j = j + 1;
		
		LevelController.t_algorithm[ib,j] = tIni;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 1*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		j = j + 1;
		
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		j = j + 1;
		// The closing leg takes d to return to x -0.6, which completes the bottom row's 0.8 (0.541
		// + 0.259).
		LevelController.t_algorithm[ib,j] = d;
		LevelController.x_algorithm[ib,j] = -xFinalTarget+WTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
		
		
		
		ib = 2;
		
		// Block 2 copies block 1's length, and its rows are again based on block_d1[1].
		LevelController.block_l1[ib] = LevelController.block_l1[1];
		LevelController.block_t1[ib] = 0.2f;
		LevelController.block_d1[ib] = 3.5f;
		LevelController.block_color[ib] = 1;
		LevelController.block_type[ib] = 1;
		LevelController.n_algorithm[ib] = 9;

		
		
		j = 0;
		
		// WTarget is again 1.1, but here d scales the middle-row time: 1.1 / 3.4 × 1.5 ≈ 0.485,
		// the time to run leftward from -0.6 to the left edge.
		WTarget = xFinalTarget-LevelController.block_l1[ib]/2;
		d = WTarget / ( 2 * xFinalTarget ) * tIni;
		
		LevelController.x_algorithm[ib,j] = -W + WTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = d;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		// From here block 2 takes the same sequence of rows and crossing times as block 1, one
		// step further along the cycle. Its rotation values are 180 on the top and bottom rows and
		// 0 on the middle row.
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = tFin1;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 1*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = tIni;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 1*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 0*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		
		j = j + 1;		
		// The bottom row is crossed in WIniProcess (0.8), the same time block 1 uses there.
		LevelController.t_algorithm[ib,j] = WIniProcess;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 0*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 180;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 1*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		
		// The closing leg takes tIni - d ≈ 1.015 to carry block 2 from the right edge back to
		// -0.6, so the middle-row run totals 1.5 (0.485 + 1.015).
		LevelController.t_algorithm[ib,j] = tIni - d;
		LevelController.x_algorithm[ib,j] = -xFinalTarget+WTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 1*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
		
	}
	
	
}
