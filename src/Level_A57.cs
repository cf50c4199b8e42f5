/*
 * Sets up a level with six pins and one block that traces a figure eight through its start point
 * x0. It first goes counter-clockwise around a circle of radius r to the left of x0, then
 * clockwise around a circle to the right, with twenty steps per circle.
 */
using UnityEngine;

public class Level_A57 : MonoBehaviour
{
	 
	public void ReadLevel()
	{

		LevelController.numOfPins = 6;
		for (int i = 1; i <= LevelController.numOfPins ; i++)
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
		LevelController.block_l1[j] = 2.0f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		
		int ii;
		int n = 20;
		float r = 1.0f;
		float wait_time = 2.0f / n;
		float dart_time = 0.2f;
		
		float x0 = 0f;
		
		ii = 0;
		LevelController.x_algorithm[j, ii] = x0;
		LevelController.y_algorithm[j,ii] = LevelController.ybase + LevelController.block_d1[j] ;
		LevelController.t_algorithm[j, ii + LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		// This sets forty segments, twenty per circle. The value fixes the column offset (ii + 40)
		// that the second time table uses in both loops.
		LevelController.n_algorithm [j] = 2 * n;
		
		float deg_cons = (360.0f / n);
		
		for (int i = 1; i <= n; i++)
		{
			ii ++;
			float deg = i * deg_cons;
			LevelController.t_algorithm[j, ii] = wait_time;
			// The circle's centre is x0 - r, so at 0 and 360 degrees the point is at x0. The first
			// loop therefore ends back at the start, at index 20.
			LevelController.x_algorithm[j, ii] = x0 - r  +  r * Mathf.Cos (deg / 180.0f * Mathf.PI);
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]  + r * Mathf.Sin  (deg / 180.0f * Mathf.PI);
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
		}
		
		for (int i = 1; i <= n; i++)
		{
			ii ++;
			// The angle runs from 162 down to -180 around centre x0 + r. At ±180 degrees the point
			// is at x0, so this circle also begins and ends at the start point, reached at index
			// 40.
			float deg = - i * deg_cons + 180f;
			LevelController.t_algorithm[j, ii] = wait_time;
			LevelController.x_algorithm[j, ii] = x0  + r + r * Mathf.Cos (deg / 180.0f * Mathf.PI);
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]  + r * Mathf.Sin  (deg / 180.0f * Mathf.PI);
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
		}
		
		// ii equals 2n = 40 here, so this assignment leaves n_algorithm[j] unchanged.
		LevelController.n_algorithm [j] = ii;
	}
}
