/*
 * Sets up a level with one 2.6-long block shuttling across the centre, and on each dart hit makes
 * the highest-numbered pin on that block pulse in size. The hit handler starts a coroutine that
 * waits 0.1 s before looking up the hit block.
 */
using UnityEngine;
using System.Collections;

public class Level_A112 : MonoBehaviour {

	public void ReadLevel(){
		
		LevelController.numOfPins = 5;
		LevelController.levelHasCollisionFunction = true;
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
		
	}
	
	public void functionAfterDartCollisionToBlock () {
		StartCoroutine (functionAfterDartCollisionToBlockByDelay (LevelController.collision_WoodNumber));
	}
	
	IEnumerator functionAfterDartCollisionToBlockByDelay (int wood1) {

		yield return new WaitForSeconds (0.10f);

		GameObject g1  = GameObject.Find("Block_" + LevelController.collision_WoodNumber).gameObject;
		Transform[] children = new Transform[30];
		int i1 = 0;
		int maxN = 0;
		// Every pin child has hasReachToEndOfCheckTime cleared. Each name must be "Pin", one more
		// character, then an integer, because the number is parsed from the fifth character on.
		foreach (Transform child1 in g1.transform) {
			if(child1.name.Substring(0,3) == "Pin"){
				child1.GetComponent<PinController>().hasReachToEndOfCheckTime = false;
				// For children Pin_2 and Pin_7, maxN ends up as 7.
				int n1 = int.Parse(child1.name.Substring(4,child1.name.Length - 4));
				if( n1 > maxN)
					maxN = n1;
			}
		}

		// The pin is looked up by name across the whole scene, not only under the block.
		GameObject dart1 = GameObject.Find("Pin_" + maxN).gameObject;

		Vector3 scVec1 = dart1.transform.Find ("Square_Item").localScale;
		
		float sc1 = 2.0f;
		Vector3 scVec2 = new Vector3 (scVec1.x * sc1, scVec1.y * sc1 , 1);
		
		float timeMove1 = 1.05f;
		
		// Doubles the x and y scale, for example from (0.3, 0.3, 1) to (0.6, 0.6, 1), and with
		// pingPong keeps growing and shrinking back every 1.05 s.
		iTween.ScaleTo (dart1.transform.Find ("Square_Item").gameObject, iTween.Hash ("scale", scVec2, "time", timeMove1, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong, "delay", 0f));
	}
}
