/*
 * Builds a level in LevelController's static arrays: six identical pins, hasDouleTime switched on,
 * and one block following the same seven-keyframe triangle path as Level_A33. Each keyframe also
 * gets a rotation of 0 or 180. Keyframes 2 to 6 store a second time, wait2, in t_algorithm at
 * index order + n_algorithm. The rotation is 180 on arrival at the left point in the first half
 * and at the right point in the second half, and 0 elsewhere.
 */
using UnityEngine;
using Parse;

public class Level_A34 : MonoBehaviour {
	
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
		
		LevelController.hasDouleTime=true;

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
		float wait2=0.2f;
		int order=0;
		float distance=2.0f;
		
		// Height of the side points above the start: ybase + 6.0 against ybase + 3.5.
		float deltaY=2.5f;
		//LoadLevel
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+deltaY;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=-distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+deltaY;
		// n_algorithm is 6 by now, so this lands at index 8, and keyframes 3 to 6 fill indices 9
		// to 12, all past the primary times at 1 to 6. The offset reads n_algorithm, so that value
		// has to be assigned before these writes.
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=wait2;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=wait2;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=-distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+deltaY;
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=wait2;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=distance;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+deltaY;
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=wait2;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=wait;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		LevelController.t_algorithm[blockNo,order+LevelController.n_algorithm[blockNo]]=wait2;
		LevelController.rot_algorithm[blockNo,order]=0;

	}
}
