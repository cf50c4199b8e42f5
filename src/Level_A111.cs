/*
 * Sets up a level with two short blocks shuttling between x = -2.2 and 2.2 at different speeds,
 * and widens a block by 0.5 each time a dart hits it. The hit handler starts a coroutine that
 * waits 0.1 s, then takes the pin children off the hit block and rescales the block. It writes the
 * new width into LevelController.block_l1 and the block's WoodController, then reattaches the
 * pins.
 */
using UnityEngine;
using System.Collections;

public class Level_A111 : MonoBehaviour {
	
	public void ReadLevel(){
		
		LevelController.numOfPins = 8;
		LevelController.levelHasCollisionFunction = true;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.numOfBlocks = 2;
		int i1 = 1;
		LevelController.block_l1[i1] = 0.5f;
		LevelController.block_t1[i1] = 0.2f;
		LevelController.block_d1[i1] = 4.5f; 
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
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

		i1 = 2;
		LevelController.block_l1[i1] = 0.5f;
		LevelController.block_t1[i1] = 0.2f;
		LevelController.block_d1[i1] = 6.5f; 
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm [i1] = 3;
		// Block 2 uses 1.2 s legs against block 1's 1.4 s, so it runs faster along the same path.
		tMove1 = 1.200f;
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
	
	public void functionAfterDartCollisionToBlock () {
		StartCoroutine (functionAfterDartCollisionToBlockByDelay ());
	}

	IEnumerator functionAfterDartCollisionToBlockByDelay () {
		yield return new WaitForSeconds (0.1f);
		// collision_WoodNumber is read after the wait, so it holds whatever value is current then.
		GameObject block1  = GameObject.Find("Block_" + LevelController.collision_WoodNumber).gameObject;
		Vector3 scale1 = block1.transform.localScale;
		// At most 30 pin children fit, and every child name must have at least three characters or
		// Substring throws.
		Transform[] children1 = new Transform[30];
		int i1 = 0;
		foreach (Transform child1 in block1.transform) {
			if(child1.name.Substring(0,3) == "Pin"){
				Debug.Log("tr1 : " + child1.name);
				children1 [i1++] = child1;
			}
		}
		
		foreach (Transform child1 in children1) {
			if(child1 != null){
				Debug.Log("tr1 : " + child1.name);
				// Reparenting keeps each pin's world position, and detaching before the scale
				// change stops the pins from being stretched with the block.
				child1.parent = null;
			}
		}
		
		// On a block that starts 0.5 long, successive hits give widths of 1.0, then 1.5.
		scale1.x += 0.5f;
		block1.transform.localScale = scale1;
		LevelController.block_l1 [LevelController.collision_WoodNumber] = block1.transform.localScale.x;
		block1.GetComponent<WoodController> ().block_Width = block1.transform.localScale.x;
		
		foreach (Transform child1 in children1) {
			if(child1 != null){
				Debug.Log("tr1 : " + child1.name);
				// Reattaching makes the pins move with the block again.
				child1.parent = block1.transform;
			}
		}
	}
}
