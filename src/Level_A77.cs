/*
 * Builds a level of ten pins and ten small blocks in two rows of five, each block stepping along a
 * ring of column positions shared by its row. Each row's columns are first written into the
 * private _TOT arrays. makeBlockPatternFromLoop1 then copies that ring into one block's waypoints,
 * starting at a different column for each block, so the five blocks of a row sit one column apart.
 * The second row reuses _TOT slots 1 to 5, so it must be written after the first row's blocks are
 * built.
 */
using UnityEngine;

public class Level_A77 : MonoBehaviour {
	
		//Arrays to use on algorithm
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];
	private float[] rot_time_algorithm_TOT	= new float[50];
	private bool[] isOff_algorithm_TOT	= new bool[50];
		
	
	public Level_A77() {
				
	}
	
	
	
	public void ReadLevel() {
		LevelController.isMoveOfMode2 = true;
		
		LevelController.numOfPins = 10;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		int numOfColumns = 5;
		int Cumu1=0;
		
		float WTot = 7f;
		float xInic = -WTot/2.0f;
		
		
		// Columns are spaced evenly across WTot: 7 / (5 - 1) = 1.75, which gives x values of -3.5,
		// -1.75, 0, 1.75 and 3.5.
		float deltaX = WTot/(numOfColumns-1);
		float y0 = LevelController.ybase + 3.5f;
		float tTime = 0.5f;
		
		for (int i = 1; i <= numOfColumns; i++) {
			
			// t_algorithm_TotalMove is written for indexes 1 to 5 only.
			LevelController.t_algorithm_TotalMove[i] = tTime;

			t_algorithm_TOT[i]	= tTime;
			x_algorithm_TOT[i]	= xInic+(i-1)*deltaX;
			y_algorithm_TOT[i]	= y0;
			rot_algorithm_TOT[i]	= 0f;
			rot_time_algorithm_TOT[i]	= 0.0f;

		}
		// Column 1 is reached from column 5 by the wrap-around leg. That leg gets 0.8 × tTime =
		// 0.4 and the isOff flag, while columns 2 to 5 keep isOff false.
		t_algorithm_TOT[1]	= tTime * 0.8f;
		isOff_algorithm_TOT[1] = true;
		
		for (int i = Cumu1+1; i <= Cumu1+numOfColumns; i++) {	
			makeBlockPatternFromLoop1(i,i,numOfColumns);		
		}
		
		
		Cumu1=Cumu1+numOfColumns;
		WTot = (WTot+deltaX);
		// The upper row is shifted half a column right: -3.5 + 0.875 gives x values from -2.625 to
		// 4.375, with y at ybase + 6.
		xInic = xInic+deltaX/2;
		
		numOfColumns = 5;
		
		for (int i = 1; i <= numOfColumns; i++) {
			
			LevelController.t_algorithm_TotalMove[i] = tTime;
			
			t_algorithm_TOT[i]	= tTime;
			x_algorithm_TOT[i]	= xInic+(i-1)*deltaX;
			y_algorithm_TOT[i]	= LevelController.ybase + 6f;
			rot_algorithm_TOT[i]	= 0f;
			rot_time_algorithm_TOT[i]	= 0.0f;
			
		}	
		
		t_algorithm_TOT[1]	= tTime*0.8f;
		isOff_algorithm_TOT[1] = true;
				
		for (int i = Cumu1+1; i <= Cumu1+numOfColumns; i++) {	
			// l1 = i - Cumu1 restarts the column count at 1 for blocks 6 to 10.
			makeBlockPatternFromLoop1(i,i-Cumu1,numOfColumns);	
		}			
		
		
		
		
		
		
		Cumu1 	= Cumu1+numOfColumns;
		LevelController.numOfBlocks = Cumu1;
		
	
		
		
	}
	
	
	/// <summary>
	/// Rotates the ring of nTot columns so that block i's waypoint 1 is column l1. For l1 = 3 and
	/// nTot = 5 the waypoints take columns 3, 4, 5, 1, 2, and with l1 = 1 the second loop is empty.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot) {
		
		Debug.Log("i : "+i+" from : "+l1+" To : "+nTot);
		LevelController.block_l1[i] = 0.3f;
		LevelController.block_t1[i] = 0.20f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1];
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm[i] = nTot;
		
		int j = 0;
		
		for (int k = l1; k <= nTot; k=k+1 ) {
			j =j+1;
			LevelController.t_algorithm[i,j] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i,j] = y_algorithm_TOT[k];
			LevelController.rot_algorithm[i,j] = rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,j] = isOff_algorithm_TOT[k];
		}
		
		for (int k = 1; k <= l1-1; k=k+1 ) {
			j =j+1;
			LevelController.t_algorithm[i,j] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i,j] = y_algorithm_TOT[k];
			LevelController.rot_algorithm[i,j] = rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,j] = isOff_algorithm_TOT[k];
		}

	}
	
	
}
