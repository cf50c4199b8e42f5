/*
 * Builds six blocks that share one closed loop of six waypoints across ybase + 5.5, each starting
 * at a different waypoint. Even-numbered blocks then get a longer length and a row of front pins,
 * and odd-numbered blocks a shorter length. Waypoints are staged in the private *_TOT arrays, and
 * makeBlockPatternFromLoop1 copies them, rotated, into each block's LevelController row. The level
 * also turns the banner off through the LevelController found in the scene and sets the collision,
 * shiftable-object and isMoveOfMode2 flags.
 */
using UnityEngine;

public class Level_B27 : MonoBehaviour {

	private int n1 ;
	private float y11;
	private float lBlock ;

	private float[] x_algorithm_TOT = new float[50] ;
	private float[] y_algorithm_TOT = new float[50] ;
	private float[] t_algorithm_TOT = new float[50] ;
	private float[] rot_algorithm_TOT = new float[50] ;
	private float[] rot_time_algorithm_TOT = new float[50] ;
	private bool[] isOff_algorithm_TOT = new bool[50] ;

	public Level_B27() {}

	public void ReadLevel() {

		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController (false) ;


		float adjustment = 1 ;
		if (LevelController.isEasyfiedLevel) {
			adjustment = 1.2f ;
		}

		LevelController.levelHasCollisionFunction 	= true ;
		LevelController.levelHasShiftableObjects 	= true ;
		LevelController.isMoveOfMode2 				= true ;


		LevelController.numOfPins = 9 ;
		
		for (int i=1 ; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1 [i] = 1f ;
			LevelController.dart_t1 [i] = 0.3f ;
			LevelController.dart_t2 [i] = 0.05f ;
			LevelController.dart_type [i] = 1 ;
			LevelController.dart_color [i] = 1 ;
			LevelController.dart_speed [i] = 1 ;
		}



		int nx 		= 6 ;
		int n1_base	= 1;	
		int nb		= 0 ;

		// n1 = 6 * 1 + 0 = 6 waypoints, one per block.
		n1 = nx * n1_base + nb;

		int add		= 0;
		// dx1 = 11 / 5 = 2.2, or 13.2 / 5 = 2.64 with isEasyfiedLevel, so x runs from -5.5 to 5.5.
		// The loop totals 4.4, which gives t1 ≈ 0.733 per leg.
		float xWidth 	= 11 * adjustment;
		float x1 		= -xWidth/2 ;
		float dx1 		= xWidth/(n1-1) ;

		float t1 		= 4.4f / (float)n1;
		lBlock 			= dx1 ;

		for (int i=1 ; i <=n1 ; i++) {
			LevelController.t_algorithm_TotalMove [i] = t1 ;
			this.t_algorithm_TOT [i] 		= t1 ;
			this.x_algorithm_TOT [i] 		= x1 + (i-1)*dx1 ;
			this.y_algorithm_TOT [i] 		= LevelController.ybase + 5.5f ;
			this.rot_algorithm_TOT [i] 		= 0;
			this.rot_time_algorithm_TOT [i] = 0;
		}


		// Only waypoint 1 is flagged off, and the leg into it takes 0.8 of t1.
		t_algorithm_TOT [1] 			= t1 * 0.8f;
		this.isOff_algorithm_TOT [1] 	= true;

		y11 = 1;

		//ブロックをn個
		for (int j=1 ; j<=nx ; j++) {
			// Block j starts at waypoint j; the final 0 makes block_d1 the waypoint height with no
			// extra offset.
			makeBlockPatternFromLoop1 (j , ( j - 1) * n1_base + 1, n1,0);
		}

		y11 = 1;

		float li =0.6f ;

		// This loop must run after the blocks are built, because makeBlockPatternFromLoop1 first
		// sets every length to lBlock.
		for (int k=1; k<=nx ; k++) {
			LevelController.block_z1[k] 
			= 1 ;
			if (k % 2 == 0) {
				// Even blocks get 2 * 2.2 * 0.6 = 2.64 and odd blocks 2 * 2.2 * 0.4 = 1.76, so
				// half of each pair of lengths adds up to dx1. The pin count is the length divided
				// by 0.4 and truncated, which gives 6 here.
				LevelController.block_l1[k] = 2 * lBlock * li;
				makePinOnBlock(k, (int)(LevelController.block_l1[k]/0.4f));
			} else {
				LevelController.block_l1[k] = 2 * lBlock * (1 - li);
			}
			
		}
		
		LevelController.numOfBlocks = nx;		
	}
	
	
	/// <summary>
	/// Spaces nPin pins evenly over the block length minus 0.3. A single pin gets zero spacing,
	/// which avoids dividing by nPin - 1. For a 2.64 block: 6 pins, 2.34 / 5 = 0.468 apart.
	/// </summary>
	private void makePinOnBlock(int blockNum, int nPin) {
		LevelController.block_Pins_Front_n[blockNum] = nPin;
		if (nPin == 1) {
			LevelController.block_Pins_Front_dis[blockNum] = 0;
		} else {
			LevelController.block_Pins_Front_dis[blockNum] = (LevelController.block_l1[blockNum]-0.3f)/(nPin-1);
		}
		LevelController.block_Pins_Front_t1[blockNum] = 0.3f;
		LevelController.block_Pins_Front_t2[blockNum] = 0.05f; 
		LevelController.block_Pins_Front_l[blockNum] = 1;
	}
	
