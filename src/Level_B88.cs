/*
 * Sets up a six-block level in LevelController's shared static arrays: six identical darts, a
 * block creation order, and a looping waypoint path for each block. ReadLevel stages one 18-point
 * closed triangle in the private *_TOT arrays. makeBlockPatternFromLoop1 copies it into blocks 1
 * to 3 at different starting points. The arrays are then restaged as a vertically mirrored
 * triangle for blocks 4 to 6, and functionAfterDartCollisionToBlock toggles the shared mode-2
 * speed scale between 1 and 2.
 */
using UnityEngine;

public class Level_B88 : MonoBehaviour
{
	/// <summary>
	/// Staging arrays for one loop, used from index 1 to 18; isOff_algorithm_TOT is never assigned
	/// here, so every copied off flag is false.
	/// </summary>
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	public void ReadLevel ()
	{
			// Slots 1 to 6 hold a permutation of the block numbers 1 to 6.
			LevelController.block_Make_Order [1] = 2;
			LevelController.block_Make_Order [2] = 1;
			LevelController.block_Make_Order [3] = 6;
			LevelController.block_Make_Order [4] = 3;
			LevelController.block_Make_Order [5] = 5;
			LevelController.block_Make_Order [6] = 4;

			LevelController.isMoveOfMode2 = true;
			LevelController.levelHasCollisionFunction = true;

			LevelController.numOfPins = 6;
			for (int i = 1; i <= LevelController.numOfPins; i++) {
					LevelController.dart_l1 [i] = 0.8f;
					LevelController.dart_t1 [i] = 0.25f;
					LevelController.dart_t2 [i] = 0.05f;

					LevelController.dart_type [i] = 1;
					LevelController.dart_color [i] = 1;
					LevelController.dart_speed [i] = 1;
			}

			{
					float x = 2.5f;
					float r1 = 1.2f;
					int lastItem = 0;
					float d1 = 5;
					float dMin = -1.5f;
					float dMax = 3;

					// dTO (2 * 1.2 = 2.4 s) is one side's time, so each of the 18 steps gets t =
					// 0.4 s and a full lap takes 7.2 s.
					float dTO = 2 * r1;
					int m1 = 6;
					float t = dTO / m1;
					// Items 1-6 climb from (-2.5, ybase+3.5) by 0.75 in y per step to the apex (0,
					// ybase+8) at item 7, items 7-12 descend to (2.5, ybase+3.5) at item 13, and
					// items 13-18 run flat back left, with item 18 to item 1 closing the triangle.
					for (int i = 1; i <= m1; i++) {
						lastItem++;
						LevelController.t_algorithm_TotalMove [lastItem] = t;
						t_algorithm_TOT [lastItem] = t;
						x_algorithm_TOT [lastItem] = -x + (i - 1) * x / m1;
						y_algorithm_TOT [lastItem] = LevelController.ybase + d1 + dMin + (i - 1) * (dMax - dMin) / m1;
						rot_algorithm_TOT [lastItem] = 0;
						rot_time_algorithm_TOT [lastItem] = 0;
					}
					for (int i = 1; i <= m1; i++) {
						lastItem++;
						LevelController.t_algorithm_TotalMove [lastItem] = t;
						t_algorithm_TOT [lastItem] = t;
						x_algorithm_TOT [lastItem] = 0 + (i - 1) * x / m1;
						y_algorithm_TOT [lastItem] = LevelController.ybase + d1 + dMax - (i - 1) * (dMax - dMin) / m1;
						rot_algorithm_TOT [lastItem] = 0;
						rot_time_algorithm_TOT [lastItem] = 0;
					}
					for (int i = 1; i <= m1; i++) {
						lastItem++;
						LevelController.t_algorithm_TotalMove [lastItem] = t;
						t_algorithm_TOT [lastItem] = t;
						x_algorithm_TOT [lastItem] = x - (i - 1) * 2 * x / m1;
						y_algorithm_TOT [lastItem] = LevelController.ybase + d1 + dMin;
						rot_algorithm_TOT [lastItem] = 0;
						rot_time_algorithm_TOT [lastItem] = 0;
					}

					// The corners, items 1, 7 and 13, become the starting points, so the three
					// blocks stay one side (2.4 s) apart; this copying must finish before the
					// staging arrays are overwritten below.
					makeBlockPatternFromLoop1 (1, 1, 3 * m1);
					makeBlockPatternFromLoop1 (2, m1 + 1, 3 * m1);
					makeBlockPatternFromLoop1 (3, 2 * m1 + 1, 3 * m1);

				{
						// Negating dMin and dMax mirrors the triangle about ybase+d1: the apex
						// drops to ybase+2 and the flat side moves up to ybase+6.5.
						float k1 = 1;
						dMin = -dMin * k1;
						dMax = -dMax * k1;


						lastItem = 0;
						for (int i = 1; i <= m1; i++) {
								lastItem++;
								LevelController.t_algorithm_TotalMove [lastItem] = t;
								t_algorithm_TOT [lastItem] = t;
								x_algorithm_TOT [lastItem] = -x + (i - 1) * x / m1;
								y_algorithm_TOT [lastItem] = LevelController.ybase + d1 + dMin + (i - 1) * (dMax - dMin) / m1;
								rot_algorithm_TOT [lastItem] = 0;
								rot_time_algorithm_TOT [lastItem] = 0;
						}
						for (int i = 1; i <= m1; i++) {
								lastItem++;
								LevelController.t_algorithm_TotalMove [lastItem] = t;
								t_algorithm_TOT [lastItem] = t;
								x_algorithm_TOT [lastItem] = 0 + (i - 1) * x / m1;
								y_algorithm_TOT [lastItem] = LevelController.ybase + d1 + dMax - (i - 1) * (dMax - dMin) / m1;
								rot_algorithm_TOT [lastItem] = 0;
								rot_time_algorithm_TOT [lastItem] = 0;
						}
						for (int i = 1; i <= m1; i++) {
								lastItem++;
								LevelController.t_algorithm_TotalMove [lastItem] = t;
								t_algorithm_TOT [lastItem] = t;
								x_algorithm_TOT [lastItem] = x - (i - 1) * 2 * x / m1;
								y_algorithm_TOT [lastItem] = LevelController.ybase + d1 + dMin;
								rot_algorithm_TOT [lastItem] = 0;
								rot_time_algorithm_TOT [lastItem] = 0;
						}
				
						// Starting at items 4, 10 and 16 (m1 / 2 + 1 plus whole sides) puts blocks
						// 4 to 6 mid-side, half a side (1.2 s) out of step with the corners.
						makeBlockPatternFromLoop1 (4, m1 / 2 + 1, 3 * m1);
						makeBlockPatternFromLoop1 (5, m1 / 2 + 1 + m1, 3 * m1);
						makeBlockPatternFromLoop1 (6, m1 / 2 + 1 + 2 * m1, 3 * m1);
				}

					LevelController.numOfBlocks = 6;
			}

	}

