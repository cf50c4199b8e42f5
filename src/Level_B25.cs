/*
 * Sets up twelve pins and three blocks that circle the same triangle: A at (0, ybase + 3.5), and B
 * and C at x 2.5 and -2.5 on ybase + 6.5. Block 1 runs A, B, C, A; block 2 starts at B and block 3
 * at C. All three move in one direction, one corner apart, and every leg lasts ts.
 */
using UnityEngine;

public class Level_B25 : MonoBehaviour {
	
	public Level_B25() {}
	
	public void ReadLevel() {
		// When isEasyfiedLevel is set, block 1's length is scaled by 1.3; blocks 2 and 3 copy that
		// value, so all three change together.
		float adjustment = 1 ;
		if (LevelController.isEasyfiedLevel) {
			adjustment = 1.3f ;
		}
		
		LevelController.numOfPins = 12 ;
		
		for (int i=1 ; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1 [i] = 0.6f ;
			LevelController.dart_t1 [i] = 0.22f ;
			LevelController.dart_t2 [i] = 0.05f ;
			LevelController.dart_type [i] = 1 ;
			LevelController.dart_color [i] = 1 ;
			LevelController.dart_speed [i] = 1 ;
		}
		
		float ts = 1.75f ;
		// Each block writes positions 0 to 3 and t_algorithm entries 1 to 3 only; no rotations or
		// upper-half times are set here.
		LevelController.numOfBlocks = 3 ;
		int i1;
		
		i1 =1;
		LevelController.block_l1 [i1] = 1.15f *adjustment ;
		LevelController.block_t1 [i1] = 0.2f ;
		LevelController.block_d1 [i1] = 3.5f ; 
		LevelController.block_color [i1]=1;
		LevelController.block_type [i1]=1 ;
		LevelController.n_algorithm [i1]=3 ;
		// xAM and yAMM are both used as heights above ybase: 3.5 for the bottom corner and 6.5 for
		// the two top corners.
		float xAM = 3.5f ;
		float yAMM = 6.5f ;
		LevelController.x_algorithm [i1,0]=0 ;
		LevelController.y_algorithm [i1,0]=LevelController.ybase + xAM ;
		LevelController.t_algorithm [i1,1]=ts;
		
		LevelController.x_algorithm [i1,1]=2.5f ;
		LevelController.y_algorithm [i1,1]=LevelController.ybase + yAMM ;
		LevelController.t_algorithm [i1,2]=ts;
		
		LevelController.x_algorithm [i1,2]=-2.5f ;
		LevelController.y_algorithm [i1,2]=LevelController.ybase + yAMM ;
		LevelController.t_algorithm [i1,3]=ts;
		
		LevelController.x_algorithm [i1,3]=0 ;
		LevelController.y_algorithm [i1,3]=LevelController.ybase + xAM ;
		
		
		i1 += 1 ;
		// Copying block 1's length keeps the three blocks the same size in either mode.
		LevelController.block_l1 [i1] = LevelController.block_l1 [1] ;
		LevelController.block_t1 [i1] = 0.2f ;
		LevelController.block_d1 [i1] = 3.5f ; 
		LevelController.block_color [i1]=1;
		LevelController.block_type [i1]=1 ;
		LevelController.n_algorithm [i1]=3 ;
		
		LevelController.x_algorithm [i1,0]=2.5f ;
		LevelController.y_algorithm [i1,0]=LevelController.ybase + yAMM ;
		LevelController.t_algorithm [i1,1]=ts;
		
		LevelController.x_algorithm [i1,1]=-2.5f ;
		LevelController.y_algorithm [i1,1]=LevelController.ybase + yAMM ;
		LevelController.t_algorithm [i1,2]=ts;
		
		LevelController.x_algorithm [i1,2]=0 ;
		LevelController.y_algorithm [i1,2]=LevelController.ybase + xAM ;
		LevelController.t_algorithm [i1,3]=ts;
		
		LevelController.x_algorithm [i1,3]=2.5f ;
		LevelController.y_algorithm [i1,3]=LevelController.ybase + yAMM ;
		
		i1 += 1 ;
		LevelController.block_l1 [i1] = LevelController.block_l1 [1] ;
		LevelController.block_t1 [i1] = 0.2f ;
		// block_d1 is 6.5 for block 3 and 3.5 for the others; these values are set separately from
		// the waypoints below.
		LevelController.block_d1 [i1] = 6.5f ; 
		LevelController.block_color [i1]=1;
		LevelController.block_type [i1]=1 ;
		LevelController.n_algorithm [i1]=3 ;
		
		LevelController.x_algorithm [i1,0]=-2.5f ;
		LevelController.y_algorithm [i1,0]=LevelController.ybase + yAMM ;
		LevelController.t_algorithm [i1,1]=ts;
		
		LevelController.x_algorithm [i1,1]=0 ;
		LevelController.y_algorithm [i1,1]=LevelController.ybase + xAM ;
		LevelController.t_algorithm [i1,2]=ts;
		
		LevelController.x_algorithm [i1,2]=2.5f ;
		LevelController.y_algorithm [i1,2]=LevelController.ybase + yAMM ;
		LevelController.t_algorithm [i1,3]=ts;
		
		LevelController.x_algorithm [i1,3]=-2.5f ;
		LevelController.y_algorithm [i1,3]=LevelController.ybase + yAMM ;
		
		
		

	}
}
