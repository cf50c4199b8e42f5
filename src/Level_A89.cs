/*
 * Sets up a level of 17 blocks that all march along one row of nine evenly spaced waypoints. Each
 * block is raised by its own height offset, so together they form columns and layers. ReadLevel
 * writes the row into the private *_TOT arrays and then calls makeBlockPatternFromLoop1 once per
 * block, passing a start waypoint and an offset. The helper copies the row into that block's
 * LevelController path from the chosen start.
 */
using UnityEngine;

public class Level_A89 : MonoBehaviour {
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50]; 
	private float[] rot_time_algorithm_TOT = new float[50]; 
	private bool[] isOff_algorithm_TOT = new bool[50]; 
	public void ReadLevel() {
		LevelController.isMoveOfMode2 = true;
		LevelController.numOfPins=8;
		for(int pin = 1; pin<=LevelController.numOfPins ; pin++) {
			LevelController.dart_l1[pin] = 1f;
			LevelController.dart_t1[pin] = 0.3f;
			LevelController.dart_t2[pin] = 0.05f;
			LevelController.dart_type[pin] = 1;
			LevelController.dart_color[pin] = 1;
			LevelController.dart_speed[pin] = 1;
		}
		
		
		int i = 0;
		int j;
		float dDist = 7;
		float x0 = -dDist/2f;
		int nD = 9;
		// With dDist = 7 and nD = 9, delX = 0.875, so the waypoints run from x = -3.5 to 3.5 at
		// height ybase + 3.5. delX is also used as the vertical spacing between blocks.
		float delX = dDist/(nD-1);
		float rdist = 0.3f;		
		
		float DtossTime = rdist; 
		
		//Row - 1
		j=1;
		for (i=1;i<=nD;i++) {  
			LevelController.t_algorithm_TotalMove[i] = DtossTime;
			t_algorithm_TOT[i] = (DtossTime);
			x_algorithm_TOT[i] = (x0 + (i-1)*delX);				
			y_algorithm_TOT[i] = (LevelController.ybase + 3.5f);
			rot_algorithm_TOT[i] = 0;
			rot_time_algorithm_TOT[i] = 0;
		}
		// Only waypoint 1 gets the shorter time of 0.24 s and the isOff flag (j is 1 here). No
		// block below starts there, so in every block's list it comes right after waypoint 9, the
		// jump from the right end back to the left.
		t_algorithm_TOT[j] = DtossTime*0.8f;




		isOff_algorithm_TOT[j] = true;
		
		float hDown = delX;
		
		//Row -2
		makeBlockPatternFromLoop1(1, 2, nD, 1f*delX);
		// Blocks that share a start waypoint stand in one column. For example, blocks 1 to 3 start
		// at x = -2.625 at heights of 1, 2 and 3 times delX.
		makeBlockPatternFromLoop1(2, 2, nD, 2f*delX);
		makeBlockPatternFromLoop1(3, 2, nD, 3f*delX);
		
		//Row -3
		makeBlockPatternFromLoop1(4, 3, nD, 1f*delX);
		makeBlockPatternFromLoop1(5, 3, nD, 3f*delX);	
		
		//Row -4
		makeBlockPatternFromLoop1(6, 4, nD, 1f*delX);
		makeBlockPatternFromLoop1(7, 4, nD, 3f*delX);

		//Row -5
		makeBlockPatternFromLoop1(8, 5, nD, 0f*delX);
		makeBlockPatternFromLoop1(9, 5, nD, 1f*delX);
		makeBlockPatternFromLoop1(10, 5, nD, 2f*delX);
		makeBlockPatternFromLoop1(11, 5, nD, 3f*delX);
		makeBlockPatternFromLoop1(12, 5, nD, 4f*delX);
		
		//Row -6
		makeBlockPatternFromLoop1(13, 6, nD, 0f*delX);
		makeBlockPatternFromLoop1(14, 6, nD, 4f*delX);

		//Row -7
		makeBlockPatternFromLoop1(15, 7, nD, 1f*delX);
		makeBlockPatternFromLoop1(16, 7, nD, 3f*delX);
		
		//Row -8
		makeBlockPatternFromLoop1(17, 8, nD, 2f*delX);
		// Must come after the helper call, because the helper sets every block's length to 0.5.
		LevelController.block_l1[17] = 0.8f;
		
		// Must equal the highest block index passed to the helper.
		LevelController.numOfBlocks = 17;
	}
	
	/// <summary>
	/// Copies the nTot-waypoint row into block i's path, starting at waypoint l1 and wrapping to 1
	/// after nTot. It adds y11 to block_d1 and to every copied y, so blocks with the same l1 differ
	/// only in height.
	/// </summary>
	void makeBlockPatternFromLoop1 (int i, int l1, int nTot, float y11) {
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		

		LevelController.block_l1[i] = 0.5f;	//Block Length in Unity Unit, 
		LevelController.block_t1[i] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[i] = y_algorithm_TOT[l1] + y11;	//Block Distance from bottom in Unit.
		LevelController.block_color[i] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[i] = 1;	//Block Type, Not Using so far.
		
		LevelController.n_algorithm[i] = nTot;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		int j = 0;
		for(int k=l1; k <= nTot; k++ ) {
			j++;
			LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[k];  
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[k] + y11;
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[k];
			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[k];

		}
		for(int k=1; k <= l1-1; k++ ) {
			j++;
			LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[k] + y11;
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[k];
			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[k];
		}
		
	}
	

	
}
