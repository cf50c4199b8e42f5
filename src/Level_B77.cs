/*
 * Sets up four sliding blocks, with a dart-hit handler that reverses a block's direction. Blocks
 * 1, 2 and 3 each move from a left x to a right x and back; the first two share one timing, and
 * block 3 is slower and shifted left. Block 4 is given only a start point at block 3's height,
 * shifted right, and is linked to block 3 through block_parentBlockNumber.
 * functionAfterDartCollisionToBlock maps a hit on block 4 to block 3, finds that block's scene
 * object by name, and calls changeDirectionOfMove on its WoodController.
 */
using UnityEngine;

public class Level_B77 : MonoBehaviour {
	public void ReadLevel(){
		
		// This level is really hard level. so need more check when modify it...
		LevelController.levelHasCollisionFunction = true;
		
		// Eleven darts, or nine in the easy variant. In that case slots 10 and 11 are not written
		// by the loop below.
		LevelController.numOfPins = 11;
		if(LevelController.isEasyfiedLevel){
			LevelController.numOfPins = 9;
		}
		
		for (int i=1; i<=LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 0.8f;
			LevelController.dart_t1 [i] = 0.25f;
			LevelController.dart_t2 [i] = 0.05f;
			
			LevelController.dart_type [i] = 1;
			LevelController.dart_color [i] = 1;
			LevelController.dart_speed [i] = 1.0f;
			
			LevelController.dart_timer [i] = 0;
		}
		
		// Block - 4
		LevelController.numOfBlocks = 4;// Total Number of Blocks
		
		
		//first Block
		int blockNum = 1;
		LevelController.block_l1 [blockNum] = 1.0f;
		LevelController.block_t1 [blockNum] = 0.2f;
		LevelController.block_d1 [blockNum] = 7.5f;
		LevelController.block_color [blockNum] = 1;
		LevelController.block_type [blockNum] = 1;
		LevelController.n_algorithm[blockNum] = 2;

		// 1
		float move_time = 1.8f;
		
		float small_move_time = 0.0001f;
		float std_x_axis = -2.5f;
		float modified_x_axis= 0.0f;
		
		int Ni = 0;
		// X , BlockD1 ,Rotation 
		LevelController.x_algorithm [blockNum, Ni] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, Ni] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, Ni] = 0.0f;
		
		
		// 2
		LevelController.t_algorithm [blockNum, 1] = move_time;

		// Block 1 goes from x -2.5 to 2.5 in 1.8, then back to -2.5 in 1.8, at height ybase + 7.5.
		LevelController.x_algorithm [blockNum, 1] = -std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 1] = 0.0f;

		// 3
		LevelController.t_algorithm [blockNum, 2] = move_time;

		LevelController.x_algorithm [blockNum, 2] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 2] = 0.0f;

		
		// Second Block
		blockNum = 2;
		LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
		LevelController.block_t1 [blockNum] = 0.2f;
		// Block 2 repeats block 1's path lower down, at ybase + 3.0.
		LevelController.block_d1 [blockNum] = 3.0f;
		LevelController.block_color [blockNum] = 1;
		LevelController.block_type [blockNum] = 1;
		LevelController.n_algorithm[blockNum] = 2;
		
		// 1
		LevelController.x_algorithm [blockNum, 0] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 0] = 0.0f;
		
		
		// 2
		LevelController.t_algorithm [blockNum, 1] = move_time;
		
		LevelController.x_algorithm [blockNum, 1] = -std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 1] = 0.0f;
		
		// 3
		LevelController.t_algorithm [blockNum, 2] = move_time;
		
		LevelController.x_algorithm [blockNum, 2] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 2] = 0.0f;
		
		
		
		// third Block
		move_time = 2.3f;
		
		blockNum = 3;
		// The offset shifts block 3's range to x -3.5 through 1.5.
		modified_x_axis= -1.0f;
		LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
		LevelController.block_t1 [blockNum] = 0.2f;
		LevelController.block_d1 [blockNum] = 5.0f;
		LevelController.block_color [blockNum] = 1;
		LevelController.block_type [blockNum] = 1;
		LevelController.n_algorithm[blockNum] = 2;
		
		// 1
		LevelController.x_algorithm [blockNum, 0] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 0] = 0.0f;
		
		
		// 2
		LevelController.t_algorithm [blockNum, 1] = move_time;
		
		LevelController.x_algorithm [blockNum, 1] = -std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 1] = 0.0f;
		
		// 3
		LevelController.t_algorithm [blockNum, 2] = move_time;
		
		LevelController.x_algorithm [blockNum, 2] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 2] = 0.0f;

		blockNum = 4;
		// Flipping the sign puts block 4's start at -2.5 + 1.0 = -1.5. Block 4 gets n_algorithm 2,
		// but no legs are written for it here.
		modified_x_axis= -modified_x_axis;
		LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
		LevelController.block_t1 [blockNum] = 0.2f;
		LevelController.block_d1 [blockNum] = LevelController.block_d1 [3];
		LevelController.block_color [blockNum] = 1;
		LevelController.block_type [blockNum] = 1;
		LevelController.n_algorithm[blockNum] = 2;
		
		// 1
		LevelController.x_algorithm [blockNum, 0] = std_x_axis + modified_x_axis;
		LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
		LevelController.rot_algorithm [blockNum, 0] = 0.0f;
		
		//mirror 
		LevelController.block_parentBlockNumber[4] = 3;
		
	}

	
	public void functionAfterDartCollisionToBlock(){
		
		// This level is really hard level. so need more check when modify it...
		
		if(LevelController.collision_WoodNumber == 4){
			// This rewrites the shared static collision_WoodNumber, so any later reader sees 3
			// instead of 4.
			LevelController.collision_WoodNumber = 3;
		}

		// The object is looked up by the name "Block_" plus the number, for example "Block_3". If
		// no such object exists, Find returns null and the chained calls throw.
		GameObject blockGameObject = GameObject.Find("Block_"+LevelController.collision_WoodNumber.ToString()).gameObject;
		blockGameObject.GetComponent<WoodController>().changeDirectionOfMove();

	}
}
