/*
 * Sets the level data in LevelController's static arrays: ten identical pins and one block with
 * seven keyframes. Index 0 places the block at ybase + 3.0 with rotation 0, and indices 1 to 6
 * each add a time, a position and a rotation. The path goes to the upper left point and flips
 * rotation to 180 in place. It then drops through the centre at half height, reaches the mirrored
 * right point, flips back to 0 in place and returns to the start.
 */
using UnityEngine;
using Parse;

public class Level_A28 : MonoBehaviour {
	
	public void ReadLevel()
	{
		LevelController.numOfPins=10;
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
		
		LevelController.n_algorithm[blockNo]=6;
		
		int order=0;
		
		float xPos1=-2.2f;
		
		float deltaY1=4.0f;
		
		// With deltaY1 = 4, the centre keyframe lands at ybase + 5, between the outer points at
		// ybase + 7 and the start at ybase + 3.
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
		// Same position as the previous entry, so this short step changes only the rotation.
		LevelController.t_algorithm[blockNo,order]=waitD;
		LevelController.x_algorithm[blockNo,order]=xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1_middle;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitD;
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
