/*
 * Sets up a level with six pins and one block that goes once around a circle of radius r centred
 * at (x0, ybase + d1), starting on the circle's right edge and moving in twenty equal steps.
 */
using UnityEngine;

public class Level_A55 : MonoBehaviour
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
		// Each step takes 2.0 / 20 = 0.1, so one lap lasts 2.0.
		float wait_time = 2.0f / n;
		float dart_time = 0.2f;
		
		float x0 = 0f;
		
		ii = 0;
		LevelController.x_algorithm[j, ii] = x0 + r;
		LevelController.y_algorithm[j,ii] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j, ii + LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		LevelController.n_algorithm [j] = n;
		
		// Steps are 18 degrees apart. At i = 20 the angle is 360, so the last point matches the
		// start at (x0 + r, ybase + d1).
		float deg_cons = (360.0f / n);
		
		for (int i = 1; i <= n; i++)
		{
			ii ++;
			float deg = i * deg_cons;
			LevelController.t_algorithm[j, ii] = wait_time;
			LevelController.x_algorithm[j, ii] = x0 + r * Mathf.Cos (deg / 180.0f * Mathf.PI);
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j]  + r * Mathf.Sin  (deg / 180.0f * Mathf.PI);
			// With n_algorithm[j] set to 20, these entries go to columns 21 through 40.
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
		}
	}
	
}
