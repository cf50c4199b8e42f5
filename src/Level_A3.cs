/*
 * Fills LevelController's static arrays for a simple level: six identical pins and one 3.0-long
 * block at ybase + 7.5. The block slides right to x = 2.2, across to x = -2.2 and back to centre,
 * with no vertical or rotation change.
 */
using UnityEngine;

public class Level_A3 : MonoBehaviour {
	
	public void ReadLevel()
	{
		LevelController.numOfPins=6;
		for(int i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]=1.0f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1;
		}
		
		LevelController.numOfBlocks=1;
		LevelController.block_l1[1]=3.0f;
		LevelController.block_t1[1]=0.2f;
		LevelController.block_d1[1]=7.5f;
		LevelController.block_color[1]=1;
		LevelController.block_type[1]=1;
		LevelController.n_algorithm[1]=3;
		
		
		
		//LoadLevel
		LevelController.x_algorithm[1,0]=0;
		LevelController.y_algorithm[1,0]=LevelController.ybase+LevelController.block_d1[1];
		
		
		LevelController.t_algorithm[1,1]=1.6f;
		LevelController.x_algorithm[1,1]=2.2f;
		LevelController.y_algorithm[1,1]=LevelController.ybase+LevelController.block_d1[1];
		
		// The 4.4-unit crossing gets twice the 1.6 of each 2.2-unit leg, so every leg moves at
		// about 1.375 units per time unit.
		LevelController.t_algorithm[1,2]=3.2f;
		LevelController.x_algorithm[1,2]=-2.2f;
		LevelController.y_algorithm[1,2]=LevelController.ybase+LevelController.block_d1[1];
		
		LevelController.t_algorithm[1,3]=1.6f;
		LevelController.x_algorithm[1,3]=0;
		LevelController.y_algorithm[1,3]=LevelController.ybase+LevelController.block_d1[1];
		
	}
}
