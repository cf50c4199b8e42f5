/*
 * Builds a three-block level in which each block cycles through the same three stops spread 30
 * units wide, starting from a different stop. Every block carries a row of pins sized to its
 * length. Stop data is laid out in the private *_TOT arrays and copied per block by
 * makeBlockPatternFromLoop1, with the list rotated to the block's start. makePinOnBlock then
 * spaces the pins along the final block length, and only LevelController's static tables are
 * written.
 */
using UnityEngine;
using System.Linq;
using System.IO.IsolatedStorage;


public class Level_B69 : MonoBehaviour
{
	
	int n1;
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	float y11;
	float lBlock;

	public Level_B69(){
	}
	
	public void ReadLevel(){

		LevelController.levelHasCollisionFunction= true;
		LevelController.levelHasShiftableObjects 	= true;

		LevelController.isMoveOfMode2			= true;


		LevelController.numOfPins = 4;
		for(int i = 1; i <= LevelController.numOfPins; i++){
			
			LevelController.dart_l1[i] = 1.0f;


			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i]	= 1;
			LevelController.dart_color[i]	= 1;
			LevelController.dart_speed[i]	= 1;
			
		}
		
		int n_r = 3;//row
		
		int n_div0 = 1;
		int n_div_add0 = 0;
		
		n1 = n_r * n_div0 + n_div_add0;
		int n_empty = 0;

		float w1 = 30.0f;
		float x0 = -w1/2f;
		
		// With three stops, wBlock = 30 / 2 = 15 and td = 11 / 3 ≈ 3.67 s per move. The easier
		// variant stretches td by 1.3 to about 4.77 s.
		float wBlock = w1 / (n1-1);
		
		float td =  11.0f / n1;
		if (LevelController.isEasyfiedLevel) {
			td *= 1.3f;
		}

		lBlock = wBlock;

		for(int i1 = 1; i1 <= n1; i1++){
			
			LevelController.t_algorithm_TotalMove[i1] = td;
			t_algorithm_TOT[i1] = td;
			// Stops run left to right at x = -15, 0 and 15, all at ybase + 5.5.
			x_algorithm_TOT[i1] = x0 + (i1-1) * (wBlock);
			y_algorithm_TOT[i1] = LevelController.ybase + 5.5f;
			
			rot_algorithm_TOT[i1] = 0;
			
			rot_time_algorithm_TOT[i1] = 0;
		}
		
		// Stop 1 alone is shortened to 0.8 · td and flagged off.
		t_algorithm_TOT[1] = td * 0.8f;
		isOff_algorithm_TOT[1] = true;
		
		y11 = 1.0f;
		
		for(int j = 1; j <= n_r; j++)
		{
			// Block j starts at stop j, so the three blocks begin at three different stops.
			makeBlockPatternFromLoop1( j, // block
			                          (j-1) * n_div0 + 1, // from
			                          n1, // n_tot
			                          0); // y11
		}
		
		y11 = 1.0f;

		float wP = 0.5f;
		for(int j = 1; j <= n_r; j++)
		{
			
			LevelController.block_z1[j] 		= 1.0f;
			// 2 · lBlock · 0.5 equals lBlock, so the length stays 15. block_z1 is set to 1 for
			// each block.
			LevelController.block_l1[j] 		= 2.0f * lBlock * wP;
			
			// The pin count is the length divided by 0.8, truncated: 15 / 0.8 = 18.75 gives 18
			// pins, spaced 15 / 18 ≈ 0.83 apart. block_l1 must be written first because both the
			// count and makePinOnBlock's spacing read it.
			makePinOnBlock(j, (int) (LevelController.block_l1[j] / 0.8f) );
		}

		LevelController.numOfBlocks	= n_r;

		//--------------------------------------------
		
	}
	
	/// <summary>
	/// Spacing is the length divided by the count, or 0 for a single pin. The pin size and
	/// thickness values are the same for every block.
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
	/// Waypoint 0 repeats stop l1. Waypoints 1 to nTot list the stops from l1 upward and wrap round
	/// to the ones before it, so block 2 gets stops 2, 3, 1. Rotation times share the t_algorithm
	/// row, offset by n_algorithm.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11){

		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);

		LevelController.block_l1[i] 		= lBlock;
		LevelController.block_t1[i] 		= 0.2f;
		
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