	private void makeBlockPatternFromLoop1(int i , int l1 , int nTot , float y11) {
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot) ;
		LevelController.block_l1 [i] = this.lBlock ;
		LevelController.block_t1 [i] = 0.2f ;
		LevelController.block_d1 [i] = this.y_algorithm_TOT [l1] + y11 ; 
		LevelController.block_color [i]=1;
		LevelController.block_type [i]=1 ;
		LevelController.n_algorithm [i]=nTot ;


		int k2 ;
		k2 = 0 ;
		// Index 0 and index 1 both hold waypoint l1. The loops then write legs 1 to nTot from l1
		// onward and wrap to 1 to l1 - 1; for l1 = 3 the sequence is 3, 3, 4, 5, 6, 1, 2.
		LevelController.t_algorithm [i,k2]=this.t_algorithm_TOT [l1];
		LevelController.x_algorithm [i,k2]=this.x_algorithm_TOT [l1];
		LevelController.y_algorithm [i,k2]=this.y_algorithm_TOT [l1] + y11 ;
		LevelController.rot_algorithm [i,k2]=this.rot_algorithm_TOT [l1];
		LevelController.t_algorithm [i,k2+LevelController.n_algorithm [i]]=this.rot_time_algorithm_TOT [l1];
		LevelController.isOff_algorithm [i,k2] = this.isOff_algorithm_TOT[l1] ;
		
		for (int k1 = l1 ; k1<=nTot ; k1++) {
			k2++;
			LevelController.t_algorithm [i,k2]=this.t_algorithm_TOT [k1];
			LevelController.x_algorithm [i,k2]=this.x_algorithm_TOT [k1];
			LevelController.y_algorithm [i,k2]=this.y_algorithm_TOT [k1] + y11 ;
			LevelController.rot_algorithm [i,k2]=this.rot_algorithm_TOT [k1];
			LevelController.t_algorithm [i,k2+LevelController.n_algorithm [i]]=this.rot_time_algorithm_TOT [k1];
			LevelController.isOff_algorithm [i,k2] = this.isOff_algorithm_TOT[k1] ;
		}
		
		for (int k1 = 1 ; k1<=l1-1 ; k1++) {
			k2++;
			LevelController.t_algorithm [i,k2]=this.t_algorithm_TOT [k1];
			LevelController.x_algorithm [i,k2]=this.x_algorithm_TOT [k1];
			LevelController.y_algorithm [i,k2]=this.y_algorithm_TOT [k1] + y11 ;
			LevelController.rot_algorithm [i,k2]=this.rot_algorithm_TOT [k1];
			LevelController.t_algorithm [i,k2+LevelController.n_algorithm [i]]=this.rot_time_algorithm_TOT [k1];
			LevelController.isOff_algorithm [i,k2] = this.isOff_algorithm_TOT[k1] ;
		}
		
		
	}
	
}
