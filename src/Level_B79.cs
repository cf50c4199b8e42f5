/*
 * Sets up a four-block level and moves a block base upward each time a dart strikes one of two
 * blocks. Blocks 1 and 2 slide between mirrored x positions, with block 2 set 1.3 higher. Blocks 3
 * and 4 start 8 units to the right and are linked to 1 and 2 through block_parentBlockNumber.
 * ReadLevel zeroes the dy_block offsets. Each later hit on block 2 or 4 grows offset 2 by one
 * step, up to a cap, and tweens the scene object Block_Base_2 to that height. Blocks are built in
 * the order 3, 1, 4, 2.
 */
using UnityEngine;

public class Level_B79 : MonoBehaviour {

	/// <summary>
	/// Per-block upward offset, indexed 1 to 3 with slot 0 unused. It persists between hits until
	/// ReadLevel runs again, and the handler only changes entry 2.
	/// </summary>
	float[] dy_block = new float[4];

	public Level_B79() {
		//constructor
	}

	public void ReadLevel () {

		// Slot k holds the block number built k-th, so block 3 comes first and block 2 last.
		LevelController.block_Make_Order[1] = 3;
		LevelController.block_Make_Order[2] = 1;
		LevelController.block_Make_Order[3] = 4;
		LevelController.block_Make_Order[4] = 2;

		//Explanation : no 1
		LevelController.levelHasCollisionFunction = true;
		LevelController.levelHasShiftableObjects = true;

		// Five pins in normal mode and four in easy mode, indexed from 1.
		LevelController.numOfPins = 5;
		if (LevelController.isEasyfiedLevel) {LevelController.numOfPins = 4;}

		for (int n = 1; n <= LevelController.numOfPins; n++){
			LevelController.dart_l1[n] = 1f;
			LevelController.dart_t1[n] = 0.3f;
			LevelController.dart_t2[n] = 0.05f;
			LevelController.dart_type[n] = 1;
			LevelController.dart_color[n] = 1;
			LevelController.dart_speed[n] = 1f;
			LevelController.dart_timer[n] = 0;
		}

		LevelController.numOfBlocks = 4;

		int j = 1;
		LevelController.block_l1[j] = 6f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.2f;
		LevelController.block_color[j] = 3;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;

		// With xt = -4, block 1 moves from x1 + xt = -2.2 to -x1 + xt = -5.8 and back. Each leg
		// takes 2 * t1 = 1.2.
		float t1 = 0.6f;
		float dwait = 0.3f;
		float x1 = 1.8f;
		float x2 = 2.2f; 
		float xt = -4f;

		// dy lifts block 2 above block 1: d1 = 3.2 + 1.3 = 4.5.
		float dy = 1.3f;

		//1----
		LevelController.x_algorithm[j, 0] = x1 + xt;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;
		
		LevelController.t_algorithm[j, 1] = 2 * t1;
		LevelController.x_algorithm[j, 1] = -x1 + xt;
		LevelController.y_algorithm[j, 1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 1] = 0f;
		
		LevelController.t_algorithm[j, 2] = 2 * t1;
		LevelController.x_algorithm[j, 2] = x1 + xt;
		LevelController.y_algorithm[j, 2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 2] = 0f;

		//2
		j = 2;
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = LevelController.block_d1[1] + dy;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;

		//1----
		LevelController.x_algorithm[j, 0] = x2 + xt;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;
		
		LevelController.t_algorithm[j, 1] = 2 * t1;
		LevelController.x_algorithm[j, 1] = -x2 + xt;
		LevelController.y_algorithm[j, 1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 1] = 0f;
		
		LevelController.t_algorithm[j, 2] = 2 * t1;
		LevelController.x_algorithm[j, 2] = x2 + xt;
		LevelController.y_algorithm[j, 2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 2] = 0f;

		//3---
		j = 3;
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = LevelController.block_d1[1];
		LevelController.block_color[j] = 3;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;
		
		// xt becomes +4, so block 3 starts at 5.8 and block 4 at 6.2, which are the x positions of
		// blocks 1 and 2 shifted by 8 units.
		xt = -xt;
		LevelController.x_algorithm[j, 0] = x1 + xt;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;

		LevelController.block_parentBlockNumber[j] = 1;

		//4---
		j = 4;
		LevelController.block_l1[j] = LevelController.block_l1[2];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = LevelController.block_d1[2];
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;
		
		LevelController.x_algorithm[j, 0] = x2 + xt;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;
		
		LevelController.block_parentBlockNumber[j] = 2;
		//Explanation : no 3


		//VVVVVV Shiftable Object Variables VVVVVV
		dy_block[1] = 0f;
		dy_block[2] = 0f;
		dy_block[3] = 0f;
		//AAAAAA Shiftable Object Variables AAAAAA
	}
	
	//Explanation : no 4
	public void functionAfterDartCollisionToBlock(){

		Debug.Log("Shift Object : " + LevelController.collision_WoodNumber);
		// Hits on block 4 are counted as block 2, so both raise the same base.
		if (LevelController.collision_WoodNumber == 2 || LevelController.collision_WoodNumber == 4){
			LevelController.collision_WoodNumber = 2;

			//VVVVVV Shiftable Object VVVVVV
			float srcale = 0.84f;
			if (LevelController.isEasyfiedLevel) {srcale = srcale * 5/4;}
			if (LevelController.isEasyfiedLevel){
				if (dy_block[LevelController.collision_WoodNumber] < 3.5f*srcale) {
					dy_block[LevelController.collision_WoodNumber] += srcale;
				}
			}else{
				if (dy_block[LevelController.collision_WoodNumber] < 4.5f*srcale) {
					dy_block[LevelController.collision_WoodNumber] += srcale;
				}
			}

			float t = 0.2f;
			// The base is tweened to (0, offset, 0) over 0.2 s with linear easing and no looping.
			// It is looked up by the name Block_Base_2, which must exist in the scene.
			iTween.MoveTo(GameObject.Find("Block_Base_" + LevelController.collision_WoodNumber.ToString()).gameObject, iTween.Hash("position", new Vector3(0f, dy_block[LevelController.collision_WoodNumber], 0f),"time",t, "easeType", iTween.EaseType.linear ,"loopType", iTween.LoopType.none));
			//AAAAAA Shiftable Object AAAAAA
		}

	}		
}
