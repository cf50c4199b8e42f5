/*
 * Sets up a level with six pins and two blocks at different heights. Block 1 swings ±2.2 around 0
 * at ybase + 6. Block 2, at ybase + 4, crosses from -3.8 to 3.8 and then returns to -3.8 almost
 * instantly, so it is seen moving in one direction only. A log line marks when the level is read.
 */
using UnityEngine;

public class Level_A61 : MonoBehaviour
{
	 
	public void ReadLevel()
	{
		Debug.Log("Reading 61");

		LevelController.numOfPins = 0;
		
		int n0;
		n0 = 6;
		LevelController.numOfPins += n0; 
		
		// Writes indices 0 through 6, one more entry than n0.
		for (int i = LevelController.numOfPins - n0 ; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
		}

		LevelController.numOfBlocks = 2;
		
		int j;
		int n;
		float wait_time;
		float size_x;
		float size_y;
		
		j =1;
		LevelController.block_l1[j] = 1.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 3;
		// One cycle of block 1 is 0.7 + 1.4 + 0.7 = 2.8.
		wait_time = 0.7f;
		size_x = 2.2f;
		size_y = 2f;
		
		n = 0;
		LevelController.x_algorithm[j, n] = 0;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+size_y;

		n++;
		LevelController.t_algorithm[j,n] = 2 * wait_time;
		LevelController.x_algorithm[j, n] = - size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+ size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = 0;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j] + size_y; 
		
		
		j =2;
		
		LevelController.block_l1[j] = 1.25f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		// Block 2 has only two segments: a slow crossing and a return to its start.
		LevelController.n_algorithm[j] = 2;
		wait_time = 1.2f;
		// The end points at ±3.8 reach further out than block 1's swing of ±2.2.
		size_x = 3.8f;
		size_y = 0f;
		
		n = 0;
		
		LevelController.x_algorithm[j, n] = -size_x;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+size_y;
		n++;
		// A duration of 0.0001 turns the return from 3.8 to -3.8 into an effective jump. The block
		// reappears at the left end almost at once, so each visible crossing lasts about 1.2.
		LevelController.t_algorithm[j,n] = 0.0001f;
		LevelController.x_algorithm[j, n] = -size_x;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
	}
	
}
