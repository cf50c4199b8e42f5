/*
 * Loads six pins and one block that travels a closed path. It goes right along a chord at
 * ybase+5.2, down a diagonal to (0, ybase+3.5), straight up to (0, ybase+6.9), then down the other
 * diagonal to its start. Each t is the leg's length times dx/dy ≈ 0.353, so distance per t stays
 * near 2.83 on every leg except the vertical one.
 */
using UnityEngine;

public class Level_A52 : MonoBehaviour {
	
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
		
		float dt_roll = 0.2f;

		LevelController.numOfBlocks = 1;
		
		int k = 1;
		int n_data = 4;
		LevelController.block_l1[k] = 2.2f;
		LevelController.block_t1[k] = 0.2f;
		LevelController.block_d1[k] = 3.5f;
		LevelController.block_color[k] = 1;
		LevelController.block_type[k] = 1;
		

		// With n_algorithm = 4, the waypoints run 0 to 4 and the second half of the t row takes
		// indices 4 to 8.
		LevelController.n_algorithm[k] = n_data;
		
		
		float dx = 0.6f;
		float dy = 1.7f;
		float dz = 1.7f;
		// d is the diagonal length, 1.7·√2 ≈ 2.404, the distance between a chord end and either
		// end of the vertical leg.
		float d= Mathf.Sqrt(Mathf.Pow(dy,2) +Mathf.Pow(dz,2));
		
		int count = 0;
		LevelController.x_algorithm[k,count] = -dy;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k]+dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		
		// dx/dy*2*dy simplifies to 2*dx = 1.2 for the 3.4-unit chord.
		LevelController.t_algorithm[k,count] = dx/dy*2*dy;
		LevelController.x_algorithm[k,count] = dy;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k]+dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		// 0.6/1.7 × 2.404 gives about 0.849 for this diagonal.
		LevelController.t_algorithm[k,count] = dx/dy*d;
		LevelController.x_algorithm[k,count] = 0;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		// The extra 0.2 factor gives 0.24 for 3.4 units, five times the distance per t of the
		// other legs.
		LevelController.t_algorithm[k,count] = dx/dy*2*dz*0.2f;
		LevelController.x_algorithm[k,count] = 0;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k]+2*dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		// This diagonal also takes about 0.849 and ends on waypoint 0's position.
		LevelController.t_algorithm[k,count] = dx/dy*d;
		LevelController.x_algorithm[k,count] = -dy;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k]+dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
	
	}	
}
