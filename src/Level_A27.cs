/*
 * Loads a level into LevelController's static arrays: five identical pins and one block with five
 * keyframes. Index 0 is the start at ybase + 3.0, and indices 1 to 4 each carry a time. The block
 * visits the upper left point, then a central point half as high, then the upper right point and
 * finally the start again, with rotation 0 throughout and 0.8 per step.
 */
using UnityEngine;
using Parse;

public class Level_A27 : MonoBehaviour {
	
	public void ReadLevel()
	{
		LevelController.numOfPins=5;
		for(int i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]=1.1f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1;
		}
		
		
		LevelController.numOfBlocks=1;
		
		
		
		//LoadLevel
		int blockNo;
		
		blockNo=1;
		LevelController.block_l1[blockNo]=1.8f;
		LevelController.block_t1[blockNo]=0.2f;
		LevelController.block_d1[blockNo]=3.0f;
		LevelController.block_color[blockNo]=1;
		LevelController.block_type[blockNo]=1;
		
		// Must equal the last keyframe index written below (4), because entry 0 has no time of its
		// own.
		LevelController.n_algorithm[blockNo]=4;
		
		int order=0;
		
		float xPos1=-2.2f;
		
		float deltaY1=4.0f;
		
		// Half the rise: with deltaY1 = 4, the outer points sit at ybase + 7 and the centre point
		// at ybase + 5.
		float deltaY1_middle=deltaY1/2;
		
		
		float waitU=0.8f;
		float waitD=0.2f;
		
		//LoadLevel
		order=0;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo];
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1_middle;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo];
		LevelController.rot_algorithm[blockNo,order]=0;
	}
}
