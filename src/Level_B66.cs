/*
 * Sets up a level with eight pins and three stacked blocks that each slide left to right and then
 * jump back, and lets a hit toggle a block's speed. ReadLevel sets the drawing order, the pins and
 * the paths in the static LevelController arrays. functionAfterDartCollisionToBlock finds the
 * struck block's WoodController by name and switches its speed scale between 1.0 and timeMove.
 */
using UnityEngine;

public class Level_B66 : MonoBehaviour {
	
	public void ReadLevel()
	{
		
		// Block 3 takes slot 1, the topmost position, followed by block 2 and then block 1.
		LevelController.block_Make_Order[1] = 3;//Topmost Position
		LevelController.block_Make_Order[2] = 2;
		LevelController.block_Make_Order[3] = 1;
		
		
		
		
		// Easy mode widens only the blocks, to 1.0 * 1.2 = 1.2, and all three share this length.
		float inRatio = 1.0f; if (LevelController.isEasyfiedLevel) inRatio = 1.20f;
		
		
		
		LevelController.levelHasCollisionFunction = true;
		
		LevelController.numOfPins = 8;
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
		
		LevelController.numOfBlocks = ( int ) 3; 
		
		int j;
		
		
		
		j = 1;
		LevelController.block_l1[j] = 1.00f * inRatio;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 3.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		
		float t,x;
		float dx;
		// Index 0 is the start point at -4.5 and has no time entry; the first leg reaches 4.5 in
		// 2.5.
		t= 2.5f;		x = 4.50f;  dx = 0f;
		
		LevelController.x_algorithm[j,0]= -x + dx;
		LevelController.y_algorithm[j,0]=LevelController.ybase+LevelController.block_d1[j] ;
		LevelController.rot_algorithm[j,0]= 0f;
		
		LevelController.t_algorithm[j,1]= t;
		LevelController.x_algorithm[j,1]= x + dx;
		LevelController.y_algorithm[j,1]=LevelController.ybase+LevelController.block_d1[j] ;
		LevelController.rot_algorithm[j,1]= 0f;
		
		// The second leg returns to -4.5 in 0.0001, an almost instant jump, so the block appears
		// to travel only rightwards.
		t = 0.0001f;
		LevelController.t_algorithm[j,2]= t;
		LevelController.x_algorithm[j,2]= -x + dx;
		LevelController.y_algorithm[j,2]=LevelController.ybase+LevelController.block_d1[j] ;
		LevelController.rot_algorithm[j,2]= 0f;
		
		
		
		
		
		
		j = 2;
		// Blocks 2 and 3 copy block 1's length and sit 1.5 and 3.0 above it (d1 of 5.0 and 6.5),
		// on the same path.
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = LevelController.block_d1[1] + 1.50f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		
		t= 2.5f;		x = 4.50f;  dx = 0f;
		LevelController.x_algorithm[j,0]= -x + dx;
		LevelController.y_algorithm[j,0]=LevelController.ybase + LevelController.block_d1[j] ;
		LevelController.rot_algorithm[j,0]=0f;

		LevelController.t_algorithm[j,1]= t;
		LevelController.x_algorithm[j,1]= x + dx;
		LevelController.y_algorithm[j,1]=LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j,1]=0f;
		
		t = 0.0001f;
		LevelController.t_algorithm[j,2]=t;
		LevelController.x_algorithm[j,2]= -x + dx;
		LevelController.y_algorithm[j,2]=LevelController.ybase + LevelController.block_d1[j];
		LevelController.rot_algorithm[j,2]=0f;
		
		
		
		
		
		
		
		j = 3;
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = LevelController.block_d1[1] + 3.0f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		LevelController.n_algorithm[j]= 2; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		t= 2.5f;		x = 4.50f;  dx = 0f; 		
		
		LevelController.x_algorithm[j,0]= -x + dx;
		LevelController.y_algorithm[j,0]=LevelController.ybase + LevelController.block_d1[j] ;
		LevelController.rot_algorithm[j,0]=0f;
		
		LevelController.t_algorithm[j,1]= t;
		LevelController.x_algorithm[j,1]= x + dx;
		LevelController.y_algorithm[j,1]=LevelController.ybase + LevelController.block_d1[j]; 
		LevelController.rot_algorithm[j,1]=0f;

		t = 0.0001f;
		LevelController.t_algorithm[j,2]=t;
		LevelController.x_algorithm[j,2]= -x + dx;
		LevelController.y_algorithm[j,2]=LevelController.ybase + LevelController.block_d1[j]; 
		LevelController.rot_algorithm[j,2]=0f;
		
	}


	public void functionAfterDartCollisionToBlock()
	{
		// Requires a scene object named Block_ followed by the struck number, carrying a
		// WoodController; if Find returns null, this line throws.
		GameObject obj = GameObject.Find("Block_" + LevelController.collision_WoodNumber.ToString()). gameObject;



		// Alternative speed scale of 1.5, or 1.3 in easy mode.
		float timeMove = 1.5f;

		if (LevelController.isEasyfiedLevel) timeMove = 1.3f;

		// The three branches are identical, so blocks 1 to 3 behave alike, and any other number is
		// ignored.
		if (LevelController.collision_WoodNumber == 1)
		{
			// The comparison is an exact float match. A speedScale of 1.0 switches to timeMove, a
			// scale of exactly timeMove switches back to 1.0, and any other value is left as it
			// is.
			if (obj.GetComponent<WoodController>().speedScale == 1.0f)
			{
				obj.GetComponent<WoodController>().changeSpeedOfMove(timeMove);
			}
			else if (obj.GetComponent<WoodController>().speedScale == timeMove)
			{
				obj.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
			}
		}
		else if (LevelController.collision_WoodNumber == 2)
		{
			if (obj.GetComponent<WoodController>().speedScale == 1.0f)
			{
				obj.GetComponent<WoodController>().changeSpeedOfMove(timeMove);
			}
			else if (obj.GetComponent<WoodController>().speedScale == timeMove)
			{
				obj.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
			}
		}
		else if (LevelController.collision_WoodNumber == 3)
		{
			if (obj.GetComponent<WoodController>().speedScale == 1.0f)
			{
				obj.GetComponent<WoodController>().changeSpeedOfMove(timeMove);
			}
			else if (obj.GetComponent<WoodController>().speedScale == timeMove)
			{
				obj.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
			}
		}



	}
	
	
	
	
	
}
