/*
 * Loads five pins and one block that sweeps right along three rows at ybase+3.5, +5.2 and +6.9,
 * snapping back left between rows and finally returning to its start. Its seven waypoints use
 * n_algorithm = 6 directly, with no halving. hasDouleTime is not assigned here, so it keeps
 * whatever LevelController already holds.
 */
using UnityEngine;

public class Level_A49 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration
		
		LevelController.numOfPins = 5;
		for(int i=1;i<=LevelController.numOfPins;i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		
		// Block Configuration
		
		float dt_move = 1.3f;
		// The 0.0001 entries mark the leftward returns and are tiny next to the 1.3 given to each
		// 8-unit rightward sweep.
		float dt_roll = 0.0001f;

		LevelController.numOfBlocks = 1;
		
		int k = 1;
		int n_data = 6;
		LevelController.block_l1[k] = 2.2f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 3.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		
   
		// Six segments link waypoints 0 to 6, and count+6 addresses the second half of the t row,
		// indices 6 to 12.
		LevelController.n_algorithm[k] = n_data;
		
		
		float dx = 4.0f;
		float dy = 1.7f;
		
		int count = 0;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		// This second-half entry shares index 6 with the last waypoint's t entry; both are
		// dt_roll.
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		// From (4, ybase+3.5) the block goes back to x=-4 and rises dy=1.7, putting it at the
		// start of the second row.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		// 2*dy places the third row 3.4 above the first.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		// Returning to (-4, ybase+3.5) repeats waypoint 0.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
	
	}	
}
