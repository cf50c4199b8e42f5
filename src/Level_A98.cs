/*
 * Loads a level with fifteen identical darts and three moving blocks on closed six-waypoint paths.
 * ReadLevel writes the waypoints into scratch arrays twice, first with a 3-unit dip and then a
 * 4.5-unit dip. Each block is copied by makeBlockPatternFromLoop1 right after the pass it should
 * follow, starting at its own waypoint and wrapping around. Reordering the calls would move blocks
 * onto the other path.
 */
using UnityEngine;


public class Level_A98 : MonoBehaviour {

	
	/// <summary>
	/// Scratch waypoint arrays, used from index 1. Each pass overwrites them in place.
	/// </summary>
	float [] x_algorithm_TOT = new float[50];
	float [] y_algorithm_TOT = new float[50];
	float [] t_algorithm_TOT = new float[50];
	float [] rot_algorithm_TOT = new float[50];
	float [] rot_time_algorithm_TOT = new float[50];	
	/// <summary>
	/// Nothing in this class sets it, so every copied isOff flag is false.
	/// </summary>
	bool [] isOff_algorithm_TOT = new bool[50];

	public void ReadLevel()
	{
		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;

		LevelController.numOfPins = 15;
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
		// ybase+7) and (0, ybase+7), with a rotation of 180 at waypoints 1 and 6.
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


		
		// Blocks 1 and 2 are both copied before the second pass, so both follow the shallower
		// path.
		makeBlockPatternFromLoop1 (1, 1, 6);
		// Block 2 starts at waypoint 3, the bottom of the V, in the order 3, 4, 5, 6, 1, 2, which
		// puts it two segments, 2*t0 = 1.4, ahead of block 1. Its block_d1 is ybase+4.
		makeBlockPatternFromLoop1 (2, 3, 6);
		
		float deg = 1f;
		
		//redefinition of xN , yN , tN
		x0 = -x0 * deg;
		// The deeper pass puts the bottom at ybase+7-4.5 = ybase+2.5 and the midpoints at
		// ybase+4.75. The times are unchanged because khs = 1.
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
		
		// Block 3 follows the deeper path from waypoint 5, in the order 5, 6, 1, 2, 3, 4, with
		// block_d1 = ybase+7.
		makeBlockPatternFromLoop1 (3, 5, 6);
		
		LevelController.numOfBlocks = 3;
		
	}

	/// <summary>
	/// Rotates the path so row i begins at waypoint l1: first l1..nTot, then 1..l1-1. Rotation
	/// times are stored nTot slots after the move times in the same t_algorithm row. For example,
	/// with l1 = 3 and nTot = 6, slots 1-4 take waypoints 3-6, slots 5-6 take waypoints 1-2, and
	/// slots 7-12 take the rotation times.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1 [i] = 0.8f;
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
