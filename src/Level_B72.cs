/*
 * Fills LevelController's static level tables for one level: six identical darts in slots 1 to 6,
 * then one block with a start point at waypoint index 0 and five timed waypoints after it, plus
 * two front pins and two back pins on that block. Nothing is returned. The values only take effect
 * through whatever reads LevelController afterwards, so ReadLevel has to run before that. The easy
 * variant lengthens the block and widens its pin spacing by a factor of 1.2.
 */
using UnityEngine;

public class Level_B72 : MonoBehaviour
{
		public void ReadLevel ()
		{
		
				// easyfyScale stays 1.0 unless isEasyfiedLevel is set. In that case the block
				// length becomes 1.7 * 1.2 = 2.04 and the front pin spacing becomes 2/3 * 1.2 =
				// 0.8.
				float easyfyScale = 1.0f;
				if (LevelController.isEasyfiedLevel)
						easyfyScale = 1.2f;
		
		
		
				LevelController.numOfPins = 6;
				// The loop runs from 1 to numOfPins inclusive, so slot 0 of each dart array is not
				// written here.
				for (int i=1; i<=LevelController.numOfPins; i++) {
						LevelController.dart_l1 [i] = 1.0f;
						LevelController.dart_t1 [i] = 0.3f;
						LevelController.dart_t2 [i] = 0.05f;
			
						LevelController.dart_type [i] = 1;
						LevelController.dart_color [i] = 1;
						LevelController.dart_speed [i] = 1.0f;
						
						LevelController.dart_timer [i] = 0;
				}
		
				// Block - 1
				LevelController.numOfBlocks = 1;// Total Number of Blocks
		
				int blockNum = 1;
				LevelController.block_l1 [blockNum] = 1.7f * easyfyScale;
				LevelController.block_t1 [blockNum] = 0.2f;
				LevelController.block_d1 [blockNum] = 4.5f;
				LevelController.block_color [blockNum] = 1;
				LevelController.block_type [blockNum] = 1;
		
		
				// n_algorithm 5 matches waypoints 1 to 5 below. Index 0 holds only the start
				// position and gets no time entry.
				LevelController.n_algorithm [blockNum] = 5;
		
				// 1
				float move_time = 1.0f;
		
				int Ni = 0;
				// X , BlockD1 ,Rotation 
				LevelController.x_algorithm [blockNum, Ni] = 0.0f;
				LevelController.y_algorithm [blockNum, Ni] = LevelController.ybase + LevelController.block_d1 [blockNum];
				LevelController.rot_algorithm [blockNum, Ni] = 0.0f;
		
		
				// 2
				LevelController.t_algorithm [blockNum, 1] = move_time;
		
				LevelController.x_algorithm [blockNum, 1] = 1.2f;
				LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
				LevelController.rot_algorithm [blockNum, 1] = 0.0f;
		
				// 3
				LevelController.t_algorithm [blockNum, 2] = 0.5f;
				LevelController.x_algorithm [blockNum, 2] = 1.2f;
				// Waypoint 2 raises the block by 1.0 and turns it to -180 over 0.5. Waypoints 3
				// and 4 carry it across to x -1.2 and back down, and waypoint 5 returns it to x 0,
				// so the path ends where it began.
				LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum] + 1.0f;
				LevelController.rot_algorithm [blockNum, 2] = -180.0f;
		
				// 4
				LevelController.t_algorithm [blockNum, 3] = 0.8f;
				LevelController.x_algorithm [blockNum, 3] = -1.2f;
				LevelController.y_algorithm [blockNum, 3] = LevelController.ybase + LevelController.block_d1 [blockNum] + 1.0f;
				LevelController.rot_algorithm [blockNum, 3] = -180.0f;
		
				// 5
				LevelController.t_algorithm [blockNum, 4] = 0.5f;
				LevelController.x_algorithm [blockNum, 4] = -1.2f;
				LevelController.y_algorithm [blockNum, 4] = LevelController.ybase + LevelController.block_d1 [blockNum];
				LevelController.rot_algorithm [blockNum, 4] = 0.0f;
		
				// 6
				LevelController.t_algorithm [blockNum, 5] = move_time;
				LevelController.x_algorithm [blockNum, 5] = 0.0f;
				LevelController.y_algorithm [blockNum, 5] = LevelController.ybase + LevelController.block_d1 [blockNum];
				LevelController.rot_algorithm [blockNum, 5] = 0.0f;
		
				// ///////////Front Right
		
				LevelController.block_Pins_Front_n [blockNum] = 2;// Number of Left Pins
				// With 2 front pins the spacing is 2.0 / (2 + 1) ≈ 0.667, or 0.8 in the easy
				// variant.
				LevelController.block_Pins_Front_dis [blockNum] = 2.0f / (LevelController.block_Pins_Front_n [blockNum] + 1) * easyfyScale;// Distance between Left Pins
				LevelController.block_Pins_Front_t1 [blockNum] = 0.3f;
				LevelController.block_Pins_Front_t2 [blockNum] = 0.05f;
				LevelController.block_Pins_Front_l [blockNum] = 1.0f;

				LevelController.block_Pins_Back_n [blockNum] = 2;
				// The back spacing is derived from the front spacing plus 0.1, so it follows any
				// easy-mode scaling applied to the front.
				LevelController.block_Pins_Back_dis [blockNum] = LevelController.block_Pins_Front_dis [blockNum] + 0.1f;
				LevelController.block_Pins_Back_t1 [blockNum] = 0.3f;
				LevelController.block_Pins_Back_t2 [blockNum] = 0.05f;
				LevelController.block_Pins_Back_l [blockNum] = 1.0f;
		}
}
