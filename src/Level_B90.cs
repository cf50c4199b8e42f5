/*
 * Sets up a level where three blocks circle one triangle in the same direction, each from a
 * different corner: (0, ybase+3.5), (2.5, ybase+6.5) and (-2.5, ybase+6.5). Every step takes t1 =
 * 1.8 s, so the blocks stay one step apart on a 5.4 s lap. The darts are identical, 21 of them,
 * and hasDouleTime is switched on.
 */
using UnityEngine;

public class Level_B90 : MonoBehaviour
{
	public void ReadLevel ()
	{
			// Slots 1 to 3 hold the block numbers in reverse order: 3, 2, 1.
			LevelController.block_Make_Order [1] = 3;
			LevelController.block_Make_Order [2] = 2;
			LevelController.block_Make_Order [3] = 1;

			LevelController.hasDouleTime = true;
			// The easier variant drops two darts, leaving 19.
			LevelController.numOfPins = 21; if (LevelController.isEasyfiedLevel) { LevelController.numOfPins = LevelController.numOfPins-2;}
			for (int i = 1; i <= LevelController.numOfPins; i++) {
					LevelController.dart_l1 [i] = 0.5f;
					LevelController.dart_t1 [i] = 0.22f;
					LevelController.dart_t2 [i] = 0.05f;
					
					LevelController.dart_type [i] = 1;
					LevelController.dart_color [i] = 1;
					LevelController.dart_speed [i] = 1;
			}

		// All three blocks share this step time, so their spacing holds; changing it changes the
		// whole lap (3 * t1).
		float t1 = 1.8f;
			LevelController.numOfBlocks = 3;
			{
					int numOfBlock = 1;
					
					LevelController.block_l1 [numOfBlock] = 1;
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = 3.5f;
					
					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					// Three steps mean waypoints 0 to 3, where step 3 returns to the start point.
					LevelController.n_algorithm [numOfBlock] = 3;
					
					int lastItem;
					// y1 is the bottom corner's height and y2 the top edge's; block 1 starts at
					// the bottom corner and visits right, then left, then bottom again.
					float y1 = 3.5f;
					float y2 = 6.5f;
					float x = 2.5f;

					float tBgn = 0.3f;
					lastItem = 0; 
						LevelController.x_algorithm [numOfBlock, 0] = 0;
						LevelController.y_algorithm [numOfBlock, 0] = LevelController.ybase + y1;
					// Rotation times sit in columns n+0..n+3, here 3 to 6. Column 3 is also step
					// 3's travel time, so the t1 written there later replaces this 0.3, and that
					// write has to stay after this one.
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 1] = t1;
						LevelController.x_algorithm [numOfBlock, 1] = x;
						LevelController.y_algorithm [numOfBlock, 1] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 2] = t1;
						LevelController.x_algorithm [numOfBlock, 2] = -x;
						LevelController.y_algorithm [numOfBlock, 2] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						// The 180 goes on the step that reaches the top-left corner, and the same
						// holds for blocks 2 and 3.
						LevelController.rot_algorithm [numOfBlock, lastItem] = 180;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 3] = t1;
						LevelController.x_algorithm [numOfBlock, 3] = 0;
						LevelController.y_algorithm [numOfBlock, 3] = LevelController.ybase + y1;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
			}

			{
					int numOfBlock = 2;
					
					// Copies block 1's length, so changing block 1 resizes all three blocks.
					LevelController.block_l1 [numOfBlock] = LevelController.block_l1 [1];
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = 3.5f;
					
					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					LevelController.n_algorithm [numOfBlock] = 3;
					
					int lastItem;
					float y1 = 3.5f;
					float y2 = 6.5f;
					float x = 2.5f;
					
				float tBgn = 0.3f;
					lastItem = 0; 
						// Block 2 starts at the top-right corner, one step ahead of block 1 on the
						// same cycle.
						LevelController.x_algorithm [numOfBlock, 0] = x;
						LevelController.y_algorithm [numOfBlock, 0] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 1] = t1;
						LevelController.x_algorithm [numOfBlock, 1] = -x;
						LevelController.y_algorithm [numOfBlock, 1] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 180;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 2] = t1;
						LevelController.x_algorithm [numOfBlock, 2] = 0;
						LevelController.y_algorithm [numOfBlock, 2] = LevelController.ybase + y1;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 3] = t1;
						LevelController.x_algorithm [numOfBlock, 3] = x;
						LevelController.y_algorithm [numOfBlock, 3] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
			}

			{
					int numOfBlock = 3;
					
					LevelController.block_l1 [numOfBlock] = LevelController.block_l1 [1];
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = 6.5f;
					
					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					LevelController.n_algorithm [numOfBlock] = 3;
					
					int lastItem;
					float y1 = 3.5f;
					float y2 = 6.5f;
					float x = 2.5f;
					
		float tBgn = 0.3f;
					lastItem = 0; 
						// Block 3 starts at the top-left corner, two steps ahead of block 1; its
						// 180 falls on step 3, which returns it there.
						LevelController.x_algorithm [numOfBlock, 0] = -x;
						LevelController.y_algorithm [numOfBlock, 0] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 1] = t1;
						LevelController.x_algorithm [numOfBlock, 1] = 0;
						LevelController.y_algorithm [numOfBlock, 1] = LevelController.ybase + y1;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 2] = t1;
						LevelController.x_algorithm [numOfBlock, 2] = x;
						LevelController.y_algorithm [numOfBlock, 2] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 0;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, 3] = t1;
						LevelController.x_algorithm [numOfBlock, 3] = -x;
						LevelController.y_algorithm [numOfBlock, 3] = LevelController.ybase + y2;
					LevelController.t_algorithm [numOfBlock, lastItem + LevelController.n_algorithm [numOfBlock]] = tBgn;
						LevelController.rot_algorithm [numOfBlock, lastItem] = 180;
			}
	}
}
