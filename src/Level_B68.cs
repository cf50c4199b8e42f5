/*
 * Builds a nine-block level in which every block follows the same row of nine evenly spaced stops,
 * each block starting at a different stop, and six blocks carry three pins. ReadLevel first fills
 * the private *_TOT arrays with the shared stop list. makeBlockPatternFromLoop1 then copies that
 * list into each block's LevelController waypoint rows, rotated to the block's start stop. Finally
 * makePinOnBlock adds pins, using the block lengths already written. The banner ad is also
 * switched off through the LevelController object in the scene.
 */
using UnityEngine;
using System.Linq;
using System.IO.IsolatedStorage;


public class Level_B68 : MonoBehaviour
{
	
	int n1;
	/// <summary>
	/// Stop tables filled from index 1 to n1 and shared by every block's path.
	/// </summary>
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	float y11;
	float lBlock;
	
	public Level_B68(){
	}
	
	public void ReadLevel(){
		
		// GameObject.Find returns null when no object has this name, and GetComponent would then
		// throw, so a LevelController object must be in the scene.
		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);
		
		// Order positions 1 to 9 map to blocks 9 down to 1, the reverse of the block numbers.
		LevelController.block_Make_Order[1] = 9;
		LevelController.block_Make_Order[2] = 8;
		LevelController.block_Make_Order[3] = 7;
		LevelController.block_Make_Order[4] = 6;
		LevelController.block_Make_Order[5] = 5;
		LevelController.block_Make_Order[6] = 4;
		LevelController.block_Make_Order[7] = 3;
		LevelController.block_Make_Order[8] = 2;
		LevelController.block_Make_Order[9] = 1;
		
		LevelController.levelHasCollisionFunction= true;
		LevelController.levelHasShiftableObjects 	= true;
		
