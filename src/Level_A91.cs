/*
 * Sets up a level of six blocks on two three-waypoint loops, one arching up and one dipping down.
 * ReadLevel fills the private *_TOT arrays with the first loop and builds blocks 1 to 3 from it
 * through makeBlockPatternFromLoop1. It then overwrites the same arrays with the second loop and
 * builds blocks 4 to 6. The helper copies the arrays into LevelController at the moment it is
 * called, so each group must be built before the arrays are reused.
 */
using UnityEngine;

public class Level_A91 : MonoBehaviour {
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50]; 
	private float[] rot_time_algorithm_TOT = new float[50]; 
	private bool[] isOff_algorithm_TOT = new bool[50]; 
	// Use this for initialization
	public void ReadLevel() {
		LevelController.isMoveOfMode2 = true;
		LevelController.numOfPins=6;
		for(int pin = 1; pin<=LevelController.numOfPins ; pin++) {
			LevelController.dart_l1[pin] = 0.8f;
			LevelController.dart_t1[pin] = 0.25f;
			LevelController.dart_t2[pin] = 0.05f;
			LevelController.dart_type[pin] = 1;
			LevelController.dart_color[pin] = 1;
			LevelController.dart_speed[pin] = 1;
		}
		
		int nTot = 4;
		int j = 0;
		float dDist = 5;
		float x0 = -dDist/2f;
		
		
		float delX = dDist/(nTot-1);
		// Every step takes 1.7 s to move and 0 s to rotate, and no step changes the angle.
		float rdist = 1.7f;		
		
		float DtossTime = rdist; 
		
		float rot_tch_t = 0.0f;
		
		int i = 0;
		
		// x_sink is used as a height offset here. The first loop runs (2.5, ybase + 3.5), (0,
		// ybase + 8), (-2.5, ybase + 3.5), an arch travelled from right to left.
		float y_enter = 5;
		float x_sink = -1.5f;
		float y_sink = 3f;
		
		//Pounch - 1
		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = x0 + 1f*dDist;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter  + x_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = 0f;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter + y_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = x0 + 0f*dDist;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter  + x_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;
		
		// Each block starts one waypoint further round the loop; for example, block 3 takes
		// waypoints 3, 1, 2.
		makeBlockPatternFromLoop1 (1, 1, 3);	
		makeBlockPatternFromLoop1 (2, 2, 3);	
		makeBlockPatternFromLoop1 (3, 3, 3);	
		
		// Flipping the signs mirrors the loop, so the second one runs (-2.5, ybase + 6.5), (0,
		// ybase + 2), (2.5, ybase + 6.5), a dip travelled from left to right.
		x_sink = -x_sink;
		y_sink = -y_sink;
		i = 0;
		
		//Pounch - 1
		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = x0 + 0f*dDist;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter  + x_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = 0f;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter + y_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = x0 + 1f*dDist;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter  + x_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		j = i;
		
		// Uses the same start offsets as blocks 1 to 3, now on the second loop.
		makeBlockPatternFromLoop1 (4, 1, 3);	
		makeBlockPatternFromLoop1 (5, 2, 3);	
		makeBlockPatternFromLoop1 (6, 3, 3);	
		
		// Must match the six helper calls above.
		LevelController.numOfBlocks = 6;
	}	
	
	/// <summary>
	/// Copies waypoints l1 to nTot and then 1 to l1 - 1 into block i's path, so the block gets
	/// exactly nTot steps; block_d1 takes the starting waypoint's height.
	/// </summary>
	void makeBlockPatternFromLoop1 (int i, int l1, int nTot) {
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		

		LevelController.block_l1[i] = 0.3f;	//Block Length in Unity Unit, 
		LevelController.block_t1[i] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[i] = y_algorithm_TOT[l1];	//Block Distance from bottom in Unit.
		LevelController.block_color[i] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[i] = 1;	//Block Type, Not Using so far.
		
		LevelController.n_algorithm[i] = nTot;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		int j = 0;
		for(int k=l1; k <= nTot; k++ ) {
			j++;
			// The rotation times sit in t_algorithm columns n+1 to 2n, after the n move times, so
			// n_algorithm must be set first.
			LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[k];  
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[k] ;
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[k];
			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[k];

		}
		for(int k=1; k <= l1-1; k++ ) {
			j++;
			LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[k] ;
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[k];
			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[k];
		}
		
	}
}
