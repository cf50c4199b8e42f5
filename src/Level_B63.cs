/*
 * Sets up a single-block level with seven pins and a four-leg path in which the block rises,
 * crosses, drops and turns. ReadLevel first switches the banner off through the LevelController
 * component, then writes the pins and the path. Each of waypoints 0 to 4 gets a position and
 * rotation, plus a second time value stored n_algorithm slots after its own index.
 */
using UnityEngine;

public class Level_B63 : MonoBehaviour {
	
	public void ReadLevel()
	{

		// Requires a scene object named LevelController that carries that component, or this line
		// throws.
		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);
		
		float inRatio = 1.0f; if (LevelController.isEasyfiedLevel) inRatio = 1.25f;
		
		LevelController.numOfPins = 7;
		int i;
		for(i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 1.1f; 
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; 
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
			
		}
		
		LevelController.numOfBlocks = ( int ) 1; 
		
		int j;
		
		j = 1;
		// Easy mode widens only the block, to 1.8 * 1.25 = 2.25.
		LevelController.block_l1[j] = 1.8f *inRatio;
		LevelController.block_t1[j] = 0.2f ;
		LevelController.block_d1[j] = 3.00f;
		LevelController.block_color[j] = 1 ;
		LevelController.block_type[j] = 1 ; //For Normal Cubic SHape
		
		LevelController.n_algorithm[j]= 4; //FOr cubic. 2 change t1 with LEVELCONTROLLER function

		

		LevelController.hasDouleTime = true;



		
		
		int k;
		float t1, x1, y1, rot1, toOrigin;
		float speed = 0.9f;
		
		float these_x = 1.40f;
		float these_y = 1.20f;
		float these_z = 0.20f;
		
		
		float these_x_inf = 2.20f;
		// rot (3.5) is added to y below, which lifts waypoints 1 and 2 by 3.5 above the base line.
		float rot =3.5f;
		
		
		
		
		
		
		
		t1 = speed;
		x1 = these_x_inf;
		y1 = LevelController.ybase + LevelController.block_d1[j]  ;
		rot1 = 0f;
		toOrigin = these_z;
		k = 0;
		
		LevelController.x_algorithm[j,k]=x1;
		LevelController.y_algorithm[j,k]=y1;
		
		// With n_algorithm = 4, these writes fill t slots 4 through 8 with 0.2. The slot-4 value
		// written here at k = 0 is overwritten by t1 at k = 4, so that leg keeps 0.9.
		LevelController.t_algorithm[j,k + LevelController.n_algorithm[j]]= toOrigin; //time to origin
		LevelController.rot_algorithm[j,k]= rot1;

		// The path runs from (2.2, low) to (-2.2, high) in 1.2, then to (2.2, high) in 1.4, then
		// to (-2.2, low) in 1.2, and finally to (2.2, low) in 0.9.
		k++;
		LevelController.t_algorithm[j,k]=these_y;
		LevelController.x_algorithm[j,k]= -these_x_inf;
		LevelController.y_algorithm[j,k]= LevelController.ybase + LevelController.block_d1[j] + rot;
		LevelController.t_algorithm[j,k + LevelController.n_algorithm[j]]= toOrigin; //time to origin
		LevelController.rot_algorithm[j,k]= rot1;
		
		k++;
		LevelController.t_algorithm[j,k]=these_x;
		LevelController.y_algorithm[j,k]=LevelController.ybase+LevelController.block_d1[j] + rot;
		LevelController.x_algorithm[j,k]=x1;
		// Across waypoints 0 to 4, rotation reads 0, 0, 180, 0, 180.
		LevelController.rot_algorithm[j,k]=180f;
		LevelController.t_algorithm[j,k + LevelController.n_algorithm[j]]= toOrigin; //time to origin
		
		
		
		k++;
		LevelController.t_algorithm[j,k]= these_y;
		LevelController.x_algorithm[j,k]= -these_x_inf;
		LevelController.y_algorithm[j,k]=LevelController.ybase+LevelController.block_d1[j] ;
		LevelController.t_algorithm[j,k + LevelController.n_algorithm[j]]= toOrigin; //time to origin
		LevelController.rot_algorithm[j,k]= 0f;
		
		k++;
		// The last leg returns to the start position x = 2.2 at base height, but with rotation 180
		// where waypoint 0 has 0.
		LevelController.t_algorithm[j,k]= t1;
		LevelController.y_algorithm[j,k]= LevelController.ybase+LevelController.block_d1[j] ;
		LevelController.x_algorithm[j,k]= these_x_inf;
		LevelController.t_algorithm[j,k + LevelController.n_algorithm[j]]= toOrigin; //time to origin
		LevelController.rot_algorithm[j,k]= 180f;
		
	}
	
	
	
	
	
}
