/*
 * Loads nine pins and one block that runs the three-row sweep twice: right along ybase+3.5, +5.2
 * and +6.9, then again, jumping left between rows and ending at its start. Each row's jump point
 * and end point share a rot value. Over the six rows this value alternates 0, 180, 0, 180, 0, 180,
 * so the second pass flips every row compared with the first. hasDouleTime is not assigned here.
 */
using UnityEngine;

public class Level_A50 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration
		
		LevelController.numOfPins = 9;
		// Indices 1 to 9 are filled, so the dart arrays need ten slots.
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
		// dt_roll fills every leftward return and every second-half t entry; 0.0001 is tiny beside
		// the 1.3 of each 8-unit rightward sweep.
		float dt_roll = 0.0001f;

		LevelController.numOfBlocks = 1;
		
		int k = 1;
		// Twelve segments need thirteen waypoints, 0 to 12. n_algorithm takes this value unhalved,
		// so the second half of the t row runs from index 12 to 24 and each t row needs at least
		// 25 slots.
		int n_data = 12;
		LevelController.block_l1[k] = 2.2f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 3.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		

		LevelController.n_algorithm[k] =n_data;
		
		
		float dx = 4.0f;
		float dy = 1.7f;
		
		int count = 0;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		// Index 12 is written here and again as the last waypoint's t entry, both times with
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
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		// Rot 180 starts here on the jump into row two and holds to the end of that row.
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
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
		// After the top row, x jumps to -4 and y drops 3.4 back to the first row, beginning the
		// second pass with rot 180.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		// 1*dy equals dy, putting this row at ybase+5.2 with rot 0, where the first pass had 180.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 1*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 1*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		// The second pass's top row gets 180 where the first pass had 0.
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 180.0f;
		count++;
		
		
		LevelController.t_algorithm[k,count] = dt_roll;
		LevelController.x_algorithm[k,count] = -dx;
		// Waypoint 12 repeats waypoint 0's position and its rot of 0.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
	
	}	
}
