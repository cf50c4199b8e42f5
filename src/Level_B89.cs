/*
 * Sets up a level with 14 identical darts and two blocks that circle the same 4 by 3 rectangle (x
 * from -2 to 2, y from ybase+3.5 to ybase+6.5) in the same direction. Block 1 starts on the bottom
 * edge and block 2 on the top edge. Each has five steps after its start point in slot 0, and the
 * edge it starts on is split into a first and a last step.
 */
using UnityEngine;

public class Level_B89 : MonoBehaviour
{
	public void ReadLevel ()
	{
			LevelController.numOfPins = 14;
			for (int i = 1; i <= LevelController.numOfPins; i++) {
					LevelController.dart_l1 [i] = 0.6f;
					LevelController.dart_t1 [i] = 0.22f;
					LevelController.dart_t2 [i] = 0.05f;

					LevelController.dart_type [i] = 1;
					LevelController.dart_color [i] = 1;
					LevelController.dart_speed [i] = 1;
			}

			LevelController.numOfBlocks = 2;
			{//1st Block
					int numOfBlock = 1;

					LevelController.block_l1 [numOfBlock] = 1.15f;
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = 3.5f;

					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					LevelController.n_algorithm [numOfBlock] = 5;

					int lastItem;
					float t1 = 0.65f;
					float t2 = 0.3f;
					float x = 2;
					float y = 3;
					// blHalf = 1.15 / 2 + 0.5 = 1.075 is the start x, and spaceOnly = 1.075 / 2 *
					// 0.65 ≈ 0.349 s splits the bottom edge's total 2 * t1 between the first and
					// last steps.
					float blHalf = LevelController.block_l1 [numOfBlock] / 2 + 0.5f;
					float spaceOnly = blHalf / x * t1;
					lastItem = 0; 
						LevelController.x_algorithm [numOfBlock, lastItem] = blHalf;
						LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock];
						LevelController.rot_algorithm[numOfBlock,lastItem] = 0;

						lastItem++;
						// The first step covers 2 - 1.075 = 0.925 units in ≈ 0.301 s and the last
						// covers 3.075 units in ≈ 0.999 s. Both run at 0.325 s per unit, so the
						// block keeps one speed along the bottom, half the speed of the top, where
						// 4 units take t1.
						LevelController.t_algorithm [numOfBlock, lastItem] = t1 - spaceOnly;
						LevelController.x_algorithm [numOfBlock, lastItem] = x;
						LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock];
			LevelController.rot_algorithm[numOfBlock,lastItem] = 0;

						lastItem++;
						// Vertical steps last t2 = 0.3 s; rot_algorithm is 180 at the two
						// waypoints on the top edge and 0 elsewhere.
						LevelController.t_algorithm [numOfBlock, lastItem] = t2;
						LevelController.x_algorithm [numOfBlock, lastItem] = x;
						LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
			LevelController.rot_algorithm[numOfBlock,lastItem] = 180;
						lastItem++;
						LevelController.t_algorithm [numOfBlock, lastItem] = t1;
						LevelController.x_algorithm [numOfBlock, lastItem] = -x;
						LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
			LevelController.rot_algorithm[numOfBlock,lastItem] = 180;
			
						lastItem++;
						LevelController.t_algorithm [numOfBlock, lastItem] = t2;
						LevelController.x_algorithm [numOfBlock, lastItem] = -x;
						LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock];
			LevelController.rot_algorithm[numOfBlock,lastItem] = 0;

						lastItem++;
						LevelController.t_algorithm [numOfBlock, lastItem] = t1 + spaceOnly;
						LevelController.x_algorithm [numOfBlock, lastItem] = blHalf;
						LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock];
			LevelController.rot_algorithm[numOfBlock,lastItem] = 0;
			}
			
			{//2nd Block
					// Block 2 runs the same rectangle the same way round but starts on the top
					// edge at x = 0.5, with the split on that edge, so it is the slow one there;
					// its block_d1 copies block 1's.
					int numOfBlock = 2;
					
					LevelController.block_l1 [numOfBlock] = 1;
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = LevelController.block_d1 [1];
					
					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					LevelController.n_algorithm [numOfBlock] = 5;
					
					int lastItem;
					float t1 = 0.65f;
					float t2 = 0.3f;
					float x = 2;
					float y = 3;
					// Here blHalf = 0.5, without the extra 0.5, and spaceOnly = 0.5 / 2 * 0.65 =
					// 0.1625 s: the first step takes 0.8125 s for 2.5 units and the last 0.4875 s
					// for 1.5 units.
					float blHalf = LevelController.block_l1 [numOfBlock]/2;
					float spaceOnly = blHalf / x * t1;
					lastItem = 0; 
					LevelController.x_algorithm [numOfBlock, lastItem] = blHalf;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock]+y;
			LevelController.rot_algorithm[numOfBlock,lastItem] = 0;
					
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t1 + spaceOnly;
					LevelController.x_algorithm [numOfBlock, lastItem] = -x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock]+y;
			LevelController.rot_algorithm[numOfBlock,lastItem] = 0;
					
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t2;
					LevelController.x_algorithm [numOfBlock, lastItem] = -x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock];
					// For this block 180 marks the two bottom-edge waypoints.
					LevelController.rot_algorithm[numOfBlock,lastItem] = 180;
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t1;
					LevelController.x_algorithm [numOfBlock, lastItem] = x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock];
					LevelController.rot_algorithm[numOfBlock,lastItem] = 180;
					
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t2;
					LevelController.x_algorithm [numOfBlock, lastItem] = x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock]+y;
					LevelController.rot_algorithm[numOfBlock,lastItem] = 0;
					
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t1 - spaceOnly;
					LevelController.x_algorithm [numOfBlock, lastItem] = blHalf;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock]+y;
					LevelController.rot_algorithm[numOfBlock,lastItem] = 0;
			}
	}
}
