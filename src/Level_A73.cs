/*
 * Builds a level of 8 pins and two blocks sharing block_d1 6.2. Block 1 circles a rectangle 4.4
 * wide and 2 tall, and block 2 shuttles between x = -1.2 and 1.2 three units below block_d1.
 * ReadLevel writes all of this into LevelController's static arrays.
 */
using UnityEngine;

public class Level_A73: MonoBehaviour {
	
	public void ReadLevel() {

		LevelController.numOfPins = 0;
		int ps;
		ps = 8;
		LevelController.numOfPins += ps;
		int i;

		// The loop starts at numOfPins - ps, which is 0 here, and runs to 8 inclusive, so nine
		// entries are written, index 0 included.
		for (i = LevelController.numOfPins - ps; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i]=0.5f;			
			LevelController.dart_t1[i]=0.22f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1.0f;
		}
		
		
		LevelController.numOfBlocks=2;



		
		int item = 1;

		float x = 2.2f;
		float y = 1.0f;
		LevelController.block_l1[item] = 1.6f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 6.2f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 4;

		float t = 1.6f;
		float t_temp = 0.2f;

		i=0;
		LevelController.x_algorithm[item,i] = x;
		// Block 1's rows sit at block_d1 ± y, that is ybase + 5.2 and ybase + 7.2.
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item] - y;
		LevelController.rot_algorithm[item,i] = 0f;



		i++;
		// Vertical sides of 2.0 take t_temp 0.2, while the 4.4-wide horizontal sides take t 1.6.
		// That is 10 per unit of t vertically and 2.75 horizontally.
		LevelController.t_algorithm[item,i] = t_temp;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item] + y;
		LevelController.rot_algorithm[item,i] = 0f;

		
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item] + y;
		LevelController.rot_algorithm[item,i] = 0f;

		i++;
		LevelController.t_algorithm[item,i] = t_temp;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item] - y;
		LevelController.rot_algorithm[item,i] = 0f;

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item] - y;
		LevelController.rot_algorithm[item,i] = 0f;



		item = 2;
		// x, y and t are reassigned for block 2 only after block 1's entries are written; moving
		// this earlier would change block 1.
		x = 1.2f;
		y = -3f;
		LevelController.block_l1[item] = 0.8f;
		LevelController.block_t1[item] = 0.2f;
		// block_d1 is copied from block 1, so block 2's row is ybase + 6.2 - 3 = ybase + 3.2.
		// rot_algorithm is not written for this block.
		LevelController.block_d1[item] = LevelController.block_d1[1];
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 2;
		
		t = 1.3f;
		i=0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;

		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;

		
		i++;
		LevelController.t_algorithm[item,i] = t;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item]+y;
		
		
	}
}
