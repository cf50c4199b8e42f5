/*
 * Configures a level by writing pin, block and path data into static LevelController arrays, and
 * lifts a struck block's base on later hits. ReadLevel sets six identical pins and three blocks
 * that each swing between two x positions and back, then zeroes the per-block lift amounts in
 * dy_block. functionAfterDartCollisionToBlock reads LevelController.collision_WoodNumber, raises
 * that block's stored lift by one step up to a cap, and tweens the matching Block_Base object to
 * that height. ReadLevel must run before any hit so each play of the level starts from zero lift.
 */
using UnityEngine;

public class Level_B60 : MonoBehaviour {

	/// <summary>
	/// Lift amount per block, indexed by block number 1 to 3 in the same way as the LevelController
	/// arrays.
	/// </summary>
	private float[] dy_block = new float[4] ;
	
	public Level_B60() {
	}
	
	public void ReadLevel(){
		
		LevelController.block_Make_Order[1] = 2;//Topmost Position
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 1;
		
		
		
		
		// Easy mode stretches every leg time: t becomes 0.8 * 1.25 = 1.0, so each leg below takes
		// 2.0 instead of 1.6.
		float inRatio = 1.0f; if (LevelController.isEasyfiedLevel) inRatio = 1.25f;
		
		
		
		LevelController.levelHasCollisionFunction = true;
		LevelController.levelHasShiftableObjects = true;
		
		LevelController.numOfPins = 6;
		int i;
		// Pin arrays are filled from index 1, so the loop covers pins 1 through numOfPins.
		for(i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 1.0f; 
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; 
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
			LevelController.dart_timer[i] = 0;
		}
		

		LevelController.numOfBlocks = ( int ) 3; 
		
		int j;
		

		

		
		
		j = 1;
		LevelController.block_l1[j] = 1f;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 4.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		
		float t,x,y,rot;
		float dx;

		t= 0.8f * inRatio; x = 3.0f;
		y= 0f; rot = 0f; dx = 0f;
		// Index 0 holds only a position and rotation, while indices 1 and 2 also carry a time.
		// With x = 3 and dx = 0, block 1 goes from 3 to -3 and back to 3, ending where it started.
		LevelController.x_algorithm[j,0]= x + dx;
		LevelController.y_algorithm[j,0]=LevelController.ybase + LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,0]=rot;
		LevelController.t_algorithm[j,1]=t * 2.0f ;
		LevelController.x_algorithm[j,1]= -x + dx;
		LevelController.y_algorithm[j,1]=LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,1]=rot;
		LevelController.t_algorithm[j,2]=t * 2.0f ;
		LevelController.x_algorithm[j,2]= x + dx;
		LevelController.y_algorithm[j,2]= LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,2]=rot;
		
		
		
		
		j = 2;
		// Blocks 2 and 3 copy block 1's length, so changing block 1's length changes all three
		// blocks.
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 4.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape

		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function

		
		
		// dx = 1 * 2 = 2 shifts block 2's path right, giving 5 to -1 to 5. Here x, y, t and rot
		// keep the values set for block 1.
		dx  = LevelController.block_l1[1] * 2.0f;
		LevelController.x_algorithm[j,0]= x + dx;
		LevelController.y_algorithm[j,0]=LevelController.ybase + LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,0]=rot;
		LevelController.t_algorithm[j,1]=t * 2.0f;
		LevelController.x_algorithm[j,1]= -x + dx;
		LevelController.y_algorithm[j,1]= LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,1]=rot;
		LevelController.t_algorithm[j,2]=t * 2.0f;
		LevelController.x_algorithm[j,2]= x + dx;
		LevelController.y_algorithm[j,2]=LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,2]=rot;
		
		j = 3;
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 4.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		

		// Negating dx (now -2) shifts block 3 left, giving 1 to -5 to 1. This relies on dx still
		// holding block 2's offset.
		dx  = -dx;
		LevelController.x_algorithm[j,0]= x + dx;
		LevelController.y_algorithm[j,0]= LevelController.ybase+ LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,0]= rot;
		LevelController.t_algorithm[j,1]=t * 2.0f ;
		LevelController.x_algorithm[j,1]= -x + dx;
		LevelController.y_algorithm[j,1]= LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,1]=rot;
		LevelController.t_algorithm[j,2]=t * 2.0f ;
		LevelController.x_algorithm[j,2]= x + dx;
		LevelController.y_algorithm[j,2]=LevelController.ybase + LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,2]=rot;


		// Resets the lifts so a replay starts with every base at height 0.
		dy_block[1] = 0;
		dy_block[2] = 0;
		dy_block[3] = 0;

	}

			public void functionAfterDartCollisionToBlock()
	{
		Debug.Log ("Shift Object : " + LevelController.collision_WoodNumber);

		// Requires a scene object named Block_ followed by the struck number; if Find returns
		// null, this line throws.
		GameObject obj = GameObject.Find("Block_" + LevelController.collision_WoodNumber.ToString()). gameObject;

		float minimumShift = 1.0f;

		// The lift grows by 1 only while it is below 2.5, so it runs 1, 2, 3 and then stays at 3.
		if (dy_block[LevelController.collision_WoodNumber] < 2.5f * minimumShift) 
		{
			dy_block[LevelController.collision_WoodNumber] += minimumShift;
		}

		float timeMove = 0.20f;
		// The tween runs on every hit, even after the cap is reached, moving Block_Base_N to (0,
		// lift, 0) over 0.2 s with expo easing.
		iTween.MoveTo(GameObject.Find("Block_Base_" + LevelController.collision_WoodNumber.ToString()).gameObject,
		              iTween.Hash("position", new Vector3(
			0f, // x
			dy_block[LevelController.collision_WoodNumber], //y
			0f //z
			), "time", timeMove, "easeType", iTween.EaseType.easeInOutExpo, "loopType", 
		            iTween.LoopType.none));


	}
	
}
