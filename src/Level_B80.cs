/*
 * Sets up a three-block level in which the blocks follow one another around a shared loop of six
 * waypoints. ReadLevel fills the _TOT arrays with a loop whose lowest point is 3 below the top.
 * makeBlockPatternFromLoop1 then copies that loop into blocks 1 and 2, each entering at a
 * different waypoint. The arrays are then overwritten with a deeper loop, bottom 4.5 down, for
 * block 3. The block lengths set by the helper are replaced at the end.
 */
using UnityEngine;

public class Level_B80 : MonoBehaviour {

	/// <summary>
	/// The shared loop, indexed 1 to nTot with slot 0 unused. Nothing in this class assigns
	/// isOff_algorithm_TOT, so every entry stays false.
	/// </summary>
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	public Level_B80() {
		//constructor
	}
	
	public void ReadLevel () {

		LevelController.block_Make_Order[1] = 2;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 1;

		LevelController.isMoveOfMode2 = true;
		// Thirteen pins in normal mode and twelve in easy mode follow.
		LevelController.hasDouleTime = true;
		
		LevelController.numOfPins = 13;
		if (LevelController.isEasyfiedLevel) {LevelController.numOfPins = 12;}

		for (int n = 1; n <= LevelController.numOfPins; n++){
			LevelController.dart_l1[n] = 0.6f;
			LevelController.dart_t1[n] = 0.2f;
			LevelController.dart_t2[n] = 0.05f;
			LevelController.dart_type[n] = 1;
			LevelController.dart_color[n] = 1;
			LevelController.dart_speed[n] = 1f;
		}
		
		int j = 4;
		int i1 = 0;
		
		float r1 = -2f;
		float t1 = 0.7f;
		
		float dr = 0.3f;
		
		int nTot = 0;
		// With r1 = -2, y11 = 7, by1 = 0 and c1 = -3, the six points above ybase are (2, 7), (1,
		// 5.5), (0, 4), (-1, 5.5), (-2, 7) and (0, 7). This traces a V down through the middle and
		// back along the top. Points 1 and 6 carry rotation 180, and every point has rotation time
		// dr = 0.3.
		float y11 = 7f; float by1 = 0f; 
		float c1 = -3f;
		
		//1
		nTot++;
		// Every point's leg time t1 = 0.7 is also written to t_algorithm_TotalMove. The second
		// loop writes the same values again.
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1;
		x_algorithm_TOT[nTot] = -r1;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + by1;
		rot_algorithm_TOT[nTot] = 180f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//2
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1;
		x_algorithm_TOT[nTot] = -r1/2;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + (by1+c1)/2;
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//3
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1;
		x_algorithm_TOT[nTot] = 0f;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + (c1);
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//4
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1;
		x_algorithm_TOT[nTot] = r1/2;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + (by1+c1)/2;
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//wing 1 1
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1;
		x_algorithm_TOT[nTot] = r1;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + by1;
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;

		//wing 2 1;
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1;
		x_algorithm_TOT[nTot] = 0f;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + by1;
		rot_algorithm_TOT[nTot] = 180f;	
		rot_time_algorithm_TOT[nTot] = dr;
		
		// Block 1 enters at point 1 and block 2 at point 3, so they run two waypoints apart on the
		// same loop.
		makeBlockPatternFromLoop1(1, 1, 6);
		makeBlockPatternFromLoop1(2, 3, 6);
		
		float kr = 1f;
		// by1 is 0, so this leaves it at 0. Only c1 changes, which drops the low point to 7 - 4.5
		// = 2.5 and the side points to 4.75.
		by1 = -by1 * kr;
		c1 = -4.5f;
		
		nTot = 0;
		//1
		nTot++;
		float kt = 1f;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1 * kt;
		x_algorithm_TOT[nTot] = -r1;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + by1;
		rot_algorithm_TOT[nTot] = 180f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//2
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1 * kt;
		x_algorithm_TOT[nTot] = -r1/2;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + (by1+c1)/2;
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//3
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1 * kt;
		x_algorithm_TOT[nTot] = 0f;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + (c1);
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//4
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1 * kt;
		x_algorithm_TOT[nTot] = r1/2;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + (by1+c1)/2;
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//wing 1 1
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1 * kt;
		x_algorithm_TOT[nTot] = r1;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + by1;
		rot_algorithm_TOT[nTot] = 0f;
		rot_time_algorithm_TOT[nTot] = dr;
		
		//wing 2 1;
		nTot++;
		LevelController.t_algorithm_TotalMove[nTot] = t1;
		t_algorithm_TOT[nTot] = t1 * kt;
		x_algorithm_TOT[nTot] = 0f;
		y_algorithm_TOT[nTot] = LevelController.ybase + y11 + by1;
		rot_algorithm_TOT[nTot] = 180f;
		rot_time_algorithm_TOT[nTot] = dr;

		i1 = nTot;

		// Block 3 enters the deeper loop at point 5.
		makeBlockPatternFromLoop1(3, 5, 6);

		LevelController.numOfBlocks = 3;

		// These run after the helper has set every block to 0.8, so the final lengths are 0.9, 0.6
		// and 0.3. Moving them earlier would lose them.
		LevelController.block_l1[1] = 0.9f;
		LevelController.block_l1[2] = 0.6f;
		LevelController.block_l1[3] = 0.3f;
	}
	
	/// <summary>
	/// Copies the shared loop into block i as a rotation starting at point l1: points l1 to nTot go
	/// into slots 1 onward, then points 1 to l1 - 1. For l1 = 3 and nTot = 6, slots 1 to 6 get
	/// points 3, 4, 5, 6, 1, 2. Each rotation time goes to slot n1 + nTot, which is slots 7 to 12
	/// here. Slot 0 is not written. block_d1 takes the start point's y, which already includes
	/// ybase.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot){
		//others
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i] = 0.8f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1];
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		//others
		int n1 = 0;
		
		// This must be set before the loops, because the rotation-time slot is offset by
		// n_algorithm.
		LevelController.n_algorithm[i] = nTot;
		for (int j = l1; j <= nTot; j++) {
			n1++;
			LevelController.t_algorithm[i, n1] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i, n1] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i, n1] = y_algorithm_TOT[j];
			LevelController.rot_algorithm[i, n1] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i, n1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i, n1] = isOff_algorithm_TOT[j];
		}
		for (int j = 1; j <= l1-1; j++) {
			n1++;
			LevelController.t_algorithm[i, n1] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i, n1] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i, n1] = y_algorithm_TOT[j];
			LevelController.rot_algorithm[i, n1] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i, n1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i, n1] = isOff_algorithm_TOT[j];
		}
	}
}
