/*
 * Loads six pins and one block that goes left along a chord at ybase+5.2, up a diagonal to (0,
 * ybase+6.9), straight down to (0, ybase+3.5), then up the other diagonal to its start. Each t is
 * the leg's length times dx/dy ≈ 0.353, keeping distance per t near 2.83 except on the drop.
 */
using UnityEngine;

public class Level_A53 : MonoBehaviour {
	
	public void ReadLevel() {
		
		// Pins Contiguration
		
		LevelController.numOfPins = 6;
		for(int i=1;i<=LevelController.numOfPins;i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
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
		// d ≈ 2.404 is the diagonal from a chord end at ybase+5.2 to either end of the vertical
		// leg, 1.7 away on both axes.
		float d= Mathf.Sqrt(Mathf.Pow(dy,2) +Mathf.Pow(dz,2));
		
		int count = 0;
		// Unary plus leaves dy unchanged; the path starts at the right end of the chord.
		LevelController.x_algorithm[k,count] = +dy;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k]+dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		
		LevelController.t_algorithm[k,count] = dx/dy*2*dy;
		LevelController.x_algorithm[k,count] = -dy;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k]+dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;	
		
		LevelController.t_algorithm[k,count] = dx/dy*d;
		LevelController.x_algorithm[k,count] = 0;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] + 2*dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		// With the 0.2 factor, the 3.4-unit drop gets 0.24 instead of 1.2.
		LevelController.t_algorithm[k,count] = dx/dy*2*dz*0.2f;
		LevelController.x_algorithm[k,count] = 0;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k];
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
		
		LevelController.t_algorithm[k,count] = dx/dy*d;
		// The last diagonal, also about 0.849, ends back on waypoint 0.
		LevelController.x_algorithm[k,count] = dy;
		LevelController.y_algorithm[k,count] = LevelController.ybase + LevelController.block_d1[k] +dz;
		LevelController.t_algorithm[k,count+LevelController.n_algorithm[k]] = dt_roll;
		LevelController.rot_algorithm[k,count] = 0.0f;
		count++;
	
	}
}
