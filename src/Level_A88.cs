/*
 * Sets up a level in which six short blocks all follow one closed circuit of six waypoints.
 * ReadLevel sets the shared dart values in LevelController and writes the circuit into the private
 * *_TOT arrays at indices 1 to 6. It then calls makeBlockPatternFromLoop1 once per block, and each
 * call copies the circuit into that block's LevelController path from a different starting
 * waypoint. The helper reads the *_TOT arrays, so they must be filled before the loop runs.
 */
using UnityEngine;

public class Level_A88 : MonoBehaviour {
	/// <summary>
	/// Scratch copy of the circuit with one entry per waypoint from index 1; index 0 is left alone,
	/// and the 50 slots cap the circuit length.
	/// </summary>
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50]; 
	private float[] rot_time_algorithm_TOT = new float[50]; 
	private bool[] isOff_algorithm_TOT = new bool[50]; 
	public void ReadLevel() {
		Debug.Log("***************** A88 *****************");
		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime=true; 
		LevelController.numOfPins=10;
		for(int pin = 1; pin<=LevelController.numOfPins ; pin++) {
			LevelController.dart_l1[pin] = 0.5f;
			LevelController.dart_t1[pin] = 0.2f;
			LevelController.dart_t2[pin] = 0.05f;
			LevelController.dart_type[pin] = 1;
			LevelController.dart_color[pin] = 1;
			LevelController.dart_speed[pin] = 1;
		}

		int nTot = 0;
		
		// Seconds for each move between waypoints, the same for every step; rot_tch_t is the time
		// given to each step's rotation.
		float DtossTime = 0.7f; 
		
		float rot_tch_t = 0.2f;
		
		int i = 0;
		
		// t_sink is used as a horizontal offset and r_sink as a height, so the waypoints run
		// (-2.5, 2.5), (-1.25, 5), (0, 7.5), (1.25, 5), (2.5, 2.5), (0, 2.5), each y taken above
		// LevelController.ybase.
		float t_sink = 2.5f;
		float r_sink = 2.5f;
		float y_enter = 7.5f;
		
		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = -t_sink;				
		y_algorithm_TOT[i] = LevelController.ybase + r_sink;
		// Steps 1 and 6 set the block to 180 degrees, and the other steps set it back to 0.
		rot_algorithm_TOT[i] = 180f;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = -t_sink/2f;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter/2.0f + r_sink/2.0f;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = 00f;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter;
		rot_algorithm_TOT[i] = 0f;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = t_sink/2f;				
		y_algorithm_TOT[i] = LevelController.ybase + y_enter/2f + r_sink/2f;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = t_sink;				
		y_algorithm_TOT[i] = LevelController.ybase + r_sink;
		rot_algorithm_TOT[i] = 0;
		rot_time_algorithm_TOT[i] = rot_tch_t;
		
		i++;
		LevelController.t_algorithm_TotalMove[i] = DtossTime;
		t_algorithm_TOT[i] = DtossTime;
		x_algorithm_TOT[i] = 0;				
		y_algorithm_TOT[i] = LevelController.ybase + r_sink;
		rot_algorithm_TOT[i] = 180f;
		rot_time_algorithm_TOT[i] = rot_tch_t;

		// nTot is both the circuit length and the block count, so each waypoint is the start of
		// exactly one block.
		nTot = i;
			for(int j=1; j<= nTot;j++) {   
				makeBlockPatternFromLoop1(j, j, nTot);			
			}
			
			LevelController.numOfBlocks = nTot;
	}
	
	/// <summary>
	/// Copies the circuit into block i's path starting at waypoint l1 and wrapping. For l1 = 3 and
	/// nTot = 6, path steps 1 to 4 take waypoints 3 to 6 and steps 5 and 6 take waypoints 1 and 2,
	/// so every block gets exactly nTot steps.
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
			// t_algorithm holds the move times in columns 1 to n and the rotation times in columns
			// n+1 to 2n, so n_algorithm must be set before this loop.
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
