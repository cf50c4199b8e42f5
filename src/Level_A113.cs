/*
 * Sets up a level with one 2.6-long block shuttling between x = -2.2 and 2.2 at height 7.5, and
 * reverses the block's direction on each tap.
 */
using UnityEngine;

public class Level_A113 : MonoBehaviour {

	public void ReadLevel(){
		
		LevelController.numOfPins = 5;
		LevelController.levelHasTapFunction = true;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.numOfBlocks = 1;
		int i1 = 1;
		LevelController.block_l1[i1] = 2.6f;
		LevelController.block_t1[i1] = 0.2f;
		LevelController.block_d1[i1] = 7.5f; 
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		// The path 0 → -2.2 → 2.2 → 0 uses leg times of 1.4, 2.8 and 1.4 s, which gives the same
		// speed on every leg.
		LevelController.n_algorithm [i1] = 3;
		float tMove1 = 1.40f;
		LevelController.x_algorithm [i1, 0] = 00;
		LevelController.y_algorithm [i1, 0] = LevelController.ybase + LevelController.block_d1 [i1];;
		LevelController.t_algorithm [i1, 1] = tMove1;
		LevelController.x_algorithm [i1, 1] = -2.2f;
		LevelController.y_algorithm [i1, 1] = LevelController.ybase + LevelController.block_d1 [i1];;
		LevelController.t_algorithm [i1, 2] = 2.0f * tMove1;
		LevelController.x_algorithm [i1, 2] = 2.2f;
		LevelController.y_algorithm [i1, 2] = LevelController.ybase + LevelController.block_d1 [i1];;
		LevelController.t_algorithm [i1, 3] = tMove1;
		LevelController.x_algorithm [i1, 3] = 00;
		LevelController.y_algorithm [i1, 3] = LevelController.ybase + LevelController.block_d1 [i1];;
		
	}

	public void functionAfterTap () {
		Debug.Log ("Tap Function");
		// Always acts on Block_1, the level's only block, and leaves the reversal itself to its
		// WoodController.
		GameObject block1 = GameObject.Find("Block_" + 1).gameObject;
		block1.GetComponent<WoodController>().changeDirectionOfMove();
	}
}
