/*
 * Sets up a level of 5 pins (4 in easy mode) and two blocks that slide sideways at heights ybase +
 * 3.0 and ybase + 7.5, writing into LevelController's static arrays. Each block moves at one
 * steady speed to one edge, jumps to the opposite edge, and returns to its start.
 */
using UnityEngine;

public class Level_B43 : MonoBehaviour
{	
	public void ReadLevel()
	{	

		//Pins
		LevelController.numOfPins = 5;
		if(LevelController.isEasyfiedLevel){ LevelController.numOfPins=4;}
		for(int i=1; i<=LevelController.numOfPins; i++)
		{	
			LevelController.dart_l1[i] = 0.9f;	LevelController.dart_t1[i] = 0.3f;	
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}


		//Blocks
		LevelController.numOfBlocks = 2;
		int i1 = 1;
		LevelController.block_l1[i1] = 1.2f; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 3.0f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 3;

		int j;
		float ta=0.7f;
		float xma = 4.5f;
		float x1=0.6f;
		// t is the time to cover x1 at the speed that crosses xma in ta: 0.6 / 4.5 × 0.7 ≈ 0.093.
		// The first leg, from -0.6 to 4.5 (5.1 units), takes ta + t ≈ 0.793. The last leg, from
		// -4.5 to -0.6 (3.9 units), takes ta - t ≈ 0.607. Both match that speed.
		float t = x1/xma*ta;
		j = 0;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = ta+t;
			LevelController.x_algorithm[i1,j] = xma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			// A near-zero time makes the move from one edge to the other effectively instant.
			LevelController.t_algorithm[i1,j] = 0.0001f;
			LevelController.x_algorithm[i1,j] = -xma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = ta-t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];


		i1 = 2;
		LevelController.block_l1[i1] = 1.2f; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 7.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 3;

		 t = x1/xma*ta;
		 j = 0;
			 // Block 2 mirrors block 1: it starts at +0.6, heads left, jumps from -4.5 to +4.5 and
			 // returns.
			 LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			 j++;
			 LevelController.t_algorithm[i1,j] = ta+t;
			 LevelController.x_algorithm[i1,j] = -xma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			 j++;
			 LevelController.t_algorithm[i1,j] = 0.0001f;
			 LevelController.x_algorithm[i1,j] = xma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			 j++;
			 LevelController.t_algorithm[i1,j] = ta-t;
		 	LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];

	
	}
}
