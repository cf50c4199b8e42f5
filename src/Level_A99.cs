/*
 * Loads a level with seven identical darts and two blocks circling a four-waypoint diamond.
 * ReadLevel writes the diamond into scratch arrays once. makeBlockPatternFromLoop1 then copies it
 * into two block rows starting at opposite corners, so the blocks stay half a cycle apart.
 */
using UnityEngine;


public class Level_A99 : MonoBehaviour {

	
	float [] x_algorithm_TOT = new float[50];
	float [] y_algorithm_TOT = new float[50];
	float [] t_algorithm_TOT = new float[50];
	float [] rot_algorithm_TOT = new float[50];
	float [] rot_time_algorithm_TOT = new float[50];	
	bool [] isOff_algorithm_TOT = new bool[50];

	public void ReadLevel()
	{
		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;

		LevelController.numOfPins = 7;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 0.6f;
			LevelController.dart_t1 [i] = 0.2f;
			LevelController.dart_t2 [i] = 0.05f;
			LevelController.dart_type [i] = 1;
			LevelController.dart_color [i] = 1;
			LevelController.dart_speed [i] = 1f;
		}
		
		
		//definition of moving block
		
		int i1 = 4;
		//decide amount of iteration in making algorithm
		int nTot = 0;
		
		float xf = -2f;
		float t0 = 0.7f;
		float t1 = 0.2f;
		int n;
		float y0 = 5.5f;
		float x0 = 2.5f;

		// The waypoints are (2, ybase+5.5), (0, ybase+8), (-2, ybase+5.5) and (0, ybase+3). Each
		// edge takes t0 = 0.7, and waypoints 2 and 3 carry a rotation of 180.
		n = 0;
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = -xf;
		y_algorithm_TOT [n] = LevelController.ybase + y0 ;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
		
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = xf;
		y_algorithm_TOT [n] = LevelController.ybase + y0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
	
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 - x0;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;

//<-*************block initialization ==>
		
		makeBlockPatternFromLoop1 (1, 1, 4);
		// Block 2 starts at waypoint 3, two edges or 1.4 time units after block 1's start, in the
		// order 3, 4, 1, 2.
		makeBlockPatternFromLoop1 (2, 3, 4);
//<-*************block initialization ==>
		LevelController.numOfBlocks = 2;
		
	}

	/// <summary>
	/// Copies waypoints l1..nTot and then 1..l1-1 into row i, and stores the rotation times nTot
	/// slots later in t_algorithm. With l1 = 3 and nTot = 4, slots 1-2 get waypoints 3-4, slots 3-4
	/// get waypoints 1-2, and slots 5-8 get the rotation times. block_d1 is the y of the starting
	/// waypoint.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);

		LevelController.block_l1 [i] = 0.7f;
		LevelController.block_t1 [i] = 0.2f;
		LevelController.block_d1 [i] = y_algorithm_TOT [l1];
		LevelController.block_color [i] = 1;
		LevelController.block_type [i] = 1;
		
		LevelController.n_algorithm[i] = nTot;
		int n = 0;
		for (int l = l1; l <= nTot; l++) {
			n++;
			LevelController.t_algorithm [i, n] = t_algorithm_TOT [l]; 
			LevelController.x_algorithm [i, n] = x_algorithm_TOT [l]; 
			LevelController.y_algorithm [i, n] = y_algorithm_TOT [l]; 
			LevelController.rot_algorithm [i, n] = rot_algorithm_TOT [l]; 
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT [l]; 
			LevelController.isOff_algorithm [i, n] = isOff_algorithm_TOT [l]; 
		}
		
		for (int l = 1; l <= l1 - 1; l++) {
			n++;
			LevelController.t_algorithm [i, n] = t_algorithm_TOT [l];   
			LevelController.x_algorithm [i, n] = x_algorithm_TOT [l];   
			LevelController.y_algorithm [i, n] = y_algorithm_TOT [l];   
			LevelController.rot_algorithm [i, n] = rot_algorithm_TOT [l];   
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT [l];   
			LevelController.isOff_algorithm [i, n] = isOff_algorithm_TOT [l];   
		}
		
	}
	

}