	/// <summary>
	/// Copies the staged loop into block i, rotated to start at item l1: items l1..nTot fill steps
	/// 1 onward, then items 1..l1-1 follow, giving nTot steps; for l1 = 7 and nTot = 18, steps 1-12
	/// take items 7-18 and steps 13-18 take items 1-6.
	/// </summary>
	private void makeBlockPatternFromLoop1 (int i, int l1, int nTot)
	{
			Debug.Log("i : "+i +" from : "+l1+" To : "+nTot);

		LevelController.block_l1 [i] = 0.22f;
			if (LevelController.isEasyfiedLevel) { LevelController.block_l1 [i]  = 0.4f;}
			LevelController.block_t1 [i] = 0.2f;
			LevelController.block_d1 [i] = y_algorithm_TOT [l1];

			LevelController.block_color [i] = 1;
			LevelController.block_type [i] = 1;
			LevelController.n_algorithm [i] = nTot;

			int lastItem = 0;
			for (int j1 = l1; j1 <= nTot; j1++) {
					lastItem++;
					LevelController.t_algorithm [i, lastItem] = t_algorithm_TOT [j1];
					LevelController.x_algorithm [i, lastItem] = x_algorithm_TOT [j1];
					LevelController.y_algorithm [i, lastItem] = y_algorithm_TOT [j1];
					LevelController.rot_algorithm [i, lastItem] = rot_algorithm_TOT [j1];
			// Columns n+1..2n of a block's t_algorithm row hold rotation times beside the step
			// times in 1..n, here columns 19-36, all zero.
			LevelController.t_algorithm[i,lastItem+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j1];
					LevelController.isOff_algorithm [i, lastItem] = isOff_algorithm_TOT [j1];

			}

			for (int j1 = 1; j1 <= l1 - 1; j1++) {
					lastItem++;
					LevelController.t_algorithm [i, lastItem] = t_algorithm_TOT [j1];
					LevelController.x_algorithm [i, lastItem] = x_algorithm_TOT [j1];
					LevelController.y_algorithm [i, lastItem] = y_algorithm_TOT [j1];
					LevelController.rot_algorithm [i, lastItem] = rot_algorithm_TOT [j1];
					LevelController.t_algorithm[i,lastItem+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j1];
					LevelController.isOff_algorithm[i,lastItem] = isOff_algorithm_TOT[j1];
			}
	}

	/// <summary>
	/// Only an exact 1 or 2 swaps, and any other scale is left as it is; the exact float test holds
	/// because only those literals are stored here.
	/// </summary>
	public void functionAfterDartCollisionToBlock ()
	{
		float scale1 = 2;
			if (LevelController.allMoveMode2_speedScale == 1) {
					LevelController.allMoveMode2_speedScale = scale1;
			} else if (LevelController.allMoveMode2_speedScale == scale1) {
					LevelController.allMoveMode2_speedScale = 1;
			}
	}
}
