/*
 * Sets up a level with four pins and four short blocks that run around the same rectangle, each
 * starting at a different corner. The rectangle spans x = ±1.9 and rises 3.0 from ybase + 4.5.
 * Every block takes 1.6 s per edge and travels in the same direction. After one edge, each block
 * stands where another began, so the four stay one corner apart.
 */
using UnityEngine;

public class Level_B5 : MonoBehaviour {

	public Level_B5()
	{

	}
	
	public void ReadLevel( )
	{
			
		LevelController.numOfPins = 4;
		
		for (int i = 1; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.numOfBlocks = 4;

		// Slots 1 to 4 hold the block indices 3, 4, 1, 2.
		LevelController.block_Make_Order[1] = 3;
		LevelController.block_Make_Order[2] = 4;
		LevelController.block_Make_Order[3] = 1;
		LevelController.block_Make_Order[4] = 2;
		
		int block_i ;
		
		float rw = 1.9f;
		// Height of the rectangle above each block's base. The horizontal edges are 2 × rw = 3.8
		// long, yet every edge gets the same time. Blocks therefore move faster along the top and
		// bottom (3.8 / 1.6 ≈ 2.38 units/s) than on the sides (3.0 / 1.6 = 1.875 units/s).
		float diag_center_point = 3.0f;
		
		block_i = 1;
		
		
		LevelController.block_l1 [block_i] =  0.4f;
		LevelController.block_t1 [block_i] = 0.2f;
		LevelController.block_d1 [block_i] = 4.5f;
		LevelController.block_color [block_i] = 1;
		LevelController.block_type [block_i] = 1;
		
		// Four edges give five points, 0 to 4. Point 0 sets only a position, and the last point
		// repeats it.
		LevelController.n_algorithm [block_i] = 4;
		
		int n ;
		float ttime = 1.6f;
		
		n = 0;
		
		// Block 1 starts at the lower-left corner. It goes up the left side, across the top, down
		// the right side and back along the bottom.
		LevelController.x_algorithm [block_i,n] = -rw;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		
		block_i = 2;
		
		// Blocks 2 to 4 copy block 1's length of 0.4. Block 1 must be filled first, and changing
		// its length changes all four.
		LevelController.block_l1 [block_i] = LevelController.block_l1 [1];
		LevelController.block_t1 [block_i] = 0.2f;
		LevelController.block_d1 [block_i] = 4.5f;
		LevelController.block_color [block_i] = 1;
		LevelController.block_type [block_i] = 1;
		
		LevelController.n_algorithm [block_i] = 4;
		
		n = 0;

		// Block 2 starts at the lower-right corner, which block 1 reaches after three edges, and
		// first moves left along the bottom. After one edge it is at block 1's start.
		LevelController.x_algorithm [block_i,n] = rw;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		
		block_i = 3;
		
		LevelController.block_l1 [block_i] = LevelController.block_l1 [1];
		LevelController.block_t1 [block_i] = 0.2f;
		LevelController.block_d1 [block_i] = 4.5f;
		LevelController.block_color [block_i] = 1;
		LevelController.block_type [block_i] = 1;
		
		LevelController.n_algorithm [block_i] = 4;
		
		n = 0;
		
		// Block 3 starts at the upper-left corner, where block 1 is after one edge, and first
		// moves right along the top.
		LevelController.x_algorithm [block_i,n] = -rw;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point ;
		
		block_i = 4;
		
		LevelController.block_l1 [block_i] =LevelController.block_l1 [1];
		LevelController.block_t1 [block_i]= 0.2f;
		LevelController.block_d1 [block_i] = 4.5f;
		LevelController.block_color [block_i] = 1;
		LevelController.block_type [block_i] = 1;
		
		LevelController.n_algorithm [block_i] = 4;
		
		n = 0;
		
		// Block 4 starts at the upper-right corner, where block 1 is after two edges. It first
		// moves down the right side, and its last point closes the loop at that corner.
		LevelController.x_algorithm [block_i,n] = rw;
		LevelController.y_algorithm [block_i,n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = -rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point ;
		n++;
		LevelController.t_algorithm [block_i, n] = ttime;
		LevelController.x_algorithm [block_i, n] = rw;
		LevelController.y_algorithm [block_i, n] = LevelController.ybase + LevelController.block_d1 [block_i] + diag_center_point;

	}
	
}
