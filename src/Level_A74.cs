/*
 * Builds a level of 15 pins and three blocks that sweep a stack of three rows, each spanning x
 * from -4.5 to 4.5 at ybase+3.5, +5.2 and +6.9. On each row a block moves right using that row's
 * own t. It then steps left and up to the next row with t0 = 0.0001, wrapping from the top row
 * back to the bottom. The three blocks differ only in their starting row, bottom, middle or top,
 * so they stay a row apart. ReadLevel writes everything into LevelController's static arrays as
 * entries 0 to 6 per block.
 */
using UnityEngine;

public class Level_A74: MonoBehaviour {
	
	public void ReadLevel() {
		LevelController.numOfPins = 15;
		
		int i;
		// Pins are indexed 1 to 15 inclusive; index 0 is not written.
		for (i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i]=1.1f;			
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1.0f;
		}
		
		LevelController.numOfBlocks=3;
		
		int item = 1;

		LevelController.block_l1[item] = 2f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 3.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		// n_algorithm must be set before the entries below, since each entry also indexes
		// t_algorithm by i + n_algorithm[item].
		LevelController.n_algorithm[item] = 6;

		// t1, t2 and t3 go with the bottom, middle and top rows in every block. Over the 9-wide
		// row that gives rates of about 3.9, 4.5 and 5.3 per unit of t, so higher rows run faster.
		float t1 = 2.3f;
		float t2 = 2f;
		float t3 = 1.7f;
		// t0 is the near-zero t used for each step back to x = -4.5.
		float t0 = 0.0001f;
		
		float x = 4.5f;
		// Row heights are block_d1 + k*y for k = 0, 1, 2, that is 3.5, 5.2 and 6.9 above ybase.
		float y = 1.7f;
	
		i=0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		// Besides the entry itself, each step sets t_algorithm[item, i + 6] to t0, so indices 6
		// through 12 all hold t0. This requires the second dimension of t_algorithm to reach index
		// 12.
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		// Odd entries end a rightward sweep at x = 4.5 with that row's t; even entries after 0
		// step back to -4.5 with t0.
		LevelController.t_algorithm[item,i] = t1;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t2;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t3;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		// Entry 6 returns to entry 0's point, closing the cycle through the three rows.
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		



		
		item =2;
		// Blocks 2 and 3 copy block_l1 from block 1, so the 2 set there applies to all three; they
		// also reuse x, y and the t values.
		LevelController.block_l1[item] = LevelController.block_l1[1];
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 3.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 6;

		
		i=0;
		LevelController.x_algorithm[item,i] = -x;
		// Block 2 starts on the middle row, so its sweeps run t2, t3, then t1.
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t2;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t3;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		// The bottom row still takes t1 here; each row keeps its own t whichever block sweeps it.
		LevelController.t_algorithm[item,i] = t1;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;





		item = 3;
		LevelController.block_l1[item] = LevelController.block_l1[1];
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 3.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 6;


		i=0;
		LevelController.x_algorithm[item,i] = -x;
		// Block 3 starts on the top row, so its sweeps run t3, t1, then t2.
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t3;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;

		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		// 0f*y and 1f*y are the bottom and middle rows, written in the same form as the top row's
		// 2.0f*y.
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t1;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+1f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t2;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+1f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
		
		i++;
		LevelController.t_algorithm[item,i] = t0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+2.0f*y;
		LevelController.t_algorithm[item,i + LevelController.n_algorithm[item] ] = t0;
		LevelController.rot_algorithm[item,i] = 0f;
		
	}
}
