/*
 * Lays out seven small blocks in two staggered rows: four at block_d1 3.5 and three at 6.5. Each
 * block slides back and forth 2.8 units either side of its own centre. Blocks 2 to 7 all name
 * block 1 as their parent block.
 */
using UnityEngine;

public class Level_B24 : MonoBehaviour {
	
	public Level_B24() {}
	
	public void ReadLevel() {

		// The lower-row blocks 1 to 4 get make order 4 to 7, and the upper-row blocks 5 to 7 get 1
		// to 3.
		LevelController.block_Make_Order[1] = 4;
		LevelController.block_Make_Order[2] = 5;
		LevelController.block_Make_Order[3] = 6;
		LevelController.block_Make_Order[4] = 7;
		LevelController.block_Make_Order[5] = 1;
		LevelController.block_Make_Order[6] = 2;
		LevelController.block_Make_Order[7] = 3;

		
		LevelController.numOfPins = 7 ;
		
		for (int i=1 ; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1 [i] = 0.6f ;
			LevelController.dart_t1 [i] = 0.25f ;
			LevelController.dart_t2 [i] = 0.05f ;
			LevelController.dart_type [i] = 1 ;
			LevelController.dart_color [i] = 1 ;
			LevelController.dart_speed [i] = 1 ;
		}
		
		LevelController.numOfBlocks = 7 ;
		int i1 = 0 ;
		
		float l1 = 0.3f ;
		float x1,x2;
		
		x1 = -2.5f;
		// x2 = 5 / 3 ≈ 1.667. The lower centres are -2.5, -0.833, 0.833 and 2.5, and the upper
		// centres sit halfway between them at -1.667, 0 and 1.667.
		x2 = -2f * x1 / 3 ;
		for (int i = 1 ; i<=4 ; i++) {
			i1++ ;
			makeBlock(i1 , l1 , x2 * (i-1) + x1,0) ;
		}
		// This is set after the first loop, so isEasyfiedLevel lengthens only the three upper
		// blocks.
		if (LevelController.isEasyfiedLevel) {
			l1 = 0.36f ;
		}
		for (int i = 1 ; i<=3 ; i++) {
			i1++ ; 
			makeBlock(i1 , l1 , x2 * (i-1) + x2/2 + x1 , 3) ;
		}
			
			for (int i = 2 ; i<=LevelController.numOfBlocks ; i++) {
				LevelController.block_parentBlockNumber[i] = 1 ;
			}
			
	}
	
	/// <summary>
	/// Two legs, each lasting xMove (3.2, or 4.2 with isEasyfiedLevel), run from deltaX - 2.8 to
	/// deltaX + 2.8 and back. Point 2 repeats point 0 to close the loop.
	/// </summary>
	private void makeBlock(int i , float l1 , float deltaX , float DeltaY) {
		LevelController.block_l1 [i] = l1 ;
		LevelController.block_t1 [i] = 0.2f ;
		LevelController.block_d1 [i] = 3.5f + DeltaY ; 
		LevelController.block_color [i]=1;
		LevelController.block_type [i]=1 ;
		LevelController.n_algorithm [i]=2 ;
		
		float xMove = 3.2f ;
		if (LevelController.isEasyfiedLevel) {
			xMove = 4.2f ;
		}
		float tiny1 = 0.00001f ;
		float t2 = 2.8f ;
		
		int k2;
		k2 = 0 ;
		LevelController.x_algorithm [i,k2] = - t2 + deltaX ;
		LevelController.y_algorithm [i,k2] = LevelController.ybase + LevelController.block_d1 [i] ;
		LevelController.t_algorithm [i,k2 + LevelController.n_algorithm [i]]=tiny1;
		LevelController.rot_algorithm [i,k2]=0 ;
		
		k2++ ;
		LevelController.t_algorithm [i,k2] = xMove ;
		LevelController.x_algorithm [i,k2] = t2 + deltaX ;
		LevelController.y_algorithm [i,k2]=LevelController.ybase + LevelController.block_d1 [i] ;
		LevelController.t_algorithm [i,k2 + LevelController.n_algorithm [i]]=tiny1;
		LevelController.rot_algorithm [i,k2]=0 ;
		
		k2++ ;
		LevelController.t_algorithm [i,k2] = xMove ;
		LevelController.x_algorithm [i,k2] = - t2 + deltaX ;
		LevelController.y_algorithm [i,k2]=LevelController.ybase + LevelController.block_d1 [i] ;
		LevelController.t_algorithm [i,k2 + LevelController.n_algorithm [i]]=tiny1;
		LevelController.rot_algorithm [i,k2]=0 ;
		
		
		
	}
}
