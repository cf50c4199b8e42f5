/*
 * Fills LevelController's shared static arrays with one level layout: a build-order table, a run
 * of identical pins, and four blocks that each trace the same closed rectangle. ReadLevel only
 * writes values, so anything that reads these arrays must run after it. The easy-level flag must
 * already be set, because it is read here. Each block path is a list of waypoints starting at
 * index 0, with a time written for every index from 1, and n_algorithm equal to the last index
 * written.
 */
using UnityEngine;

public class Level_B42 : MonoBehaviour
{	
	public void ReadLevel()
	{	
		// Slots 1 to 4 get a permutation of 1 to 4 (3, 4, 1, 2), and slot 0 is left as it was.
		LevelController.block_Make_Order[1]=3;
		LevelController.block_Make_Order[2]=4;
		LevelController.block_Make_Order[3]=1;
		LevelController.block_Make_Order[4]=2;

		//Pins
		LevelController.numOfPins = 13;
		// Easy mode drops one pin, so 12 slots are filled instead of 13, and slots above numOfPins
		// keep whatever they already held.
		if(LevelController.isEasyfiedLevel){ LevelController.numOfPins=12;}
		// Pin slots are 1-based, and every pin gets the same size, time and speed values.
		for(int i=1; i<=LevelController.numOfPins; i++)
		{	
			LevelController.dart_l1[i] = 1.1f;	LevelController.dart_t1[i] = 0.3f;	
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}

		//Blocks
		LevelController.numOfBlocks = 4;
		int i1;
		// Once block_d1 is added, corners sit at x = ±2.2 and y = ybase + 4.5 or ybase + 7.5.
		float x1=2.2f;
		float ym=3.0f;
		i1 = 1;
		LevelController.block_l1[i1] = 1.5f; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		int j;
		// Every leg of every block uses this one time; easy mode raises it from 1.1 to 1.21, ten
		// percent more.
		float t=1.1f;
		if(LevelController.isEasyfiedLevel){ t=1.21f;}
		j = 0;
			// Block 1 goes bottom-left, top-left, top-right, bottom-right and back to bottom-left,
			// so waypoint 4 repeats waypoint 0 to close the loop.
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
		
		i1 = 2;
		// Blocks 2 to 4 copy block 1's length, so block 1 must be filled first, and changing its
		// value changes all four.
		LevelController.block_l1[i1] = LevelController.block_l1[1]; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		j = 0;
			// Block 2 runs the same corner cycle as block 1 but starts at bottom-right.
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];

		i1 = 3;
		LevelController.block_l1[i1] = LevelController.block_l1[1]; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		j = 0;
			// Block 3 starts at top-left on the same cycle.
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;

		i1 = 4;
		LevelController.block_l1[i1] = LevelController.block_l1[1]; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		j = 0;
			// Block 4 starts at top-right, so the four start points cover all four corners, one
			// per block.
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
	

	
	}
}
