/*
 * Sets the level up in LevelController's static arrays with ten identical pins, one block and
 * hasDouleTime turned on. The block follows the same diamond as Level_A31 with longer 1.2 steps.
 * It switches rotation to 180 at the centre peak and back to 0 at the start. At those two
 * keyframes a second time, waitD, is also stored in t_algorithm at index order + n_algorithm.
 */
using UnityEngine;

public class Level_A32 : MonoBehaviour {
	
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
		
		LevelController.n_algorithm[blockNo]=4;
		
		
		
		LevelController.hasDouleTime=true;
		
		int order=0;
		
		float xPos1=-1.8f;
		
		float deltaY1=2;
		
		float deltaY1_middle=2.0f*deltaY1;
		
		float waitU=1.2f;
		float waitD=0.3f;
		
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
		// n_algorithm is already 4 here, so this writes index 2 + 4 = 6. That is past the keyframe
		// range 1 to 4 and leaves the step's own time untouched. Moving the n_algorithm assignment
		// below this line would change the index.
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=waitD;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo];
		// Same scheme as above: 4 + 4 = 8.
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=waitD;
		LevelController.rot_algorithm[blockNo,order]=0;
	}
}
