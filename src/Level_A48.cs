/*
 * Loads nine identical pins and one block whose five waypoints cross diagonally between x=1.4 and
 * x=-1.4. Each crossing drops 3.5, and the block climbs back in short vertical steps; waypoints 2
 * and 3 carry a rot value of 180.
 */
using UnityEngine;

public class Level_A48 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration
		
		LevelController.numOfPins = 9;
		for(int i=1;i<=LevelController.numOfPins;i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] =1.0f;
		}
		
		
		// Block Configuration
		
		float dt_move = 1.1f;
		// dt_step is used both for the short vertical rises and for every second-half t entry.
		float dt_step = 0.3f;

		LevelController.numOfBlocks = 1;
		
		int k = 1;
		int n_data = 8;
		LevelController.block_l1[k] = 1.8f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 6.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		

		// Halving n_data gives 4, so waypoints 0 to 4 form four segments and count+4 indexes the
		// second half of the t row. Index 4 is written twice, both times with dt_step.
		LevelController.n_algorithm[k] = n_data/2;
		LevelController.hasDouleTime = true;
		
		float dx = 1.4f;
		float dy = -3.5f;
		
		int count = 0;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_step;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		// Rot is 180 here and on the next waypoint and 0 elsewhere, so both ends of the second
		// diagonal, from (-1.4, ybase+6.5) to (1.4, ybase+3.0), share it.
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_step;
		// This waypoint repeats waypoint 0, closing the path with rot back at 0.
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;

	}	
}
