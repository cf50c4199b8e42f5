/*
 * Builds a level of ten equal blocks in one row, each starting at a different one of ten waypoints
 * and cycling through all of them, coloured alternately. ReadLevel lays out the waypoints in the
 * *_TOT arrays, and makeBlockPatternFromLoop1 then copies a rotated sequence into each block's row
 * of the shared LevelController arrays. That step reads lBlock, so ReadLevel must set lBlock
 * before calling it.
 */
using UnityEngine;

public class Level_A107 : MonoBehaviour {

	int n1;
	float y11;
	float lBlock;
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	public void ReadLevel(){
		Debug.Log ("A107");
		LevelController.levelHasCollisionFunction = true;
		LevelController.levelHasShiftableObjects = true;
		LevelController.isMoveOfMode2 = true;

		LevelController.numOfPins = 10;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}

		int nR = 10;
		int nLine = 1;
		int nC = 0;
		n1 = nR * nLine + nC;
		int isO = 0;
		float L = 9.0f;
		float xL = - L / 2.0f;
		// With n1 = 10 and L = 9, dx = 1 and time_T = 0.3, the waypoints fall at x = -4.5, -3.5,
		// ..., 4.5, and every block is dx = 1 long.
		float dx = L / (n1 - 1);
		float time_T = 3.0f / n1; 
		lBlock = dx;

		for (int i = 1; i <= n1; i++) {
			LevelController.t_algorithm_TotalMove[i] = time_T;
			t_algorithm_TOT[i] = time_T;
			x_algorithm_TOT[i] = xL + (i - 1) * dx;
			y_algorithm_TOT[i] = LevelController.ybase + 5.5f;
			rot_algorithm_TOT[i] = 0.0f;
			rot_time_algorithm_TOT[i] = 0.0f;
		}
		// The first waypoint gets half the time, 0.15, and has its isOff flag set.
		t_algorithm_TOT [1] = time_T * 0.5f;
		isOff_algorithm_TOT [1] = true;
		y11 = 1.0f;

		for (int i = 1; i <= nR; i++) {
			// A height offset of 0 keeps all ten blocks at ybase + 5.5; only the start differs,
			// with block i starting at x = -4.5 + (i - 1).
			makeBlockPatternFromLoop1 (i, (i - 1) * nLine + 1, n1, 0);
		}

		y11 = 1.0f;
		for (int i = 1; i <= nR; i++) {
			// This overwrites the colour set by the pattern step: odd-numbered blocks get 1 and
			// even-numbered blocks get 3.
			if ((i%2) == 1) {
				LevelController.block_color [i] = 1;
			} else {
				LevelController.block_color [i] = 3;
			}
		}
		LevelController.numOfBlocks = nR ;
	}
	
	void makePinOnBlock(int blockNum, int nPin){
		LevelController.block_Pins_Front_n [blockNum] = nPin;
		if (nPin == 1) {
			LevelController.block_Pins_Front_dis[blockNum] = 0;
		} else {
			LevelController.block_Pins_Front_dis [blockNum] = (LevelController.block_l1[blockNum] - 0.30f) / (nPin - 1);
		}
		LevelController.block_Pins_Front_t1 [blockNum] = 0.30f;
		LevelController.block_Pins_Front_t2 [blockNum] = 0.05f;
		LevelController.block_Pins_Front_l [blockNum] = 1.0f;
	}
	
	/// <summary>
	/// Slots 0 and 1 both hold waypoint l1, then the slots run to nTot and wrap round to 1..l1-1.
	/// For l1 = 4 and nTot = 10 the order is 4, 4, 5, ..., 10, 1, 2, 3. Every y is raised by the
	/// y11 parameter, and rotation times are written into t_algorithm at slot + nTot.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11){
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i] = lBlock;
		LevelController.block_t1[i] = 0.20f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] + y11;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm [i] = nTot;
		int N1 = 0;
		LevelController.t_algorithm [i, N1] = t_algorithm_TOT [l1];
		LevelController.x_algorithm [i, N1] = x_algorithm_TOT [l1];
		LevelController.y_algorithm [i, N1] = y_algorithm_TOT [l1] + y11;
		LevelController.rot_algorithm [i, N1] = rot_algorithm_TOT [l1];
		LevelController.t_algorithm [i, N1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [l1];
		LevelController.isOff_algorithm [i, N1] = isOff_algorithm_TOT [l1];
		for (int j = l1; j <= nTot; j++) {
			N1 ++;
			LevelController.t_algorithm [i, N1] = t_algorithm_TOT [j];
			LevelController.x_algorithm [i, N1] = x_algorithm_TOT [j];
			LevelController.y_algorithm [i, N1] = y_algorithm_TOT [j] + y11;
			LevelController.rot_algorithm [i, N1] = rot_algorithm_TOT [j];
			LevelController.t_algorithm [i, N1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [j];
			LevelController.isOff_algorithm [i, N1] = isOff_algorithm_TOT [j];
		}
		for (int j = 1; j <= l1 - 1; j++) {
			N1 ++;
			LevelController.t_algorithm [i, N1] = t_algorithm_TOT [j];
			LevelController.x_algorithm [i, N1] = x_algorithm_TOT [j];
			LevelController.y_algorithm [i, N1] = y_algorithm_TOT [j] + y11;
			LevelController.rot_algorithm [i, N1] = rot_algorithm_TOT [j];
			LevelController.t_algorithm [i, N1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [j];
			LevelController.isOff_algorithm [i, N1] = isOff_algorithm_TOT [j];
		}
	}
}
