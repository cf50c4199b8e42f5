/*
 * Loads a level into LevelController's static fields: ten identical darts and two moving blocks on
 * closed six-waypoint paths. ReadLevel writes the waypoints into this class's scratch arrays
 * twice, with a shallower and then a deeper dip. After each pass it calls
 * makeBlockPatternFromLoop1, which copies the path into a block row starting at a chosen waypoint
 * and wrapping around. Each block is copied right after the pass it should follow, so moving a
 * call changes that block's path.
 */
using UnityEngine;


public class Level_A97 : MonoBehaviour {

	
	/// <summary>
	/// Scratch waypoint arrays, used from index 1. Each pass overwrites them, and
	/// makeBlockPatternFromLoop1 copies whatever they hold when it is called.
	/// </summary>
	float [] x_algorithm_TOT = new float[50];
	float [] y_algorithm_TOT = new float[50];
	float [] t_algorithm_TOT = new float[50];
	float [] rot_algorithm_TOT = new float[50];
	float [] rot_time_algorithm_TOT = new float[50];	
	/// <summary>
	/// No code in this class assigns it, so every entry stays false and so does each copied isOff
	/// flag.
	/// </summary>
	bool [] isOff_algorithm_TOT = new bool[50];

	public void ReadLevel()
	{
		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;

		LevelController.numOfPins = 10;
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
		float t1 = 0.3f;
		int n;
		float y0 = 7f;
		float x0 = 0f;
		float x1 = -3f;
		
		// The first pass gives (2, ybase+7), (1, ybase+5.5), (0, ybase+4), (-1, ybase+5.5), (-2,
		// ybase+7) and (0, ybase+7). That is a V dipping 3 units that returns along the top, with
		// a rotation of 180 only at waypoints 1 and 6.
		n = 0;
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = -xf;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = -xf / 2f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + (x0 + x1) / 2f;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x1;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = xf / 2f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + (x0 + x1) / 2f;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = xf;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;	

		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;


		
		// Block 1 starts at waypoint 1 and is copied before the second pass overwrites the arrays,
		// so it keeps the 3-unit dip.
		makeBlockPatternFromLoop1 (1, 1, 6);
		
		float deg = 1f;
		
		//redefinition of xN , yN , tN
		x0 = -x0 * deg;
		// The second pass moves the bottom to ybase+7-4.5 = ybase+2.5 and the midpoints to
		// ybase+4.75. Because khs = 1, every time stays at t0.
		x1 = -4.5f;
		n = 0;
		n++;
		float khs = 1f;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0 * khs;
		x_algorithm_TOT [n] = -xf;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0 * khs;
		x_algorithm_TOT [n] = -xf / 2f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + (x0 + x1) / 2f;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0 * khs;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x1;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0 * khs;
		x_algorithm_TOT [n] = xf / 2f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + (x0 + x1) / 2f;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0 * khs;
		x_algorithm_TOT [n] = xf;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1; 

		//<-********* last data of block path
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0 * khs;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0 + x0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
		//********* last data of block path ->**********
		
		nTot = n;
		
		// Block 2 follows the deeper path from waypoint 5, in the order 5, 6, 1, 2, 3, 4, and its
		// block_d1 is ybase+7.
		makeBlockPatternFromLoop1 (2, 5, 6);

		LevelController.numOfBlocks = 2;
		
	}

	/// <summary>
	/// Copies waypoints l1..nTot and then 1..l1-1 into row i, so the block starts at waypoint l1;
	/// when l1 = 1 the second loop is empty. Rotation times go in the same t_algorithm row shifted
	/// by nTot, so with nTot = 6, slots 1-6 hold move times and slots 7-12 hold rotation times.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1 [i] = 1f;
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
