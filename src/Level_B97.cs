/*
 * Sets up a level with eight darts and eight blocks that slide sideways in two mirrored groups.
 * ReadLevel gives blocks 1 and 2 full three-point routes at depths 3.5 and 5.5, then uses
 * makeCopyBlockOf to add blocks 3 to 5 as shifted copies of block 1 and blocks 6 to 8 as copies of
 * block 2. After a collision, functionAfterDartCollisionToBlock maps
 * LevelController.collision_WoodNumber to its group and calls changeDirectionOfMove on that
 * group's source block. Its number lists therefore depend on the order in which ReadLevel assigns
 * block numbers.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level_B97 : MonoBehaviour {

	public void ReadLevel()
	{	
		LevelController.isFadeInFadeOutLevel = true;

		LevelController.numOfPins = 8;
		
		for (int i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i]=1f;
		}
		
		LevelController.levelHasCollisionFunction = true;

		// first block left and right moving block
		int B1=1;
		float l1 = 0.3f;  // width of block
		float xDist = 1.1f; // dist between copied blocks
		LevelController.block_l1[B1] = l1;
		LevelController.block_t1[B1] = 0.2f;
		LevelController.block_d1[B1] = 3.5f;
		LevelController.block_color[B1] = 1;
		LevelController.block_type[B1] = 1;
		
		// The route uses waypoints 0..2; travel times go in columns 1 and 2, and rotation times at
		// column n + 2.
		LevelController.n_algorithm[B1] = 2;
		
		float trollTime1 = 1e-05f;
		float turnTime1 = 2.8f;
		float x01 = -2.5f;
		float xIn1 = 3f;
		
		int n1 = 0;
		n1=0;
		// With x01 = -2.5 and xIn1 = 3, block 1 runs from x = -5.5 to 0.5 over 2.8 s and back over
		// another 2.8 s.
		LevelController.x_algorithm[B1,n1] = x01 - xIn1;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1];
		LevelController.t_algorithm[B1,n1+LevelController.n_algorithm[B1]] = trollTime1;
		LevelController.rot_algorithm[B1,n1] = 0f;
		n1++;
		LevelController.t_algorithm[B1,n1] = turnTime1;
		LevelController.x_algorithm[B1,n1] = x01 + xIn1;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1];
		LevelController.t_algorithm[B1,n1+LevelController.n_algorithm[B1]] = trollTime1;
		LevelController.rot_algorithm[B1,n1] = 0f;
		n1++;
		LevelController.t_algorithm[B1,n1] = turnTime1;
		LevelController.x_algorithm[B1,n1] = x01 - xIn1;
		LevelController.y_algorithm[B1,n1] = LevelController.ybase+LevelController.block_d1[B1];
		LevelController.t_algorithm[B1,n1+LevelController.n_algorithm[B1]] = trollTime1;
		LevelController.rot_algorithm[B1,n1] = 0f;
		
		// 	second block
		int B2=2;
		LevelController.block_l1[B2] = l1; // width of block
		LevelController.block_t1[B2] = 0.2f; 
		LevelController.block_d1[B2] = 5.5f;
		LevelController.block_color[B2] = 1;
		LevelController.block_type[B2] = 1;
		
		LevelController.n_algorithm[B2] = 2;
		
		// Negating both values mirrors block 1, so block 2 runs from x = 5.5 to -0.5 and back.
		x01 = -x01;
		xIn1 = -xIn1;
		
		n1 = 0;
		LevelController.x_algorithm[B2,n1] = x01 - xIn1;
		LevelController.y_algorithm[B2,n1] = LevelController.ybase+LevelController.block_d1[B2];
		LevelController.t_algorithm[B2,n1+LevelController.n_algorithm[B2]] = trollTime1;
		LevelController.rot_algorithm[B2,n1] = 0f;
		n1++;
		LevelController.t_algorithm[B2,n1] = turnTime1;
		LevelController.x_algorithm[B2,n1] = x01 + xIn1;
		LevelController.y_algorithm[B2,n1] = LevelController.ybase+LevelController.block_d1[B2];
		LevelController.t_algorithm[B2,n1+LevelController.n_algorithm[B2]] = trollTime1;
		LevelController.rot_algorithm[B2,n1] = 0f;
		n1++;
		LevelController.t_algorithm[B2,n1] = turnTime1;
		LevelController.x_algorithm[B2,n1] = x01 - xIn1;
		LevelController.y_algorithm[B2,n1] = LevelController.ybase+LevelController.block_d1[B2];
		LevelController.t_algorithm[B2,n1+LevelController.n_algorithm[B2]] = trollTime1;
		LevelController.rot_algorithm[B2,n1] = 0f;
		
		// Blocks 3, 4 and 5 copy block 1 and start 1.6, 3.2 and 4.8 units to the right of it.
		xDist = 1.6f;
		for (int j1=1;j1<=3;j1++)
		{
			B2++;
			makeCopyBlockOf(B2,1,(j1*xDist),0f);
		}
		
		// Blocks 6, 7 and 8 copy block 2 at 1.6, 3.2 and 4.8 units to its left, so B2 ends at 8,
		// the block count.
		xDist = -xDist;
		for (int j1=1;j1<=3;j1++)
		{
			B2++;
			makeCopyBlockOf(B2,2,(j1*xDist),0f);
		}

		LevelController.numOfBlocks = B2;
		
	}
	
	/// <summary>
	/// Copies block i2's size, depth, colour, type and waypoint count into slot i. Only waypoint 0
	/// is written, shifted by DeltaX and DeltaY; the rest of i's waypoints are not set here, and
	/// block_parentBlockNumber records i2. Block i2 must already be filled in.
	/// </summary>
	private void makeCopyBlockOf(int i, int i2,float DeltaX, float DeltaY)
	{
		LevelController.block_l1[i] = LevelController.block_l1[i2];
		LevelController.block_t1[i] = LevelController.block_t1[i2];
		LevelController.block_d1[i] = LevelController.block_d1[i2];
		LevelController.block_color[i] = LevelController.block_color[i2];
		LevelController.block_type[i] = LevelController.block_type[i2];

		LevelController.n_algorithm[i] = LevelController.n_algorithm[i2];
		
		LevelController.x_algorithm[i,0] = LevelController.x_algorithm[i2,0] + DeltaX;
		LevelController.y_algorithm[i,0] = LevelController.y_algorithm[i2,0] + DeltaY;

		LevelController.block_parentBlockNumber[i] = i2; 
	}

	/// <summary>
	/// Collision numbers outside 1..8 do nothing. GameObject.Find returns null when no object has
	/// the name, so a missing Block_1 or Block_2 makes the GetComponent call throw.
	/// </summary>
	public void functionAfterDartCollisionToBlock()
	{
		// Blocks 1, 3, 4 and 5 are handled as a group and reverse block 1, so adding a copy needs a
		// matching number here.
		if (LevelController.collision_WoodNumber == 1|| LevelController.collision_WoodNumber == 3 || LevelController.collision_WoodNumber == 4 || LevelController.collision_WoodNumber == 5)
		{
			UnityEngine.GameObject.Find("Block_1").GetComponent<WoodController>().changeDirectionOfMove();
		}
		else if (LevelController.collision_WoodNumber == 2 || LevelController.collision_WoodNumber == 6 || LevelController.collision_WoodNumber == 7 || LevelController.collision_WoodNumber == 8)
		{
			// Blocks 2, 6, 7 and 8 reverse block 2.
			UnityEngine.GameObject.Find("Block_2").GetComponent<WoodController>().changeDirectionOfMove();
		}
		
	}
	
	
}
