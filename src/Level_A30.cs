/*
 * Writes one level's settings into LevelController's static arrays: ten identical pins and one
 * block that starts at ybase + 7.0 and has seven keyframes. Entries 1 to 6 each carry a time, a
 * position and a rotation, matching n_algorithm = 6. The path is Level_A28's shape turned upside
 * down: down to the left, rotate to 180 in place, back up through the centre, down to the right,
 * rotate back to 0 in place, then return to the start.
 */
using UnityEngine;

public class Level_A30 : MonoBehaviour {
	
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
		LevelController.block_d1[blockNo]=7.0f;
		LevelController.block_color[blockNo]=1;
		LevelController.block_type[blockNo]=1;
		
		LevelController.n_algorithm[blockNo]=6;
		
		int order=0;
		
		float xPos1=-1.8f;
		
		// Negative, so the outer points fall to ybase + 3.0. The centre keyframe, at half this
		// offset, falls to ybase + 5.0, and both lie below the start.
		float deltaY1=-4.0f;
		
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
		// Repeats the previous position with waitD, so this step only switches rot from 0 to 180;
		// the matching step on the right switches it back.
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
