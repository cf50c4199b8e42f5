/*
 * Builds a level of four stacked blocks that cycle through one row of four waypoints, each block
 * starting one waypoint further along, and lifts a block's base on every dart hit. ReadLevel lays
 * out the waypoints in the *_TOT arrays, copies a rotated sequence of them into each block's
 * LevelController row, then adds front pins. The hit handler uses y11 and dy_block as ReadLevel
 * left them.
 */
using UnityEngine;

public class Level_A106 : MonoBehaviour {

	int n1;
	float y11;
	float lBlock;
	/// <summary>
	/// Waypoint arrays are used from index 1, so at most 49 waypoints fit.
	/// </summary>
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	/// <summary>
	/// Accumulated lift of each block's base, indexed by block number, which must stay below 10.
	/// </summary>
	float[] dy_block = new float[10];

	public void ReadLevel(){
		// Clearing on each load starts every base from zero lift.
		System.Array.Clear (dy_block, 0, dy_block.Length);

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
	
		int nR = 4;
		int nLine = 1;
		int nC = 0;
		n1 = nR * nLine + nC;
		int isO = 0;
		float L = 9.0f;
		float xL = - L / 2.0f;
		// With n1 = 4 and L = 9, dx = 3 and time_T = 0.75, giving x = -4.5, -1.5, 1.5, 4.5.
		float dx = L / (n1 - 1);
		float time_T = 3.0f / n1;

		for (int i = 1; i <= n1; i++) {
			LevelController.t_algorithm_TotalMove[i] = time_T;
			t_algorithm_TOT[i] = time_T;
			x_algorithm_TOT[i] = xL + (i - 1) * dx;
			y_algorithm_TOT[i] = LevelController.ybase + 2.5f;
			rot_algorithm_TOT[i] = 0.0f;
			rot_time_algorithm_TOT[i] = 0.0f;
		}
		// The first waypoint gets half the time, 0.375, and has its isOff flag set.
		t_algorithm_TOT [1] = time_T * 0.5f;
		isOff_algorithm_TOT [1] = true;
		y11 = 1.0f;
		
		for (int i = 1; i <= nR; i++) {
			// Block i starts at waypoint i and rides (i - 1) units higher, so block 3 starts at x
			// = 1.5, two units up.
			makeBlockPatternFromLoop1 (i, (i - 1) * nLine + 1, n1, (i - 1) * y11);
		}

		makePinOnBlock(4, 1);
		makePinOnBlock(3, 1);
		LevelController.numOfBlocks = nR ;
	}
	
	/// <summary>
	/// Several pins are spaced (block_l1 - 0.30) / (nPin - 1), so block_l1 must already be set; a
	/// length of 1.3 with 3 pins gives 0.5. A single pin gets spacing 0.
	/// </summary>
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
	/// Slots 0 and 1 both hold waypoint l1, then the slots run to nTot and wrap round to 1..l1-1,
	/// with every y raised by the y11 parameter rather than the field. For l1 = 3 and nTot = 4,
	/// slots 0..4 hold waypoints 3, 3, 4, 1, 2. Rotation times are written into t_algorithm at slot
	/// + nTot.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11){
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i] = 1.3f;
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

	public void functionAfterDartCollisionToBlock(){
		Debug.Log ("Shift Object : " + LevelController.collision_WoodNumber);
		GameObject block1 = GameObject.Find("Block_" + LevelController.collision_WoodNumber).gameObject;
		// Each hit adds y11 (1.0) to the stored lift, and Block_Base_<n> tweens linearly over 0.2
		// s to (0, lift, 0), so lifts accumulate: 1 after one hit, 2 after two.
		float dy = y11;
		dy_block [LevelController.collision_WoodNumber] += dy;
		GameObject gb1 = GameObject.Find ("Block_Base_" + LevelController.collision_WoodNumber).gameObject;
		float timeMove1 = 0.20f;

		iTween.MoveTo(gb1, iTween.Hash("position", new Vector3(0,dy_block[LevelController.collision_WoodNumber],0), "time", timeMove1,"easeType", iTween.EaseType.linear,"loopType", iTween.LoopType.none));
	}
}
