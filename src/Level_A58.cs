/*
 * Sets up a level with eight pins and two blocks that sweep left and right around x = 0, the wider
 * block above the narrower one. Each path goes start, +size_x, -size_x and back to start. The long
 * crossing gets twice the wait time, so each block moves at the same speed on every segment.
 */
using UnityEngine;

public class Level_A58 : MonoBehaviour
{
	 
	public void ReadLevel()
	{



		LevelController.numOfPins = 0;
		
		// n0 is added to a running pin count. The loop then writes indices numOfPins - n0 through
		// numOfPins, here 0 to 8, so slot 0 is written as well.
		int n0;
		n0 = 8;
		LevelController.numOfPins += n0; 
		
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
		LevelController.block_l1[j] = 2.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.0f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		// Three segments follow the start point at index 0. No rotation or second time table is
		// written for either block.
		LevelController.n_algorithm[j] = 3;
		wait_time = 1.4f;
		size_x = 2.2f;
		// size_y lifts this block 2 units above block 2, to ybase + 6 against ybase + 4.
		size_y = 2f;
		
		n = 0;
		LevelController.x_algorithm[j, n] = 0;
		LevelController.y_algorithm[j,n] = LevelController.ybase + LevelController.block_d1[j] + size_y;
		
		n++;
		LevelController.t_algorithm[j,n] = wait_time;
		LevelController.x_algorithm[j, n] = size_x;
		LevelController.y_algorithm[j,n] =  LevelController.ybase + LevelController.block_d1[j]+size_y;

		n++;
		// The crossing from +2.2 to -2.2 is twice the distance of the other moves, so it gets
		// twice the time. One cycle takes 1.4 + 2.8 + 1.4 = 5.6.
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
		LevelController.n_algorithm[j] = 3;
		// With half of block 1's wait time over the same 2.2 swing, this block has a 2.8 cycle. It
		// makes exactly two passes for each pass of block 1, so if both start together they meet
		// at x = 0 every 5.6.
		wait_time = 0.7f;
		size_x = 2.2f;
		size_y = 0f;
		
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
		
		
		
		
		
	
	}
	
}
