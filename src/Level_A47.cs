/*
 * Fills LevelController's static tables for one level: five identical pins, then one block moved
 * along five waypoints that trace two diagonal crossings joined by short vertical rises. Only
 * fields are assigned, so entries it does not touch keep their earlier values.
 */
using UnityEngine;

public class Level_A47 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration
		
		LevelController.numOfPins = 5;
		// Pins occupy indices 1 to numOfPins inclusive, so each dart array needs numOfPins+1
		// slots.
		for(int i=1;i<=LevelController.numOfPins;i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		
		// Block Configuration
		
		float dt_move = 1.1f;
		float dt_step = 0.2f;

		LevelController.numOfBlocks = 1;
		
		int k = 1;
		int n_data = 8;
		LevelController.block_l1[k] = 1.8f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 6.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		

		// Eight halved gives four segments over waypoints 0 to 4; t entries from index 4 upward
		// hold a second per-waypoint value, reached as count+4.
		LevelController.n_algorithm[k] = n_data/2;
		LevelController.hasDouleTime = true;
		
		float dx = 1.4f;
		float dy = -3.5f;
		
		int count = 0;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		// Index 4 is also the t entry written with the last waypoint; both writes store dt_step,
		// so they agree.
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = -dx;
		// Because dy is negative, this point lies at ybase+3.0, which is 3.5 below the start
		// height of ybase+6.5.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_step;
		LevelController.x_algorithm[k,count] = -dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_move;
		LevelController.x_algorithm[k,count] = dx;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + dy;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dt_step;
		LevelController.x_algorithm[k,count] = dx;
		// The last waypoint repeats waypoint 0's position.
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_step;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
	
	}
}
