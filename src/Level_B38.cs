/*
 * Sets up a ten-dart level with one block that sweeps left to right along three stacked rows.
 * ReadLevel writes 13 points, indices 0 to n_algorithm = 12, in pairs: a near-instant jump back to
 * x = −4 at a row's height, then a timed sweep to x = +4. The rows are visited bottom, middle,
 * top, twice over, and the block's rotation is flipped on the second visit to each row. The path
 * ends back at the bottom-left start.
 */
using UnityEngine;

public class Level_B38 : MonoBehaviour {
	
	public Level_B38(){

	}
	
	public void ReadLevel(){
		LevelController.numOfPins = 10;
		for (int m = 1; m <= LevelController.numOfPins; m++) {	
			LevelController.dart_l1[m] = 1.1f;
			LevelController.dart_t1[m] = 0.3f;
			LevelController.dart_t2[m] = 0.05f;
			LevelController.dart_type[m] = 1;
			LevelController.dart_color[m] = 1;
			LevelController.dart_speed[m] = 1f;
		}
		
		LevelController.hasDouleTime = true;
		
		LevelController.numOfBlocks = 1;
		
		int j = 1;
		
		LevelController.block_l1[j] = 2.2f;
		// Easy mode lengthens the block from 2.2 to 2.4.
		if (LevelController.isEasyfiedLevel) {
			LevelController.block_l1[j] = 2.4f;
		}
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 12;
		
		// Easy mode also stretches every sweep time by 1.2, for example t1 from 1.5 to 1.8.
		float rataio = 1;
		if (LevelController.isEasyfiedLevel) {
			rataio = 1.2f;
		}
		
		// Each sweep covers 8 units, so higher rows move slower: 8/1.5 ≈ 5.3, 8/2.1 ≈ 3.8 and
		// 8/2.7 ≈ 3.0 units per time at the normal ratio.
		float t1 = 1.5f * rataio;
		float t2 = 2.1f * rataio;
		 
		float t3 = 2.7f * rataio;
		
		// t4 serves both as the jump time between rows and as the second per-point time stored
		// n_algorithm columns further on.
		float t4 = 0.0001f;
		
		float x,y;
		x = 4.0f;
		y = 1.7f;
		int i = 0;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
		
		i++;
		LevelController.t_algorithm[j, i] = t1;
		LevelController.x_algorithm[j, i] = x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
		
		
		
		
		i++;
		// Jumps to the middle row, 1.7 above the base, with rotation 180 for the first pass.
		LevelController.t_algorithm[j, i] = t4;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 180;
		
		i++;
		LevelController.t_algorithm[j, i] = t2;
		LevelController.x_algorithm[j, i] = x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 180;
		
		
		
		
		i++;
		// Jumps to the top row, 2·1.7 = 3.4 above the base, and sets the rotation back to 0.
		LevelController.t_algorithm[j, i] = t4;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + 2f * y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
		
		i++;
		LevelController.t_algorithm[j, i] = t3;
		LevelController.x_algorithm[j, i] = x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + 2f * y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
		
		

		i++;
		// Back to the bottom row for the second round, now with rotation 180, the opposite of the
		// first pass over this row.
		LevelController.t_algorithm[j, i] = t4;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 180;
		
		i++;
		LevelController.t_algorithm[j, i] = t1;
		LevelController.x_algorithm[j, i] = x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 180;
		
		
		
		
		i++;
		// The second visit to the middle row uses rotation 0, the reverse of points 2 and 3.
		LevelController.t_algorithm[j, i] = t4;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + 1f * y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
		
		i++;
		LevelController.t_algorithm[j, i] = t2;
		LevelController.x_algorithm[j, i] = x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + 1f * y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
		
		
		
		i++;
		// Top row again, this time with rotation 180.
		LevelController.t_algorithm[j, i] = t4;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + 2f * y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 180;
		
		i++;
		LevelController.t_algorithm[j, i] = t3;
		LevelController.x_algorithm[j, i] = x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j] + 2f * y;
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 180;
		
		
		
		i++;
		// Final point 12 equals point 0: bottom left with rotation 0.
		LevelController.t_algorithm[j, i] = t4;
		LevelController.x_algorithm[j, i] = -x;
		LevelController.y_algorithm[j, i] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, i+LevelController.n_algorithm[j]] = t4;
		LevelController.rot_algorithm[j, i] = 0;
	}
}
