/*
 * Configures a level through LevelController's static arrays: six identical pins and one block
 * with seven keyframes, each step timed at 1.0. From the start at ybase + 3.5, the block goes up
 * to the right, across to the left and back down to the start. It then goes up to the left, across
 * to the right and down to the start again, so the two halves trace the same triangle in opposite
 * directions.
 */
using UnityEngine;
using Parse;

public class Level_A33 : MonoBehaviour {

	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel=false;
		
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

		int blockNo;

		blockNo=1;
		LevelController.numOfBlocks=1;
		LevelController.block_l1[1]=2.0f;
		LevelController.block_t1[1]=0.2f;
		LevelController.block_d1[1]=3.5f;
		LevelController.block_color[1]=1;
		LevelController.block_type[1]=1;
		LevelController.n_algorithm[1]=6;

		float wait=1.0f;
		int order=0;
		// Horizontal offset of the side points, each of which is raised 2.5 above the start.
		float distance=2.0f;
		
		
		//LoadLevel
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		
		order++;
		// Every leg gets the same time, although each diagonal is about 3.2 units (sqrt(2² +
		// 2.5²)) and each crossing is 4 units, so the crossings cover more distance per step.
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+2.5f;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=-distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+2.5f;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=-distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+2.5f;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+2.5f;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
	}
}
