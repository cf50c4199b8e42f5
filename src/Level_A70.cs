/*
 * Builds a level of 8 pins and four blocks that all run around one rectangle, with x from -2.2 to
 * 2.2 and y from ybase+4.5 to ybase+7.5. ReadLevel writes straight into LevelController's static
 * arrays. Each block gets entries 0 through 4 of x_algorithm, y_algorithm and rot_algorithm, plus
 * t_algorithm for entries 1 to 4. Every block follows the corner order bottom-left, top-left,
 * top-right, bottom-right, but each starts at a different corner. Each block's last entry repeats
 * its first, so the path closes.
 */
using UnityEngine;

public class Level_A70: MonoBehaviour {

	public void ReadLevel() {
			LevelController.numOfPins = 8;

		int i;
		// The loop runs to numOfPins inclusive and starts at 1, so each dart_ array must hold at
		// least numOfPins + 1 slots.
		for (i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i]=0.8f;			
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1.0f;
		}

		LevelController.numOfBlocks=4;

		int item;

		// x is the half-width and y the height of the rectangle shared by all four blocks; editing
		// them resizes every path together.
		float x = 2.2f;
		float y = 3.0f;

		item = 1;
		LevelController.block_l1[item] = 0.5f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 4.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 4;
		
		i=0;
		// t is declared in block 1's section but reused for every segment of all four blocks, each
		// 0.9.
		float t=0.9f;

		LevelController.x_algorithm[item,i] = -x;
		// block_d1 must be set above before this line, because every y_algorithm value reads it
		// back. For block 1 the bottom row is ybase + 4.5 and the top row is ybase + 4.5 + 3.0 =
		// ybase + 7.5.
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;

		
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		// Throughout the file, rot_algorithm is 180 on top-row corners and 0 on bottom-row
		// corners.
		LevelController.rot_algorithm[item,i] = 180f;

		
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;

		// Entry 4 returns to entry 0's corner, (-2.2, bottom row), closing the loop.
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;

		

		
		item =2;
		// Blocks 2 to 4 copy block_l1 from block 1, so the 0.5 set there applies to all four.
		LevelController.block_l1[item] = LevelController.block_l1[1];
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 4.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 4;
		
		i=0;
		// Block 2 starts at the bottom-right corner and then follows the same corner order as
		// block 1.
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;

		
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;


		

		item =3;
		LevelController.block_l1[item] = LevelController.block_l1[1];
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 4.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 4;
		
		i=0;
		// Block 3 starts at the top-left corner.
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;

		
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;


		

		item =4;
		LevelController.block_l1[item] = LevelController.block_l1[1];
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 4.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 4;
		
		i=0;
		// Block 4 starts at the top-right corner and, like the others, ends on it.
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		LevelController.rot_algorithm[item,i] = 0f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item] + y;
		LevelController.rot_algorithm[item,i] = 180f;
		

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		LevelController.rot_algorithm[item,i] = 180f;
		

		
		
	}

}
