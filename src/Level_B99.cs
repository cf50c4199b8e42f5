/*
 * Sets up a level with nine darts and three blocks at depth 4. Block 1 swings left and right
 * around x = 0, block 2 swings around x = 1 two units higher, and block 3 gets only a start point
 * at x = -1 with block 2 as its parent. functionAfterDartCollisionToBlock calls
 * changeDirectionOfMove on the block that was hit, treating a hit on block 3 as a hit on block 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level_B99 : MonoBehaviour {

	public void ReadLevel()
	{	
	
		LevelController.numOfPins = 0;
		LevelController.levelHasCollisionFunction = true;

		// blocks moving
		int nPin1 = 9;
		LevelController.numOfPins = LevelController.numOfPins + nPin1;
		// The loop starts at numOfPins - nPin1, which is 0, and runs through 9, so it sets entries
		// 0 to 9.
		for (int i=LevelController.numOfPins-nPin1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i]=1f;
		}

		LevelController.numOfBlocks = 3;

		int B1=1;
		int n1;
		float xDA = 0f;
		float yDA = 2.2f;
		
		float l1 = 1.25f;  // width of block
		LevelController.block_l1[B1] = l1;
		LevelController.block_t1[B1] = 0.2f;
		LevelController.block_d1[B1] = 4.0f;
		LevelController.block_color[B1] = 1;
		LevelController.block_type[B1] = 1;
		// Four waypoints, 0..3: centre, right, left, centre.
		LevelController.n_algorithm[B1] = 3;

		float trollTime1 = 0.7f;
		n1 = 0;
		LevelController.x_algorithm[B1,n1] = 0f;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ xDA;
		n1++;
		LevelController.t_algorithm[B1,n1] = trollTime1;
		LevelController.x_algorithm[B1,n1] = yDA;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ xDA;
		n1++;
		// The leg from 2.2 to -2.2 is twice as long, so doubling its time keeps the speed at 2.2 /
		// 0.7 ≈ 3.1 units per second on every leg.
		LevelController.t_algorithm[B1,n1] = trollTime1*2;
		LevelController.x_algorithm[B1,n1] = -yDA;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ xDA;
		n1++;
		LevelController.t_algorithm[B1,n1] = trollTime1;
		LevelController.x_algorithm[B1,n1] = 0f;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ xDA;

		B1 =2; 
		xDA = 1f;
		yDA =2f;
		float xDB = 1.6f;
	
		LevelController.block_l1[B1] = 1f;
		LevelController.block_t1[B1] = 0.2f;
		LevelController.block_d1[B1] = 4.0f;
		LevelController.block_color[B1] = 1;
		LevelController.block_type[B1] = 1;
		LevelController.n_algorithm[B1] = 3;
		
		float trollTime2 = 1.0f;
		n1 = 0;
		LevelController.x_algorithm[B1,n1] = xDA;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ yDA;
		n1++;
		LevelController.t_algorithm[B1,n1] = trollTime2;
		LevelController.x_algorithm[B1,n1] = xDA+xDB;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ yDA;
		n1++;
		// Same pattern at 1.6 / 1.0 = 1.6 units per second: x goes 1, 2.6, -0.6, 1 at ybase + 6.
		LevelController.t_algorithm[B1,n1] = trollTime2*2;
		LevelController.x_algorithm[B1,n1] = xDA-xDB;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ yDA;
		n1++;
		LevelController.t_algorithm[B1,n1] = trollTime2;
		LevelController.x_algorithm[B1,n1] = xDA;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ yDA;
		
		
		B1 = 3;
		xDA = -1f;
		yDA = 2f;
		xDB = 1.6f;
		
		LevelController.block_l1[B1] = 1f;
		LevelController.block_t1[B1] = 0.2f;
		LevelController.block_d1[B1] = 4.0f;
		LevelController.block_color[B1] = 1;
		LevelController.block_type[B1] = 1;
		LevelController.n_algorithm[B1] = 3;
		
		trollTime2 = 1.0f;
		n1 = 0;
		LevelController.x_algorithm[B1,n1] = xDA;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1]+ yDA;

		// Only waypoint 0 and the parent link are written for block 3; its other waypoints and
		// times stay as they are in the tables.
		LevelController.block_parentBlockNumber[B1] = 2;
	}
	
	
	public void functionAfterDartCollisionToBlock()
	{
		// This rewrites the shared LevelController.collision_WoodNumber itself, so any later
		// reader of it also sees 2.
		if (LevelController.collision_WoodNumber == 3) { LevelController.collision_WoodNumber = 2; }

		UnityEngine.GameObject Tw = UnityEngine.GameObject.Find("Block_"+LevelController.collision_WoodNumber.ToString()).gameObject;
		Tw.GetComponent<WoodController>().changeDirectionOfMove();
	}
	
}
