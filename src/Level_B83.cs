/*
 * Fills LevelController's shared static tables with a four-pin, three-block layout, then speeds up
 * blocks 3 and 1 together each time a dart hits block 3. ReadLevel must run first, because it
 * resets speedScale to 1. After that, hits step the scale 1 → 1.5 → 2 and hold it at 2. Blocks 1
 * and 3 shuttle between two x positions. Block 2 gets a single waypoint and block 1 as its parent.
 */
using UnityEngine;

public class Level_B83 : MonoBehaviour {

	/// <summary>
	/// Speed multiplier shared by blocks 1 and 3. ReadLevel resets it, and only the collision
	/// handler raises it.
	/// </summary>
	private float speedScale;
	
	public void ReadLevel()
	{
		
		LevelController.levelHasCollisionFunction = true;
		
		// Pin slots are numbered from 1, so slots 1 to 4 are filled.
		LevelController.numOfPins =4;
		for (int i=1; i<= LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]= 1.0f;  	LevelController.dart_t1[i]= 0.3f;	LevelController.dart_t2[i]= 0.05f;
			LevelController.dart_type[i]= 1;      	LevelController.dart_color[i]= 1;	LevelController.dart_speed[i]= 1f; 
			LevelController.dart_timer[i]= 0;
		}
		
		LevelController.numOfBlocks =3;
		
		// block_1
		int iB=1;
		LevelController.block_l1[iB]= 1.0f;  	LevelController.block_t1[iB]= 0.2f;		LevelController.block_d1[iB]= 3.2f;
		LevelController.block_color[iB]= 3;      	LevelController.block_type[iB]= 1;		LevelController.n_algorithm[iB] =2;
		
		float t1 = 1.0f;
		float t2 = 0.3f;
		
		float x2 =1.0f;
		// Offset of block 1's path. With x2 = 1 its waypoints fall at x = 0.2, -1.8, 0.2, or 0.08,
		// -1.92, 0.08 in easy mode.
		float xest = -0.8f;
		float dd = 1f;
		if(LevelController.isEasyfiedLevel) xest = -0.92f;
		float d0 = 4.0f;
		
		LevelController.x_algorithm[iB,0] = x2 +xest;             	LevelController.y_algorithm[iB,0] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,0] =0;
		// Each leg lasts 2f*t1 = 2. Waypoint 0 is the start point and gets no time.
		LevelController.t_algorithm[iB,1] = 2f*t1;
		LevelController.x_algorithm[iB,1] = -x2 +xest;             	LevelController.y_algorithm[iB,1] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,1] =0;
		LevelController.t_algorithm[iB,2] = 2f*t1;
		LevelController.x_algorithm[iB,2] = x2 +xest;             	LevelController.y_algorithm[iB,2] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,2] =0;
		
		// block_2
		iB=2;
		LevelController.block_l1[iB]= LevelController.block_l1[1];  	LevelController.block_t1[iB]= 0.2f;		LevelController.block_d1[iB]= LevelController.block_d1[1];
		LevelController.block_color[iB]= 3;      	LevelController.block_type[iB]= 1;		LevelController.n_algorithm[iB] =2;
		
		// Mirroring the offset puts block 2's one waypoint at x = 1.8 (1.92 in easy mode), at
		// block 1's height.
		xest = -xest;
		LevelController.x_algorithm[iB,0] = x2 +xest;             	LevelController.y_algorithm[iB,0] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,0] =0;
		LevelController.block_parentBlockNumber[iB] = 1;
		
		
		
		// block_3
		iB=3;
		// Block 3 is three units long. It sits d0 = 4 higher than block 1 (3.2 + 4 = 7.2) and
		// swings between x = 1 and x = -1.
		LevelController.block_l1[iB]= 3.0f;  	LevelController.block_t1[iB]= 0.2f;			LevelController.block_d1[iB]= LevelController.block_d1[1]+d0;
		LevelController.block_color[iB]= 1;      	LevelController.block_type[iB]= 1;			LevelController.n_algorithm[iB] =2;
		
		xest = 0f;
		LevelController.x_algorithm[iB,0] = x2 +xest;             	LevelController.y_algorithm[iB,0] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,0] =0;
		LevelController.t_algorithm[iB,1] = 2f*t1;
		LevelController.x_algorithm[iB,1] = -x2 +xest;             	LevelController.y_algorithm[iB,1] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,1] =0;
		LevelController.t_algorithm[iB,2] = 2f*t1;
		LevelController.x_algorithm[iB,2] = x2 +xest;             	LevelController.y_algorithm[iB,2] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,2] =0;
		
		speedScale = 1f;
	}
	
	public void functionAfterDartCollisionToBlock(){
		
		if(LevelController.collision_WoodNumber==3)
		{
			speedScale+=0.5f;
			// Clamps the scale at 2 once it is reached. Block 2 is not changed here.
			if(speedScale>=2f) speedScale=2f;
			// The name lookups need scene objects called Block_3 and Block_1.
			GameObject blockObj = GameObject.Find("Block_3").gameObject;
			blockObj.GetComponent<WoodController>().changeSpeedOfMove(speedScale) ;
			blockObj = GameObject.Find("Block_1").gameObject;
			blockObj.GetComponent<WoodController>().changeSpeedOfMove(speedScale) ;
		}
	}
}
