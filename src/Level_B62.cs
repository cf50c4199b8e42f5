/*
 * Sets up a level with five pins and two blocks that swing sideways at different heights, of which
 * only block 1 reacts to hits. ReadLevel fills the static LevelController arrays and resets block
 * 1's y shift and the hit counter. functionAfterDartCollisionToBlock then raises that shift in
 * steps and tweens Block_Base_1 to it, so ReadLevel must run first. Hits on block 2 are ignored.
 */
using UnityEngine;

public class Level_B62 : MonoBehaviour {
	
	private int numOfMove;
	private float[] dy_block = new float[4]; // down.
	private float[] speed_block = new float[10];
	
	public Level_B62() {
	}
	
	public void ReadLevel(){
		
		// Easy mode widens only block 1, to 1.8 * 1.2 = 2.16, and the timings stay fixed.
		float inRatio = 1.0f; if (LevelController.isEasyfiedLevel) inRatio = 1.20f;
		
		
		
		LevelController.levelHasCollisionFunction = true;
		LevelController.levelHasShiftableObjects = true;
		
		LevelController.numOfPins = 5;
		int i;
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
		
		
		LevelController.numOfBlocks = ( int ) 2; 
		

		int j;
		
		j = 1;
		LevelController.block_l1[j] = 1.80f * inRatio;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 4.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		
		float t,x,y,rot;
		float dx;
		// Block 1 swings from 3 to -3 and back, with each leg taking t * 2 = 1.6.
		t= 0.8f; x = 3.0f;
		y= 0f; rot = 0f;  dx = 0f;
		LevelController.x_algorithm[j,0]= x + dx;
		LevelController.y_algorithm[j,0]=LevelController.ybase + LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,0]= rot;
		LevelController.t_algorithm[j,1]=t * 2.0f ;
		LevelController.x_algorithm[j,1]= -x + dx;
		LevelController.y_algorithm[j,1]=LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,1]= rot;
		LevelController.t_algorithm[j,2]=t * 2.0f ;
		LevelController.x_algorithm[j,2]= x + dx;
		LevelController.y_algorithm[j,2]=LevelController.ybase+LevelController.block_d1[j] + y;
		LevelController.rot_algorithm[j,2]=rot;
		
		
		
		
		j = 2;
		// Block 2 is shorter, has color 3 and sits lower (d1 of 3.2 against 4.5). It swings from
		// 2.5 to -2.5 and back with the same 1.6 legs.
		LevelController.block_l1[j] = 0.90f;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 3.20f;
		LevelController.block_color[j] = 3 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function

		t= 0.8f; x = 2.50f;
		y= 0f; rot = 0f;  dx = 0f;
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
		
	
		
		// Only block 1 shifts, so only its slot is reset.
		dy_block[1] = 0;
		numOfMove = 0;
	}
	
	public void functionAfterDartCollisionToBlock()
	{
		// Any other block number falls through and nothing happens.
		if(LevelController.collision_WoodNumber == 1) {
		
		numOfMove ++;
		
		
		Debug.Log ("Shift Object : " + LevelController.collision_WoodNumber);
		
		GameObject obj = GameObject.Find("Block_" + LevelController.collision_WoodNumber.ToString()). gameObject;
		
		float minimumShift = 0.7f;

				// The cap is 4.5 * 0.7 = 3.15, so the shifts run 0.7, 1.4, 2.1, 2.8 and 3.5, then
				// hold at 3.5.
				if (dy_block[LevelController.collision_WoodNumber] < 4.5f * minimumShift) 
				{
					dy_block[LevelController.collision_WoodNumber] += minimumShift;
				}

				float timeMove = 0.20f;
				// The tween runs on each block-1 hit, even after the cap when it targets the same
				// height, over 0.2 s with expo easing.
				iTween.MoveTo(GameObject.Find("Block_Base_" + LevelController.collision_WoodNumber.ToString()).gameObject,
				              iTween.Hash("position", new Vector3(
					0f, // x
					dy_block[LevelController.collision_WoodNumber], //y
					0f //z
					), "time", timeMove, "easeType", iTween.EaseType.easeInOutExpo, "loopType", 
				            iTween.LoopType.none));

				}
		
		
	}
}
