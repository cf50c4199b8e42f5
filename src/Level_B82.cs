/*
 * Sets up a level with six blocks spread along a single row of six evenly spaced waypoints.
 * ReadLevel turns the banner ad off through the scene's LevelController, sets the mode-2 and
 * no-block-effect flags, and gives 28 pins (25 in easy mode). It fills the _TOT arrays with the
 * row, and the helper gives each block the same row, starting at that block's own waypoint. Block
 * lengths and z are then set for all six.
 */
using UnityEngine;

public class Level_B82 : MonoBehaviour {

	/// <summary>
	/// Number of waypoints in the row. The helper declares a local n1 that hides this field.
	/// </summary>
	int n1;
	
	float y11 ;
	float lBlock ;

	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	public Level_B82() {
		//constructor
	}

	public void ReadLevel () {

		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);
		LevelController.isMoveOfMode2 = true;
		LevelController.levelHasNotBlockEffect = true;
		
		LevelController.numOfPins = 28;
		if (LevelController.isEasyfiedLevel) {LevelController.numOfPins = 25;}

		for (int n = 1; n <= LevelController.numOfPins; n++){
			LevelController.dart_l1[n] = 1f;
			LevelController.dart_t1[n] = 0.3f;
			LevelController.dart_t2[n] = 0.05f;
			LevelController.dart_type[n] = 1;
			LevelController.dart_color[n] = 1;
			LevelController.dart_speed[n] = 1f;
		}
		
		int nFinger = 6;
		int n2 = 1;
		int prol = 0;
		
		// 6 * 1 + 0 = 6 waypoints, one per block.
		n1 = nFinger * n2 + prol;
		
		int nTot = 0;
		// The row spans 10.5 units centred on 0. x1 = -5.25 and dx = 10.5 / 5 = 2.1, giving -5.25,
		// -3.15, -1.05, 1.05, 3.15 and 5.25. Each leg takes 4 / 6, about 0.67 s. An n1 of 1 would
		// divide by zero here.
		float r1 = 10.5f;
		float x1 = -r1/2;
		float dx = r1/(n1-1);
		float t1 = 4.0f/n1;
		
		//All Pattern to n1
		lBlock = dx;
		for (int n = 1; n <= n1; n++) {
			LevelController.t_algorithm_TotalMove[n] = t1;
			t_algorithm_TOT[n] = t1;
			x_algorithm_TOT[n] = x1 + (n-1) * dx;
			y_algorithm_TOT[n] = LevelController.ybase+5.5f;
			rot_algorithm_TOT[n] = 0f;
			rot_time_algorithm_TOT[n] = 0f;
		}
		// Point 1 gets 0.8 of the leg time (about 0.53 s) and is the only point flagged in
		// isOff_algorithm.
		t_algorithm_TOT[1] = t1 * 0.8f;
		isOff_algorithm_TOT[1] = true;
		
		//-1
		y11 = 1f;
		for (int i = 1; i <= nFinger; i++) {
			// l1 = (i - 1) * 1 + 1 = i, so block i starts at waypoint i. The y offset passed is 0,
			// not the field y11.
			makeBlockPatternFromLoop1(i, (i-1)*n2+1, n1, 0f);
		}

		y11 = 1f;
		float kl = 0.5f;
		
		for (int i = 1; i <= nFinger; i++) {
			LevelController.block_z1[i] = 1f;
			// lBlock is 2.1, so 2 * 2.1 * 0.5 gives 2.1 again. This restates the length the helper
			// set and adds z = 1.
			LevelController.block_l1[i] = 2*lBlock*kl;
		}
		LevelController.numOfBlocks = nFinger;
	}

	/// <summary>
	/// Spreads nPin pins along the block's length, with spacing block_l1 / nPin. A single pin gets
	/// spacing 0. It reads block_l1, so it has to follow the block's setup.
	/// </summary>
	void makePinOnBlock(int blockNum, int nPin){
		LevelController.block_Pins_Front_n[blockNum] = nPin;
		if (nPin == 1) {
			LevelController.block_Pins_Front_dis[blockNum] = 0;
		}else{
			LevelController.block_Pins_Front_dis[blockNum] = LevelController.block_l1[blockNum]/nPin;
		}
		LevelController.block_Pins_Front_t1[blockNum] = 0.3f;
		LevelController.block_Pins_Front_t2[blockNum] = 0.05f;
		LevelController.block_Pins_Front_l[blockNum] = 1f;
	}

	/// <summary>
	/// Copies the row into block i, shifted up by the y11 parameter. Slot 0 gets point l1. Slots 1
	/// onward get points l1 to nTot, then 1 to l1 - 1. For i = 3 and nTot = 6, slot 0 is point 3
	/// and slots 1 to 6 are points 3, 4, 5, 6, 1, 2. Rotation times go to slots n1 + nTot.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11){
		//others
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i] = lBlock;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] + y11;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		//others
		//1-2
		int n1 = 0;
		LevelController.n_algorithm[i] = nTot;

		//1-3
		n1 = 0;
		// Slot 0 holds the same point as slot 1, so the block begins exactly at its start
		// waypoint.
		LevelController.t_algorithm[i, n1] = t_algorithm_TOT[l1];
		LevelController.x_algorithm[i, n1] = x_algorithm_TOT[l1];
		LevelController.y_algorithm[i, n1] = y_algorithm_TOT[l1] + y11;
		LevelController.rot_algorithm[i, n1] = rot_algorithm_TOT[l1];
		LevelController.t_algorithm[i, n1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[l1];
		LevelController.isOff_algorithm[i, n1] = isOff_algorithm_TOT[l1];


		for (int j = l1; j <= nTot; j++) {
			n1++;
			LevelController.t_algorithm[i, n1] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i, n1] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i, n1] = y_algorithm_TOT[j] + y11;
			LevelController.rot_algorithm[i, n1] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i, n1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i, n1] = isOff_algorithm_TOT[j];
		}
		for (int j = 1; j <= l1-1; j++) {
			n1++;
			LevelController.t_algorithm[i, n1] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i, n1] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i, n1] = y_algorithm_TOT[j] + y11;
			LevelController.rot_algorithm[i, n1] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i, n1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i, n1] = isOff_algorithm_TOT[j];
		}
	}
}
