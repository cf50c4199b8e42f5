/*
 * Loads one level into LevelController's static tables: nine identical pins and two blocks whose
 * paths are written waypoint by waypoint into the x, y, t and rot algorithm arrays. Both blocks
 * follow the same closed cycle over three rows spaced H apart. Each row is crossed left to right
 * from -4.5 to 4.5 in its own time (1.7, 2.0, then 3.0), and the block then wraps to the next
 * row's left edge in the near-zero t0. Block 1 starts on the bottom row and block 2 on the middle
 * row.
 */
using UnityEngine;

public class Level_A75 : MonoBehaviour {
	
	public Level_A75() {
				
	}
	
	
	
	/// <summary>
	/// Waypoint 0 holds only a start position. For j of 1 or more, t_algorithm[ib,j] is the time of
	/// the leg into waypoint j, and slot j + n_algorithm of the same row holds a second time per
	/// waypoint, here always t0.
	/// </summary>
	public void ReadLevel() {
		// W matches xFinalTarget, so the start x of -W + WTarget equals the closing waypoint
		// -xFinalTarget + WTarget and the path closes into a loop.
		float W = 4.5f;
		LevelController.numOfPins = 9;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.30f;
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
		
		LevelController.block_l1[ib] = 2.0f;
		LevelController.block_t1[ib] = 0.20f;
		LevelController.block_d1[ib] = 3.5f;
		LevelController.block_color[ib] = 1;
		LevelController.block_type[ib] = 1;
		LevelController.n_algorithm[ib] = 7;

		
		
		// WIniProcess is block 1's start offset from the left edge. tIni, tFin1 and tFin2 are the
		// crossing times of the bottom, middle and top rows.
		float WIniProcess = 1.0f;
		float tIni = 1.7f;
		float tFin1 = 2.0f;
		float tFin2 = 3.0f;
		float t0 = 0.0001f;
		xFinalTarget = 4.5f;
		float H = 1.7f;
		
		j = 0;
		
		WTarget = WIniProcess;
		// d is the share of the bottom-row time spent before the start point: 1.0 / 9 × 1.7 ≈
		// 0.189. The first leg therefore takes about 1.511 for the remaining 8 of the 9 units,
		// which keeps the speed constant along the row.
		float d = WTarget / ( 2 * xFinalTarget ) * tIni;
		
		LevelController.x_algorithm[ib,j] = -W + WTarget;
		// Rows for both blocks are measured from block_d1[1], so changing block 1's depth also
		// moves block 2's path.
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = tIni - d;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = tFin1;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;		
		
		
		LevelController.t_algorithm[ib,j] = tFin2;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
		
		
		j = j + 1;
		
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		j = j + 1;
		// The closing leg takes d to return to x -3.5, which completes the bottom row's 1.7 (1.511
		// + 0.189).
		LevelController.t_algorithm[ib,j] = d;
		LevelController.x_algorithm[ib,j] = -xFinalTarget+WTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
		
		
		
		
		
		ib = 2;
		
		// Block 2 copies block 1's length and starts 8 units in from the left edge, on the middle
		// row.
		LevelController.block_l1[ib] = LevelController.block_l1[1];
		LevelController.block_t1[ib] = 0.2f;
		LevelController.block_d1[ib] = 3.5f;
		LevelController.block_color[ib] = 1;
		LevelController.block_type[ib] = 1;
		LevelController.n_algorithm[ib] = 7;

		t0 = 0.0001f;
		WIniProcess = 8.0f;
		
		// Here d = 8 / 9 × 2.0 ≈ 1.778 of the middle-row time, which leaves about 0.222 for the
		// last unit up to the right edge.
		d = WIniProcess / ( 2 * xFinalTarget ) * tFin1;
		
		j = 0;
		
		WTarget = WIniProcess;
		
		
		LevelController.x_algorithm[ib,j] = -W + WTarget ;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = tFin1 - d;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		// From here block 2 visits the rows in block 1's cyclic order with the same crossing
		// times. Both paths therefore repeat every 1.7 + 2.0 + 3.0 plus three t0 legs, about 6.7.
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = tFin2;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + 2*H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		j = j + 1;		
		LevelController.t_algorithm[ib,j] = tIni;
		LevelController.x_algorithm[ib,j] = xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = t0;
		LevelController.x_algorithm[ib,j] = -xFinalTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[ib,j] = d;
		LevelController.x_algorithm[ib,j] = -xFinalTarget+WTarget;
		LevelController.y_algorithm[ib,j] = LevelController.ybase + LevelController.block_d1[1] + H;
		LevelController.t_algorithm[ib,j+LevelController.n_algorithm[ib]] = t0;
		LevelController.rot_algorithm[ib,j] = 0f;
		
		
		
	}
	
	
}
