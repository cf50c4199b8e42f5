/*
 * Sets one level in LevelController's static arrays: six identical pins and a 2.2-long block
 * starting at ybase + 6.0. The block moves down to the right, across to the left and back up to
 * the start, each of the three steps taking 1.0.
 */
using UnityEngine;
using Parse;

public class Level_A35 : MonoBehaviour {
	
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
		LevelController.block_l1[1]=2.2f;
		LevelController.block_t1[1]=0.2f;
		LevelController.block_d1[1]=6.0f;
		LevelController.block_color[1]=1;
		LevelController.block_type[1]=1;
		// Three timed keyframes follow the untimed start at index 0.
		LevelController.n_algorithm[1]=3;
		
		float wait=1.0f;
		int order=0;
		
		
		//LoadLevel
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=2.0f;
		// These points are 2.5 below the start, at ybase + 3.5, so the path forms an inverted
		// triangle.
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]-2.5f;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=-2.0f;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]-2.5f;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
	}
}
