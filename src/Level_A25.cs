/*
 * Sets up one level by writing fixed values into LevelController's static arrays: nine pins with
 * identical settings, then one block and its list of keyframes. Keyframe 0 holds only the start
 * position, and keyframes 1 to 5 each add a time, a position and a rotation, so n_algorithm equals
 * the index of the last keyframe written. The block rises diagonally to the right, changes
 * rotation to 180 while staying in place, crosses to the left, changes rotation back and returns
 * to the start.
 */
using UnityEngine;
using Parse;

public class Level_A25 : MonoBehaviour {

	public void ReadLevel()
	{
		
		LevelController.isFadeInFadeOutLevel=false;
		
		LevelController.numOfPins=9;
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
		LevelController.block_l1[1]=1.8f;
		LevelController.block_t1[1]=0.2f;
		LevelController.block_d1[1]=3.5f;
		LevelController.block_color[1]=1;
		LevelController.block_type[1]=1;
		LevelController.n_algorithm[1]=5;

		int order=0;
		
		float xDistanceBetweenEachPos=1.2f;
		
		float x1=2.1f;
		float y1=3.5f;
		
		// r is the length of the diagonal leg from the start up to the point x1 across and y1
		// above it: sqrt(2.1² + 3.5²) ≈ 4.08.
		float r = Mathf.Sqrt (Mathf.Pow (x1, 2) + Mathf.Pow (y1, 2));
		//LoadLevel
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=xDistanceBetweenEachPos;
		LevelController.x_algorithm[blockNo,order]=x1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+y1;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=0.2f;
		LevelController.x_algorithm[blockNo,order]=x1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+y1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		// Scales the 4.2-unit crossing from x1 to -x1 to the same distance-per-time ratio as the
		// diagonal leg, which covers r in 1.2: 1.2 / 4.08 × 4.2 ≈ 1.23.
		LevelController.t_algorithm[blockNo,order]=xDistanceBetweenEachPos/r*2*x1;
		LevelController.x_algorithm[blockNo,order]=-x1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+y1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=0.2f;
		LevelController.x_algorithm[blockNo,order]=-x1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1]+y1;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=xDistanceBetweenEachPos;
		LevelController.x_algorithm[blockNo,order]=0.0f;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[1];
		LevelController.rot_algorithm[blockNo,order]=0;

	}
}
