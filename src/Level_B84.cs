/*
 * Sets up a one-block level with ten pins, or nine in easy mode. The block runs a four-waypoint
 * path: it starts at the top, drops 5 units to x = 2.2, crosses to x = -2.2 turned 180 degrees,
 * then returns to its start. Each collision call toggles that block's speed between 1 and 0.6.
 */
using UnityEngine;

public class Level_B84 : MonoBehaviour {

	public void ReadLevel()
	{
		
		LevelController.levelHasCollisionFunction = true;
		LevelController.hasDouleTime = true;
		
		LevelController.numOfPins =10;
		if(LevelController.isEasyfiedLevel) LevelController.numOfPins =9;
		
		for (int i=1; i<= LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]= 1.0f;  	LevelController.dart_t1[i]= 0.3f;	LevelController.dart_t2[i]= 0.05f;
			LevelController.dart_type[i]= 1;      	LevelController.dart_color[i]= 1;	LevelController.dart_speed[i]= 1f; 
		}
		
		LevelController.numOfBlocks =1;
		
		// block_1
		int iB=1;
		LevelController.block_l1[iB]= 1.76f;  	LevelController.block_t1[iB]= 0.2f;			LevelController.block_d1[iB]= 7.5f;
		LevelController.block_color[iB]= 1;      	LevelController.block_type[iB]= 1;			LevelController.n_algorithm[iB] =3;
		
		float dt =1.2f;
		float t2 = 0.25f;
		
		float d1 = 2.2f;
		float d2 = -5f;
		// cT is the block index here, the same value as iB.
		int cT = 1;
		
		int n1=0;
		LevelController.x_algorithm[1,0] = 0f;             
		LevelController.y_algorithm[1,0] = LevelController.ybase+ LevelController.block_d1[iB];
		// The slot n_algorithm past a waypoint's index holds a second time for that waypoint, here
		// t2 = 0.25.
		LevelController.t_algorithm[cT,n1+LevelController.n_algorithm[cT]] = t2;
		LevelController.rot_algorithm[cT,n1] =0;     
		
		n1++;
		// Each leg lasts dt = 1.2.
		LevelController.t_algorithm[1,1] = dt; LevelController.x_algorithm[1,1] =  d1;             
		LevelController.y_algorithm[1,1] = LevelController.ybase+ LevelController.block_d1[iB]+d2;
		LevelController.t_algorithm[cT,n1+LevelController.n_algorithm[cT]] = t2;
		LevelController.rot_algorithm[cT,n1] =0;
		
		n1++;
		LevelController.t_algorithm[1,2] = dt; LevelController.x_algorithm[1,2] =  -d1;             
		LevelController.y_algorithm[1,2] = LevelController.ybase+ LevelController.block_d1[iB]+d2;
		LevelController.t_algorithm[cT,n1+LevelController.n_algorithm[cT]] = t2;
		// The crossing leg ends at rotation 180, and the last waypoint turns the block back to 0.
		LevelController.rot_algorithm[cT,n1] =180;
		
		n1++;
		LevelController.t_algorithm[1,3] = dt; LevelController.x_algorithm[1,3] = 0;             
		LevelController.y_algorithm[1,3] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.t_algorithm[cT,n1+LevelController.n_algorithm[cT]] = t2;
		LevelController.rot_algorithm[cT,n1] =0;
		
		
		
		
	}
	
	public void functionAfterDartCollisionToBlock(){
		
		GameObject blockObj = GameObject.Find("Block_1");
		
		// The exact float comparisons work only because the speed is set from these same literals.
		// Any other value, such as 1.5, matches neither branch and leaves the speed unchanged.
		if(blockObj.GetComponent<WoodController>().speedScale==1f)
			blockObj.GetComponent<WoodController>().changeSpeedOfMove(0.6f) ;
		else if(blockObj.GetComponent<WoodController>().speedScale==0.6f)
			blockObj.GetComponent<WoodController>().changeSpeedOfMove(1f) ;
	}
}