		LevelController.isMoveOfMode2			= true;
		
		
		LevelController.numOfPins = 9;
		for(int i = 1; i <= LevelController.numOfPins; i++){
			
			LevelController.dart_l1[i] = 1.0f;
			
			
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i]	= 1;
			LevelController.dart_color[i]	= 1;
			LevelController.dart_speed[i]	= 1;
			
		}
		
		int n_r = 3;//row
		int n_c = 2;//coloumns

		// n_rr = 3 * 3 = 9 blocks. With one stop per block n1 is also 9, so each block gets its
		// own start stop.
		int n_rr = n_r * 3;
		int n_div0 = 1;
		int n_div_add0 = 0;
		
		n1 = n_rr * n_div0 + n_div_add0;
		int n_empty = 0;
		
		float w1 = 11.0f;
		if (LevelController.isEasyfiedLevel) {
			w1 = 12.45f;
		}
		float x0 = -w1/2f;
		
		// With w1 = 11 the stops are 11 / 8 = 1.375 apart and each move takes 4 / 9 ≈ 0.444 s. The
		// easier variant widens the row to 12.45, giving 1.556 spacing with the same time per
		// move.
		float wBlock = w1 / (n1-1);
		
		float td = 4.0f / n1;
		
		lBlock = wBlock;
		
		for(int i1 = 1; i1 <= n1; i1++){

			LevelController.t_algorithm_TotalMove[i1] = td;
			t_algorithm_TOT[i1] = td;
			// Stops run right to left: stop 1 is at x = 5.5 and stop 9 at x = -5.5 (±6.225 in the
			// easier variant).
			x_algorithm_TOT[i1] = x0 + w1 - (i1-1) * (wBlock);
			y_algorithm_TOT[i1] = LevelController.ybase + 5.5f;
			
			rot_algorithm_TOT[i1] = 0;
			
			rot_time_algorithm_TOT[i1] = 0;
		}
		
		// Only stop 1 gets the shorter time (0.8 · td ≈ 0.356 s) and the off flag; it appears once
		// among every block's waypoints 1 to 9.
		t_algorithm_TOT[1] = td * 0.8f;
		isOff_algorithm_TOT[1] = true;
		
		y11 = 1.0f;
		
		for(int j = 1; j <= n_rr; j++)
		{
			makeBlockPatternFromLoop1( j, // block
			                          (j-1) * n_div0 + 1, // from
			                          n1, // n_tot
			                          0); // y11
		}
		
		y11 = 1.0f;
		
		float wP = 0.7f;
		for(int j = 1; j <= n_rr; j++)
		{
			
			// (j-1) % 3 < 2 picks blocks 1, 2, 4, 5, 7 and 8; blocks 3, 6 and 9 get no pins. This
			// loop runs after the path loop because makePinOnBlock reads block_l1.
			if( ((j-1) % n_r ) < n_c ) {
				makePinOnBlock(j,3);
			}

		}
		
		LevelController.numOfBlocks	= n_rr;
		
		//--------------------------------------------
		
	}
	
	
	/// <summary>
	/// Pin spacing is the block length divided by the pin count: 1.375 / 3 ≈ 0.458 here. A single
	/// pin gets spacing 0.
	/// </summary>
	void makePinOnBlock(int blockNum, int nPin){
		LevelController.block_Pins_Front_n[blockNum] = nPin;
		if(nPin == 1){
			LevelController.block_Pins_Front_dis[blockNum] = 0.0f;
		}else{
			LevelController.block_Pins_Front_dis[blockNum] = LevelController.block_l1[blockNum] / nPin;
		}
		
		LevelController.block_Pins_Front_t1[blockNum] = 0.3f;
		LevelController.block_Pins_Front_t2[blockNum] = 0.05f;
		
		LevelController.block_Pins_Front_l[blockNum] = 1.0f;
	}
	
	
	/// <summary>
	/// Waypoint 0 and waypoint 1 both take stop l1. Waypoints 1 to nTot then walk the stops from l1
	/// to nTot and wrap to 1 to l1-1; for block 3 of 9, waypoints 1–7 are stops 3–9 and waypoints
	/// 8–9 are stops 1–2. Rotation times go into the same t_algorithm row, n_algorithm places after
	/// the move times, so n_algorithm is set before the copies.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11){
		
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		
		LevelController.block_l1[i] 		= lBlock;
		LevelController.block_t1[i] 		= 0.2f;
		
		// block_d1 is the start stop's height plus the y11 argument.
		LevelController.block_d1[i] 		=  y_algorithm_TOT[l1] + y11;
		
		
		LevelController.block_color[i]		= 1;
		LevelController.block_type[i]		= 1;
		
		LevelController.n_algorithm[i]	= nTot;
		
		int j = 0;
		
		LevelController.t_algorithm[i,j] 	= t_algorithm_TOT[l1];
		LevelController.x_algorithm[i,j] 	= x_algorithm_TOT[l1];
		LevelController.y_algorithm[i,j] 	= y_algorithm_TOT[l1] + y11;
		LevelController.rot_algorithm[i,j] 	= rot_algorithm_TOT[l1];
		LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] =  rot_time_algorithm_TOT[l1];
		LevelController.isOff_algorithm[i,j] 	= isOff_algorithm_TOT[l1];
		
		for(int ii = l1; ii <= nTot; ii++){
			j ++;
			
			LevelController.t_algorithm[i,j] 	= t_algorithm_TOT[ii];
			LevelController.x_algorithm[i,j] 	= x_algorithm_TOT[ii];
			LevelController.y_algorithm[i,j] 	= y_algorithm_TOT[ii] + y11;
			LevelController.rot_algorithm[i,j] 	= rot_algorithm_TOT[ii];
			LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[ii];
			
			LevelController.isOff_algorithm[i,j] 	= isOff_algorithm_TOT[ii];
		}
		
		for(int ii = 1; ii <= (l1-1); ii++){
			j ++;
			
			LevelController.t_algorithm[i,j] 	= t_algorithm_TOT[ii];
			LevelController.x_algorithm[i,j] 	= x_algorithm_TOT[ii];
			LevelController.y_algorithm[i,j] 	= y_algorithm_TOT[ii] + y11;
			LevelController.rot_algorithm[i,j] 	= rot_algorithm_TOT[ii];
			LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[ii] ;
			LevelController.isOff_algorithm[i,j] 	= isOff_algorithm_TOT[ii];
		}
	}
	
}
