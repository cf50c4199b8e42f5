/*
 * Loads level data into LevelController's static arrays: five identical pins and one block with
 * five keyframes, all at rotation 0 and 0.8 per step. Starting at ybase + 3.0, the block goes up
 * to the left, up again to a centre peak, down to the right and back to the start, tracing a
 * diamond.
 */
using UnityEngine;

public class Level_A31 : MonoBehaviour {
	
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
		
		// Matches the last keyframe index written below, because entry 0 carries no time.
		LevelController.n_algorithm[blockNo]=4;
		
		int order=0;
		
		float xPos1=-1.8f;
		
		float deltaY1=2;
		
		// Twice deltaY1, so the centre keyframe sits at ybase + 7, above the side points at ybase
		// + 5. Unlike Level_A27, the middle is the highest point.
		float deltaY1_middle=2.0f*deltaY1;
		
		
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
