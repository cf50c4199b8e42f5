/*
 * Sets up a level with five pins and one block that swings from x = 2 to x = -2 and back, and that
 * reacts to hits. ReadLevel writes the shared LevelController data and resets both the hit counter
 * numOfMove and block 1's y shift. functionAfterDartCollisionToBlock uses both values, so
 * ReadLevel must run before any hit. Each hit below the cap moves Block_Base_N further along y and
 * passes a lower value to the block's WoodController.changeSpeedOfMove.
 */
using UnityEngine;

public class Level_B61 : MonoBehaviour {
	
	private int numOfMove;
	private float[] dy_block = new float[4]; // down.
	private float[] speed_block = new float[10];
	
	public Level_B61() {
	}
	
	public void ReadLevel(){
		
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
		
		
		// Easy mode widens only the block, to 1.8 * 1.3 = 2.34.
		float inRatio = 1.0f; if (LevelController.isEasyfiedLevel) inRatio = 1.3f;
		
		
		LevelController.numOfBlocks = ( int ) 1; 
		

		int j;
		
		j = 1;
		LevelController.block_l1[j] = 1.8f * inRatio;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 4.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		
		float t,x,y,rot;
		float dx;
		// Each of the two legs takes t * 2 = 1.4.
		t= 0.7f;			x = 2.0f;
		y= 0f; rot = 0f;  dx = 0f;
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
		
	
		
		dy_block[1] = 0;
		numOfMove = 0;
	}
	
	public void functionAfterDartCollisionToBlock()
	{
		
		// Counts every hit, including those past the cap, and is reset only by ReadLevel.
		numOfMove ++;
		
		
		Debug.Log ("Shift Object : " + LevelController.collision_WoodNumber);
		
		GameObject obj = GameObject.Find("Block_" + LevelController.collision_WoodNumber.ToString()). gameObject;
		
		float minimumShift = 0.65f;
		
		// The cap is 4.5 * 0.65 = 2.925, so the shifts reach 0.65, 1.3, 1.95, 2.6 and 3.25, then
		// stop.
		if (dy_block[LevelController.collision_WoodNumber] < 4.5f * minimumShift) 
		{
			dy_block[LevelController.collision_WoodNumber] += minimumShift;
			
			
			float timeMove = 0.20f;
			iTween.MoveTo(GameObject.Find("Block_Base_" + LevelController.collision_WoodNumber.ToString()).gameObject,
			              iTween.Hash("position", new Vector3(
				0f, // x
				dy_block[LevelController.collision_WoodNumber], //y
				0f //z
				), "time", timeMove, "easeType", iTween.EaseType.easeInOutExpo, "loopType", 
			            iTween.LoopType.none));

			//HOWEVER, dropping down muse have the effect of SPEEDUP!


			var setSpeed = 1.00f - numOfMove * 0.10f;
			// With one block, hits 1 to 5 pass 0.9, 0.8, 0.7, 0.6 and 0.5. Later hits fall outside
			// the if and leave the speed unchanged.
			obj.GetComponent<WoodController>().changeSpeedOfMove(setSpeed);



		}
		
		
	}
}
