/*
 * Sets up a level with eight pins and two rewindable blocks: one travels round a rectangle and a
 * smaller one swings below it. ReadLevel writes everything into the static LevelController arrays.
 * Block 2 takes its depth from block 1, so block 1 must be set first.
 */
using UnityEngine;

public class Level_B65 : MonoBehaviour {
	
	public void ReadLevel()
	{
		
		LevelController.numOfPins = 0;
		
		int n = 8;
		LevelController.numOfPins += n;
		
		
		
		int i;
		// The loop starts at numOfPins - n = 0 and ends at 8, so nine entries, 0 through 8, are
		// written.
		for(i= LevelController.numOfPins - n ;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 0.50f; 
			LevelController.dart_t1[i] = 0.22f;
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; 
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
			
		}
		
		
		
		
		
		
		
		LevelController.numOfBlocks = ( int ) 2; 
		
		int j;
		
		
		float t,x,y,rot;
		
		
		j = 1;


		LevelController.block_isRewindable[j] = true;
		LevelController.block_l1[j] = 1.60f;
		// Easy mode widens the block from 1.6 to 2.0 instead of scaling it by a ratio.
		if(LevelController.isEasyfiedLevel) LevelController.block_l1[j] = 2.00f;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 6.20f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		
		
		
		LevelController.n_algorithm[j]= 4; //FOr cubic. 2 change t1 with LEVELCONTROLLER function
		// The block traces a rectangle 4.4 wide and 2 high around ybase + 6.2. It moves up at x =
		// 2.2 in 0.2, across to -2.2 in 1.6, down in 0.2 and back in 1.6, ending at waypoint 0.
		t= 1.6f;			x = 2.20f;
		y= 1f; rot = 0f;
		LevelController.x_algorithm[j,0]= x;
		LevelController.y_algorithm[j,0]=LevelController.ybase+LevelController.block_d1[j] -y;
		LevelController.rot_algorithm[j,0]= rot;
		
		LevelController.t_algorithm[j,1]=0.20f;
		LevelController.x_algorithm[j,1]=x;
		LevelController.y_algorithm[j,1]=LevelController.ybase+LevelController.block_d1[j] +y;
		LevelController.rot_algorithm[j,1]= rot;
		
		LevelController.t_algorithm[j,2]=t;
		LevelController.x_algorithm[j,2]= -x;
		LevelController.y_algorithm[j,2]= LevelController.ybase+LevelController.block_d1[j] +y;
		LevelController.rot_algorithm[j,2]=rot;
		
		LevelController.t_algorithm[j,3]= 0.20f;
		LevelController.x_algorithm[j,3]= -x;
		LevelController.y_algorithm[j,3]= LevelController.ybase+LevelController.block_d1[j] -y;
		LevelController.rot_algorithm[j,3]= rot;
		
		LevelController.t_algorithm[j,4]= t;
		LevelController.x_algorithm[j,4]= x;
		LevelController.y_algorithm[j,4]= LevelController.ybase+LevelController.block_d1[j] -y;
		LevelController.rot_algorithm[j,4]= rot;
		
		
		
		

		j = 2;
		
		float ph;




		LevelController.block_isRewindable[j] = true;
		LevelController.block_l1[j] = 0.80f;
		if(LevelController.isEasyfiedLevel) LevelController.block_l1[j] = 0.90f;
		LevelController.block_t1[j] = 0.2f ;
		// Copies block 1's depth, so changing the 6.2 above moves both blocks.
		LevelController.block_d1[j] = LevelController.block_d1[1] ;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		
		
		
		LevelController.n_algorithm[j]= 2;
		
		// y = -3 puts block 2 at ybase + 3.2. It swings from -1.2 to 1.2 and back, each leg taking
		// ph = 1.3, and no rotation entries are written for it.
		y= -3.00f;
		ph= 1.30f;

		x = 1.20f;
		


	

		LevelController.x_algorithm[j,0]= -x;
		LevelController.y_algorithm[j,0]=LevelController.ybase+LevelController.block_d1[j] +y;
		
	
		
		
		LevelController.t_algorithm[j,1]= ph;
		LevelController.x_algorithm[j,1]= x;
		LevelController.y_algorithm[j,1]= LevelController.ybase+LevelController.block_d1[j] +y;
		
		
		LevelController.t_algorithm[j,2]= ph;
		LevelController.x_algorithm[j,2]= -x;
		LevelController.y_algorithm[j,2]= LevelController.ybase+LevelController.block_d1[j] +y;
		
	}
	
}
