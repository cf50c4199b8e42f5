/*
 * Sets up a four-block level by writing pin and block settings into the static arrays of
 * LevelController, and defines how a dart hit changes block speeds. Blocks 1 and 2 shuttle left
 * and right between mirrored x positions at two heights. Blocks 3 and 4 get only a start point and
 * are linked to blocks 1 and 2 through block_parentBlockNumber. ReadLevel has to run before
 * functionAfterDartCollisionToBlock, because the handler reads speedChangeScale, which only
 * ReadLevel assigns. On a hit, the handler maps block numbers 3 to 6 onto 1 or 2, then toggles the
 * speeds of the scene objects Block_1 and Block_2.
 */
using UnityEngine;

public class Level_B78 : MonoBehaviour {

	/// <summary>
	/// Speed factor for the hit toggle. It is assigned only in ReadLevel (2.2) and is also used
	/// there to shorten block 2's leg time.
	/// </summary>
	float speedChangeScale;

	public Level_B78() {
		//constructor
	}
	
	public void ReadLevel () {

		//Explanation : no 1
		LevelController.levelHasCollisionFunction = true;

		// Ten pins in normal mode and eight in easy mode.
		LevelController.numOfPins = 10;
		if (LevelController.isEasyfiedLevel) {LevelController.numOfPins = 8;}

		// Pins are indexed from 1, so slot 0 is left alone and each dart array needs at least
		// numOfPins + 1 entries.
		for (int n = 1; n <= LevelController.numOfPins; n++){


			LevelController.dart_l1[n] = 0.8f;
			LevelController.dart_t1[n] = 0.25f;
			LevelController.dart_t2[n] = 0.05f;
			LevelController.dart_type[n] = 1;
			LevelController.dart_color[n] = 1;
			LevelController.dart_speed[n] = 1.0f;
			LevelController.dart_timer[n] = 0;
		}

		LevelController.numOfBlocks = 4;
		int j = 1;
		LevelController.block_l1[j] = 1.0f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 6.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;

		// t1 is the time of one leg, x1 and x2 are the half-spans of blocks 1 and 2, and xt shifts
		// both paths. Block 1 runs from x1 + xt = -2.8 to -x1 + xt = 0.8 and back, taking 2.6 per
		// leg.
		float t1 = 2.6f;
		float dwait = 0.0001f;
		float x1 = -1.8f;
		float x2 = -2.2f; 
		float xt = -1f;
		//1----
		LevelController.x_algorithm[j, 0] = x1 + xt;
		// Each waypoint's height is ybase plus the block's d1, so the block travels level at 6.5
		// above ybase.
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;
		
		LevelController.t_algorithm[j, 1] = t1;
		LevelController.x_algorithm[j, 1] = -x1 + xt;
		LevelController.y_algorithm[j, 1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 1] = 0f;
		
		LevelController.t_algorithm[j, 2] = t1;
		LevelController.x_algorithm[j, 2] = x1 + xt;
		LevelController.y_algorithm[j, 2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 2] = 0f;

		speedChangeScale = 2.2f;
		// This runs after block 1 is written, so only block 2 uses the shorter leg time: 2.6 / 2.2
		// is about 1.18.
		t1 /= speedChangeScale;

		//2
		j = 2;
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;

		//1----
		LevelController.x_algorithm[j, 0] = x2 + xt;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;
		
		LevelController.t_algorithm[j, 1] = t1;
		LevelController.x_algorithm[j, 1] = -x2 + xt;
		LevelController.y_algorithm[j, 1] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 1] = 0f;
		
		LevelController.t_algorithm[j, 2] = t1;
		LevelController.x_algorithm[j, 2] = x2 + xt;
		LevelController.y_algorithm[j, 2] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 2] = 0f;

		//3---
		j = 3;
		// Flipping xt from -1 to +1 places block 3 at x1 + 1 = -0.8, which is 2 units right of
		// block 1's start. Block 4 likewise starts at x2 + 1 = -1.2.
		xt = -xt;
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = LevelController.block_d1[1];
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;
		
		LevelController.x_algorithm[j, 0] = x1 + xt;
		LevelController.y_algorithm[j, 0] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j, 0] = 0f;

		// Block 3 sets only point 0 even though n_algorithm is 2. It is tied to block 1 here, and
		// block 4 is tied to block 2 below.
		LevelController.block_parentBlockNumber[3] = 1;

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

		LevelController.block_parentBlockNumber[4] = 2;
		//Explanation : no 3
	}

	//Explanation : no 4
	public void functionAfterDartCollisionToBlock(){

		// Hits on block 3 or 5 are counted as block 1, and hits on 4 or 6 as block 2, so code
		// reading collision_WoodNumber afterwards sees 1 or 2.
		if (LevelController.collision_WoodNumber == 3 || LevelController.collision_WoodNumber == 5){LevelController.collision_WoodNumber = 1;}
		else if (LevelController.collision_WoodNumber == 4 || LevelController.collision_WoodNumber == 6){LevelController.collision_WoodNumber = 2;}

		// GameObject.Find looks the objects up by name each time and returns null if no active
		// object is named Block_1 or Block_2. The .gameObject access would then throw.
		GameObject Block_1_GObject = GameObject.Find("Block_1").gameObject;
		GameObject Block_2_GObject = GameObject.Find("Block_2").gameObject;

		// Successive hits alternate between two states. If block 1 is at scale 1, block 1 is sped
		// by 2.2 and block 2 is scaled by 1/2.2, about 0.45. Otherwise both are reset to 1.
		if (Block_1_GObject.GetComponent<WoodController>().speedScale == 1f){
			Block_1_GObject.GetComponent<WoodController>().changeSpeedOfMove(speedChangeScale);
			Block_2_GObject.GetComponent<WoodController>().changeSpeedOfMove(1f/speedChangeScale);
		}else{
			Block_1_GObject.GetComponent<WoodController>().changeSpeedOfMove(1f);
			Block_2_GObject.GetComponent<WoodController>().changeSpeedOfMove(1f);
		}
	}
}
