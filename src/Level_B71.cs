/*
 * Builds an eight-block level in which the blocks cycle along a row of eight evenly spaced stops,
 * alternating short and long blocks in two colours. Each dart hit lifts the struck block's base.
 * ReadLevel resets the lift offsets, lays out the stops in the private *_TOT arrays, copies them
 * into each block's LevelController waypoints through makeBlockPatternFromLoop1, then overrides
 * each block's colour and length. functionAfterDartCollisionToBlock reads
 * LevelController.collision_WoodNumber and animates the matching Block_Base_ object with iTween,
 * using the offsets kept in dy_block.
 */
using UnityEngine;
using System;
using System.Linq;
using System.IO.IsolatedStorage;

public class Level_B71 : MonoBehaviour {

	int n1;
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	float y11;
	float lBlock;

	public Level_B71(){
	}
	
	public void ReadLevel(){
		
		
		// Clears the per-block lift offsets so hits from an earlier run of this component do not
		// carry over.
		Array.Clear(dy_block, 0, dy_block.Length);
		
		LevelController.levelHasCollisionFunction= true;
		LevelController.levelHasShiftableObjects 	= true;

		LevelController.isMoveOfMode2			= true;
		LevelController.numOfPins = 8;
		
		for(int i = 1; i <= LevelController.numOfPins; i++){
			
			LevelController.dart_l1[i] = 1.0f;

			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i]	= 1;
			LevelController.dart_color[i]	= 1;
			LevelController.dart_speed[i]	= 1;
			
		}
		
		int n_r = 8;//row
		
		int n_div0 = 1;
		int n_div_add0 = 0;
		
		n1 = n_r * n_div0 + n_div_add0;
		int n_empty = 0;

		float w1 = 11.0f;
		float x0 = -w1/2f;
		
		// Eight stops over w1 = 11 are 11 / 7 ≈ 1.571 apart. Each move takes 3 / 8 = 0.375 s, or
		// 0.5625 s in the easier variant.
		float wBlock = w1 / (n1-1);
		
		float td =  3.0f / n1;
		if (LevelController.isEasyfiedLevel) {
			td *= 1.5f;
		}

		lBlock = wBlock;

		for(int i1 = 1; i1 <= n1; i1++){
			
			LevelController.t_algorithm_TotalMove[i1] = td;
			t_algorithm_TOT[i1] = td;
			// Stops run left to right from x = -5.5 to 5.5, all at ybase + 3.5.
			x_algorithm_TOT[i1] = x0 + (i1-1) * (wBlock);
			y_algorithm_TOT[i1] = LevelController.ybase + 3.5f;
			
			rot_algorithm_TOT[i1] = 0;
			
			rot_time_algorithm_TOT[i1] = 0;
		}
		
		// Stop 1 gets half the move time (0.1875 s normally) and is flagged off.
		t_algorithm_TOT[1] = td * 0.5f;
		isOff_algorithm_TOT[1] = true;
		
		y11 = 1.0f;
		
		for(int j = 1; j <= n_r; j++)
		{
			makeBlockPatternFromLoop1( j, // block
			                          (j-1) * n_div0 + 1, // from
			                          n1, // n_tot
			                          0); // y11
		}
		
		y11 = 1.0f;

		float wP = 0.7f;
		
		// This runs after the path loop because makeBlockPatternFromLoop1 sets every colour to 1
		// and every length to lBlock. Odd blocks become colour 1 at 2 · 1.571 · 0.3 ≈ 0.943, and
		// even blocks colour 3 at about 2.2. An odd and an even length add up to 2 · lBlock, so
		// their halves add up to one stop spacing.
		for(int j = 1; j <= n_r; j++)
		{
			if( j % 2 == 1 ) {

				LevelController.block_color[j]		= 1;
				LevelController.block_l1[j] 		= 2.0f * lBlock * (1f - wP);
				
			}else {

				LevelController.block_color[j]		= 3;
				LevelController.block_l1[j] 		= 2.0f * lBlock * (wP);
				
			}
			
		}
		
		LevelController.numOfBlocks	= n_r;

		//--------------------------------------------
		
	}
	
	void makePinOnBlock(int blockNum, int nPin){
		LevelController.block_Pins_Front_n[blockNum] = nPin;
		if(nPin == 1){
			LevelController.block_Pins_Front_dis[blockNum] = 0.0f;
		}else{
			LevelController.block_Pins_Front_dis[blockNum] = (LevelController.block_l1[blockNum] - 0.3f)/ (nPin-1);
		}
		
		LevelController.block_Pins_Front_t1[blockNum] = 0.3f;
		LevelController.block_Pins_Front_t2[blockNum] = 0.05f;
		
		LevelController.block_Pins_Front_l[blockNum] = 1.0f;
	}
	
	/// <summary>
	/// Waypoint 0 and waypoint 1 both take stop l1. Waypoints then follow the stops from l1 up to
	/// nTot and wrap to 1 to l1-1, so block 8 of 8 runs stops 8, 1, 2, …, 7. Rotation times sit
	/// n_algorithm places further along the t_algorithm row.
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

	/// <summary>
	/// Accumulated lift per block, indexed by block number, so collision_WoodNumber must stay below
	/// 20.
	/// </summary>
	float[] dy_block = new float[20];



	public void functionAfterDartCollisionToBlock(){
		
		// A null result from GameObject.Find makes the .gameObject access throw, so a block with
		// the collided number must exist in the scene.
		GameObject objBlock = GameObject.Find("Block_" + LevelController.collision_WoodNumber.ToString()).gameObject;
		
		float dy = 2.0f;
		
		// Each hit adds 2 while the offset is under 3: 0 → 2 → 4, and a third hit leaves it at 4.
		if(dy_block[LevelController.collision_WoodNumber] < 1.5f * dy) dy_block[LevelController.collision_WoodNumber] += dy;
		
		float duration=0.1f;
		
		// Moves the base to (0, offset, 0) over 0.1 s with linear easing and no looping; x and z
		// are set to 0 rather than kept.
		iTween.MoveTo(GameObject.Find("Block_Base_" + LevelController.collision_WoodNumber.ToString()).gameObject, 
		              iTween.Hash("position", new Vector3(0,dy_block[LevelController.collision_WoodNumber],0),"time", duration,"easeType", iTween.EaseType.linear,"loopType", iTween.LoopType.none));
	}

}
