/*
 * Sets up one level by writing fixed values into LevelController's static arrays when ReadLevel is
 * called. It creates 15 pins that all get the same dart_ values, then 3 blocks whose paths are
 * written as entries 0 through n_algorithm of x_algorithm, y_algorithm and t_algorithm. All three
 * blocks visit the same three points, (0, ybase+3.5), (2.5, ybase+5.5) and (-2.5, ybase+5.5), in
 * the same cyclic order. Each block starts at a different point and ends where it started.
 */
using UnityEngine;

public class Level_A7: MonoBehaviour {

	public void ReadLevel() {
			LevelController.numOfPins = 15;

		// Pins are indexed from 1 to numOfPins inclusive, so index 0 is not written and each dart_
		// array needs at least 16 slots here.
		for (int i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i]=0.5f;			
			LevelController.dart_t1[i]=0.1f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1.0f;
		}

		// Every t_algorithm entry below uses this one t, so changing it retimes all three blocks
		// together.
		float t = 2.0f;

		LevelController.numOfBlocks=3;
		
		
		int item = 1;
		LevelController.block_l1[item] = 1f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 3.5f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		// An n_algorithm of 3 goes with four entries, 0 to 3; entry 0 gets only x and y, with no
		// t_algorithm value.
		LevelController.n_algorithm[item] = 3;
		LevelController.x_algorithm[item,0] = 0f;
		// The y values in this file are literal offsets from ybase and never read block_d1.
		LevelController.y_algorithm[item,0] = LevelController.ybase+3.5f;
		LevelController.t_algorithm[item,1] = t;
		LevelController.x_algorithm[item,1] = 2.5f;
		LevelController.y_algorithm[item,1] = LevelController.ybase+5.5f;
		LevelController.t_algorithm[item,2] = t;
		LevelController.x_algorithm[item,2] = -2.5f;
		LevelController.y_algorithm[item,2] = LevelController.ybase+5.5f;
		LevelController.t_algorithm[item,3] = t;
		LevelController.x_algorithm[item,3] = 0f;
		LevelController.y_algorithm[item,3] = LevelController.ybase+3.5f;
		

		item = 2;
		LevelController.block_l1[item] = 1f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 3.5f;		
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 3;
		LevelController.x_algorithm[item,0] = 2.5f;
		LevelController.y_algorithm[item,0] = LevelController.ybase+5.5f;
		LevelController.t_algorithm[item,1] = t;
		LevelController.x_algorithm[item,1] = -2.5f;
		LevelController.y_algorithm[item,1] = LevelController.ybase+5.5f;
		LevelController.t_algorithm[item,2] = t;
		LevelController.x_algorithm[item,2] = 0f;
		LevelController.y_algorithm[item,2] = LevelController.ybase+3.5f;
		LevelController.t_algorithm[item,3] = t;
		LevelController.x_algorithm[item,3] = 2.5f;
		LevelController.y_algorithm[item,3] = LevelController.ybase+5.5f;

		item++;
		LevelController.block_l1[item] = 1f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 6.5f;	
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 3;
		LevelController.x_algorithm[item,0] = -2.5f;
		LevelController.y_algorithm[item,0] = LevelController.ybase+5.5f;
		LevelController.t_algorithm[item,1] = t;
		LevelController.x_algorithm[item,1] = 0f;
		LevelController.y_algorithm[item,1] = LevelController.ybase+3.5f;
		LevelController.t_algorithm[item,2] = t;
		LevelController.x_algorithm[item,2] = 2.5f;
		LevelController.y_algorithm[item,2] = LevelController.ybase+5.5f;
		LevelController.t_algorithm[item,3] = t;
		LevelController.x_algorithm[item,3] = -2.5f;
		LevelController.y_algorithm[item,3] = LevelController.ybase+5.5f;
		

		
		
	}

	

	
	

	
}
