/*
 * Fills LevelController's shared static tables with one level: ten identical pins and a single
 * block that follows a nine-point path. ReadLevel only writes these static arrays and counts, so
 * any code that reads them afterwards sees this level, and entries beyond the counts set here keep
 * whatever they held before. The block climbs through three rows and comes back down, changing
 * direction on each row.
 */
using UnityEngine;

public class Level_A54 : MonoBehaviour
{
	 
	public void ReadLevel()
	{

		LevelController.numOfPins = 10;
		// Pins are indexed from 1 to numOfPins, so slot 0 of each dart array is not written here.
		for (int i = 1; i <=LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
			
		}

		
		
		LevelController.numOfBlocks = 1;
		
		int j =1;
		LevelController.block_l1[j] = 2.2f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		// Eight segments follow the start point, so waypoint indices 0 through 8 are filled; index
		// 0 gets no duration because it is the starting position.
		LevelController.n_algorithm[j] = 8;
		
		int ii;
		float wait_time = 1.3f;
		float size_x = 1.7f;
		float size_y = 1.7f;
		// Row height and half-width are both 1.7, so each row spans x from -1.7 to 1.7 and the
		// rows sit 1.7 apart.
		float dart_time = 0.2f;
		
		ii = 0;
		LevelController.x_algorithm[j, ii] = -size_x;
		LevelController.y_algorithm[j, ii] = LevelController.ybase + LevelController.block_d1[j]+0;
		// The second time table shares this row of t_algorithm, offset by n_algorithm[j]: point
		// ii's entry lands in column ii + 8, so point 8 reaches column 16.
		LevelController.t_algorithm[j, ii + LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		
		ii ++;
		// Every horizontal move covers 3.4 units but with different durations: 0.78 here, 1.04 on
		// the middle row and 1.3 on the top row. The block is therefore fastest on this first row.
		LevelController.t_algorithm[j, ii] = wait_time*3.0f/5.0f;
		LevelController.x_algorithm[j, ii] = size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ 0;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		
		ii ++;
		LevelController.t_algorithm[j, ii] = dart_time;
		LevelController.x_algorithm[j, ii] = size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ size_y*1;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		// Rotation 180 is used on the middle row, where the block moves from x = 1.7 to x = -1.7;
		// the bottom and top rows use 0.
		LevelController.rot_algorithm[j,ii] = 180;
		
		
		ii ++;
		LevelController.t_algorithm[j, ii] = wait_time*4.0f/5.0f;
		LevelController.x_algorithm[j, ii] = -size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ size_y*1;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 180;
		
		
		ii ++;
		LevelController.t_algorithm[j, ii] = dart_time;
		LevelController.x_algorithm[j, ii] = -size_x;
		// The top row is at ybase + d1 + 3.4, two row heights above the start.
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j] + size_y*2;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		
		ii ++;
		LevelController.t_algorithm[j, ii] = wait_time;
		LevelController.x_algorithm[j, ii] = size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ size_y*2;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		
		ii ++;
		LevelController.t_algorithm[j, ii] = dart_time;
		LevelController.x_algorithm[j, ii] = size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ size_y*1;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 180;
		
		
		ii ++;
		LevelController.t_algorithm[j, ii] = wait_time*4.0f/5.0f;
		LevelController.x_algorithm[j, ii] = -size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ size_y*1;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 180;
		
		
		ii ++;
		// This last point equals the start point, which closes the loop. One full pass takes 0.78
		// + 1.04 + 1.3 + 1.04 plus four hops of 0.2 each, 4.96 in total.
		LevelController.t_algorithm[j, ii] = dart_time;
		LevelController.x_algorithm[j, ii] = -size_x;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]+ 0;
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
	}
	
}
