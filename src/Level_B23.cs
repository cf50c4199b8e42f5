/*
 * Builds ten pins and ten small blocks on two rows. Each row's five blocks share one closed loop
 * of five waypoints, and each block starts at a different waypoint. A row's waypoints are staged
 * in the private *_TOT arrays, then makeBlockPatternFromLoop1 copies them into each block's
 * LevelController row, rotated to begin at that block's waypoint. The second row overwrites the
 * same staging arrays, so the first row's blocks must be built before the second row is staged.
 */
using UnityEngine;

public class Level_B23 : MonoBehaviour {

	private float[] x_algorithm_TOT = new float[50] ;
	private float[] y_algorithm_TOT = new float[50] ;
	private float[] t_algorithm_TOT = new float[50] ;
	private float[] rot_algorithm_TOT = new float[50] ;
	private float[] rot_time_algorithm_TOT = new float[50] ;
	private bool[] isOff_algorithm_TOT = new bool[50] ;
	
	public Level_B23() {}
	
	public void ReadLevel() {
		// block_Make_Order gives blocks 1 to 5 the values 6 to 10 and blocks 6 to 10 the values 1
		// to 5.
		LevelController.block_Make_Order[1] = 6;
		LevelController.block_Make_Order[2] = 7;
		LevelController.block_Make_Order[3] = 8;
		LevelController.block_Make_Order[4] = 9;
		LevelController.block_Make_Order[5] = 10;
		LevelController.block_Make_Order[6] = 1;
		LevelController.block_Make_Order[7] = 2;
		LevelController.block_Make_Order[8] = 3;
		LevelController.block_Make_Order[9] = 4;
		LevelController.block_Make_Order[10] = 5;


		LevelController.isMoveOfMode2 = true;
		LevelController.numOfPins = 10 ;
		for (int i=1 ; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1 [i] = 1f ;
			LevelController.dart_t1 [i] = 0.3f ;
			LevelController.dart_t2 [i] = 0.05f ;
			LevelController.dart_type [i] = 1 ;
			LevelController.dart_color [i] = 1 ;
			LevelController.dart_speed [i] = 1 ;
		}
		
		int n1 = 5;
		int Add = 0;
		
		// First row: dx1 = 7 / 4 = 1.75, which gives x at -3.5, -1.75, 0, 1.75 and 3.5, all at
		// ybase + 3.5.
		float xStarter = 7f ;
		float xStart = -xStarter/2f ;
		float dx1 = xStarter / (n1-1) ;
		float t1 = 0.7f;
		if (LevelController.isEasyfiedLevel) {
			t1 = 1 ;
		}
		int i1 ;

			for (i1 = 1 ; i1<=n1 ; i1++) {
				LevelController.t_algorithm_TotalMove[i1] = t1;
				this.t_algorithm_TOT [i1] = t1;
				this.x_algorithm_TOT [i1] = xStart + (i1-1)*dx1;
				this.y_algorithm_TOT [i1] = LevelController.ybase + 3.5f ;
				this.rot_algorithm_TOT [i1] = 0 ;
				this.rot_time_algorithm_TOT [i1] = 0 ;
			} 
			// The leg into waypoint 1 takes 0.8 of t1, and only waypoint 1 is flagged off; entries
			// 2 to 5 keep the default false.
			t_algorithm_TOT [1] = t1 * 0.8f ;
			
			this.isOff_algorithm_TOT[1] = true ;
			
			for (int j = Add+1 ; j <= Add +n1 ; j++) {
				this.makeBlockPatternFromLoop1(j,j,n1) ;
			}
		
		Add = Add + n1 ;
		
		xStarter = xStarter + dx1 ;
		
		// The second row is shifted by half a step: x runs from -2.625 to 4.375 in steps of 1.75,
		// at ybase + 6.
		xStart = xStart + dx1/2f ;
		n1 = 5 ;
		
		for (i1 = 1 ; i1<=n1 ; i1++) {
			LevelController.t_algorithm_TotalMove[i1] = t1;
			this.t_algorithm_TOT [i1] = t1;
			this.x_algorithm_TOT [i1] = xStart + (i1-1)*dx1;
			this.y_algorithm_TOT [i1] = LevelController.ybase + 6f;
			this.rot_algorithm_TOT [i1] = 0 ;
			this.rot_time_algorithm_TOT [i1] = 0 ;
		} 
		t_algorithm_TOT [1] = t1 * 0.8f ;
		
		this.isOff_algorithm_TOT[1] = true ;
		
		for (int j = Add+1 ; j <= Add + n1 ; j++) {
			// j - Add maps blocks 6 to 10 back to staging waypoints 1 to 5.
			this.makeBlockPatternFromLoop1(j,j- Add,n1);
		}
		
		Add = Add + n1 ;
		
		

		
		LevelController.numOfBlocks = Add ;		
	}
	
	
	/// <summary>
	/// Writes legs 1 to nTot for block i, taking staging entries from l1 to nTot and then wrapping
	/// to 1 to l1 - 1. For l1 = 3 and nTot = 5 the order is 3, 4, 5, 1, 2. Index 0 is not written.
	/// block_d1 takes the waypoint's y, which already includes ybase.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i , int l1 , int nTot) {
		LevelController.block_l1 [i] = 0.3f ;
		LevelController.block_t1 [i] = 0.2f ;
		LevelController.block_d1 [i] = this.y_algorithm_TOT [l1] ; 
		LevelController.block_color [i]=1;
		LevelController.block_type [i]=1 ;
		LevelController.n_algorithm [i]=nTot ;
		
		int k2 ;
		k2 = 0 ;
		for (int k1 = l1 ; k1<=nTot ; k1++) {
			k2++;
			LevelController.t_algorithm [i,k2]=this.t_algorithm_TOT [k1];
			LevelController.x_algorithm [i,k2]=this.x_algorithm_TOT [k1];
			LevelController.y_algorithm [i,k2]=this.y_algorithm_TOT [k1] ;
			LevelController.rot_algorithm [i,k2]=this.rot_algorithm_TOT [k1];
			LevelController.t_algorithm [i,k2+LevelController.n_algorithm [i]]=this.rot_time_algorithm_TOT [k1];
			LevelController.isOff_algorithm [i,k2] = this.isOff_algorithm_TOT[k1] ;
		}
		
		for (int k1 = 1 ; k1<=l1-1 ; k1++) {
			k2++;
			LevelController.t_algorithm [i,k2]=this.t_algorithm_TOT [k1];
			LevelController.x_algorithm [i,k2]=this.x_algorithm_TOT [k1];
			LevelController.y_algorithm [i,k2]=this.y_algorithm_TOT [k1] ;
			LevelController.rot_algorithm [i,k2]=this.rot_algorithm_TOT [k1];
			LevelController.t_algorithm [i,k2+LevelController.n_algorithm [i]]=this.rot_time_algorithm_TOT [k1];
			LevelController.isOff_algorithm [i,k2] = this.isOff_algorithm_TOT[k1] ;
		}
		
		
	}
}
