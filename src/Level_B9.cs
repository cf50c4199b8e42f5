/*
 * Sets up a level with six darts and two blocks that each swing left and right along a fixed row.
 * Block 1 runs at ybase+6 between x = ±1.8 and block 2 at ybase+4 between x = ±2.2, both starting
 * at x = 0.
 */
using UnityEngine;

public class Level_B9 : MonoBehaviour
{
	public void ReadLevel ()
	{
			LevelController.numOfPins = 0;
			{
					int numOfDart = 6;

					// numOfPins is reset, then raised by the group size, and the loop bounds come
					// from that running total as numOfPins - numOfDart to numOfPins.
					LevelController.numOfPins += numOfDart;
					for (int i = LevelController.numOfPins - numOfDart; i <= LevelController.numOfPins; i++) {
							LevelController.dart_l1 [i] = 1;
							LevelController.dart_t1 [i] = 0.3f;
							LevelController.dart_t2 [i] = 0.05f;

							LevelController.dart_type [i] = 1;
							LevelController.dart_color [i] = 1;
							LevelController.dart_speed [i] = 1;
					}
			}

			LevelController.numOfBlocks = 2;
			{
					int numOfBlock = 1;
					int lastItem;
					// The path row is ybase + block_d1 + y, which is ybase+6 for this block.
					float y = 2;
					float x = 1.8f;
					LevelController.block_l1 [numOfBlock] = 2.8f;
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = 4;

					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					LevelController.n_algorithm [numOfBlock] = 3;

					// Steps go 0 → 1.8 → -1.8 → 0. The middle step is twice as long in distance
					// and time (3.6 units in 3.2 s), so the speed stays 1.125 units per second and
					// one swing takes 6.4 s.
					float t = 1.6f;
					lastItem = 0; 
					LevelController.x_algorithm [numOfBlock, lastItem] = 0;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;

					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t;
					LevelController.x_algorithm [numOfBlock, lastItem] = x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = 2 * t;
					LevelController.x_algorithm [numOfBlock, lastItem] = -x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;

					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t;
					LevelController.x_algorithm [numOfBlock, lastItem] = 0;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
			}
			
			{
					int numOfBlock = 2;
					int lastItem;
					// With y = 0 this row is ybase+4, and the wider range runs 2.2 units per 0.95
					// s, about 2.3 units per second and 3.8 s per swing.
					float y = 0;
					float x = 2.2f;
					LevelController.block_l1 [numOfBlock] = 1.8f;
					LevelController.block_t1 [numOfBlock] = 0.2f;
					LevelController.block_d1 [numOfBlock] = 4;
					
					LevelController.block_color [numOfBlock] = 1;
					LevelController.block_type [numOfBlock] = 1;
					LevelController.n_algorithm [numOfBlock] = 3;
					
					float t = 0.95f;
					lastItem = 0; 
					LevelController.x_algorithm [numOfBlock, lastItem] = 0;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
					
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t;
					LevelController.x_algorithm [numOfBlock, lastItem] = x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = 2 * t;
					LevelController.x_algorithm [numOfBlock, lastItem] = -x;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;

					lastItem++;
					LevelController.t_algorithm [numOfBlock, lastItem] = t;
					LevelController.x_algorithm [numOfBlock, lastItem] = 0;
					LevelController.y_algorithm [numOfBlock, lastItem] = LevelController.ybase + LevelController.block_d1 [numOfBlock] + y;
			}
	}
}
