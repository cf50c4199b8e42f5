/*
 * Loads six pins and one block that zigzags up through three rows 1.7 apart and back down, between
 * x=-1.7 and 1.7, ending where it started. Each row gets its own horizontal time, scaled from
 * dt_move, while every 1.7 vertical step takes dt_roll.
 */
using UnityEngine;

public class Level_A51 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration
		
		LevelController.numOfPins = 6;
		for(int i=1;i<=LevelController.numOfPins;i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] =1.0f;
		}
		
		
		// Block Configuration
		
		float dt_move = 1.3f;
		// At 0.2, dt_roll gives the vertical steps a visible length rather than the 0.0001 of the
		// sweep layouts; it also fills every second-half t entry.
		float dt_roll = 0.2f;

		LevelController.numOfBlocks = 1;
		
		int k = 1;
		int n_data = 8;
		LevelController.block_l1[k] = 2.2f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 3.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		

		// Eight segments run over waypoints 0 to 8, and the second half of the t row spans indices
		// 8 to 16. Index 8 receives dt_roll from both waypoint 0 and the last waypoint.
		LevelController.n_algorithm[k] = n_data;
		
		
		float dx = 1.7f;
		float dy = 1.7f;
		
		int count = 0;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		// 1.3*0.6 = 0.78 for 3.4 units is about 4.36 per t, the fastest horizontal leg.
		LevelController.t_algorithm[k,count] = dt_move*0.6f;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		// 1.3*0.8 = 1.04 gives about 3.27 per t on the middle row.
		LevelController.t_algorithm[k,count] = dt_move*0.8f;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		// The top row uses dt_move unscaled, 1.3 for 3.4 units, about 2.62 per t, the slowest leg.
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = dx;
		// The descent mirrors the climb: down the right side to the middle row, left along it with
		// the same 0.8 factor, then down to the start.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 1*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move*0.8f;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 1*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
	
	}	
}
