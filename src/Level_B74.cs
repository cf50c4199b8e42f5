/*
 * Configures a one-block level with six darts. The block is 2.0 long, or 2.4 in the easy variant.
 * Each leg takes 1.0: the block rises by 5.0 while moving right to x 1.1, crosses to x -1.1 at
 * that height, then drops back to its start at x 0. It also sets isFadeInFadeOutLevel to false. It
 * writes no rotations, pins or dart timers.
 */
using UnityEngine;

public class Level_B74 : MonoBehaviour
{
		public void ReadLevel ()
		{
			
				float easyfyScale = 1.0f;
				if (LevelController.isEasyfiedLevel)
						easyfyScale = 1.2f;
		
				// fadeInFadeOut Blocks
				LevelController.isFadeInFadeOutLevel = false;
				
				LevelController.numOfPins = 6;
				for (int i=1; i<=LevelController.numOfPins; i++) {
						LevelController.dart_l1 [i] = 1.0f;
						LevelController.dart_t1 [i] = 0.3f;
						LevelController.dart_t2 [i] = 0.05f;
			
						LevelController.dart_type [i] = 1;
						LevelController.dart_color [i] = 1;
						LevelController.dart_speed [i] = 1.0f;
				}
		
				// Block - 1
				LevelController.numOfBlocks = 1;// Total Number of Blocks
				LevelController.block_l1 [1] = 2.0f * easyfyScale;
				LevelController.block_t1 [1] = 0.2f;
				LevelController.block_d1 [1] = 2.5f;
				LevelController.block_color [1] = 1;
				LevelController.block_type [1] = 1;
		
		
				// Three legs (indices 1 to 3) follow the start point at index 0, and the last leg
				// returns to that start.
				LevelController.n_algorithm [1] = 3;
		
				// 1
				float move_time = 1.0f;
				float go_time = 1.1f;
				float distance_ = 5.0f;
		
		
				// X , BlockD1 ,Rotation 
				LevelController.x_algorithm [1, 0] = 0.0f;
				LevelController.y_algorithm [1, 0] = LevelController.ybase + LevelController.block_d1 [1];
		
		
				// 2
				LevelController.t_algorithm [1, 1] = move_time;
				// go_time is used as the x coordinate of the raised waypoints (±1.1), not as a
				// time.
				LevelController.x_algorithm [1, 1] = go_time;
				LevelController.y_algorithm [1, 1] = LevelController.ybase + LevelController.block_d1 [1] + distance_;
		
				// 3
				LevelController.t_algorithm [1, 2] = move_time;
				LevelController.x_algorithm [1, 2] = -go_time;
				LevelController.y_algorithm [1, 2] = LevelController.ybase + LevelController.block_d1 [1] + distance_;
		
				// 4
				LevelController.t_algorithm [1, 3] = move_time;
				LevelController.x_algorithm [1, 3] = 0.0f;
				LevelController.y_algorithm [1, 3] = LevelController.ybase + LevelController.block_d1 [1];
		
		}
}
