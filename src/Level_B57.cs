using UnityEngine;

public class Level_B57 : MonoBehaviour
{
	public void ReadLevel()
	{
		// In easy mode a is 1.4. Here that slows the path by scaling t1, and the block length
		// below becomes 2.2.
		float a = 1.0f; if(LevelController.isEasyfiedLevel){a=0.1f + 1.3f;}
		
		LevelController.isFadeInFadeOutLevel = false;
		
		LevelController.numOfPins = 8; 
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 1.0f;  
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.hasDouleTime = true;
		
		int m = 1;
		LevelController.numOfBlocks = 1;
		
		LevelController.block_l1[1] = 2.0f; if(LevelController.isEasyfiedLevel){LevelController.block_l1[1]  = 0.05f + 2.15f;}
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 3.5f;
		LevelController.block_color[1] = 1;
		LevelController.block_type[1] = 1;
		
		// n_algorithm must be set before the path, because the extra time entries are indexed j +
		// n_algorithm[m].
		LevelController.n_algorithm [1] = 6;
		
		float t1 = 1.0f * a;		float t2 = 0.2f;
		// m is 1, so the rows indexed by m and the fields indexed by literal 1 describe the same
		// block.
		int j = 0;				 	float x1 = 2.0f;
		LevelController.x_algorithm [m,j] = 0f;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.rot_algorithm [m,j] = 0; j++;
		
		// From bottom centre the path goes up-right, up-left, centre, up-left, up-right, centre.
		// The two passes along the top cross in opposite directions, and the first takes t1 * 1.2,
		// which is 1.2, or 1.68 in easy mode.
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1] + 2.5f;
		LevelController.rot_algorithm [m,j] = 0;  j++;
		LevelController.t_algorithm[m,j] = t1 * 1.2f;
		LevelController.x_algorithm [m,j] = -x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1] + 2.5f;
		// Point 2's second time t2 = 0.2 lands in t_algorithm[1, 8]; points 3 to 6 use slots 9 to
		// 12, and point 1 gets none. Level_B58 fills the same offset slots from
		// rot_time_algorithm_TOT.
		LevelController.t_algorithm[m,j+LevelController.n_algorithm[m]] = t2;
		LevelController.rot_algorithm [m,j] = 180;  j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = 0;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[m,j+LevelController.n_algorithm[m]] = t2;
		LevelController.rot_algorithm [m,j] = 0;  j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = -x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1]+2.5f;
		LevelController.t_algorithm[m,j+LevelController.n_algorithm[m]] = t2;
		LevelController.rot_algorithm [m,j] = 0;  j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1]+2.5f;
		LevelController.t_algorithm[m,j+LevelController.n_algorithm[m]] = t2;
		LevelController.rot_algorithm [m,j] = 180;  j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = 0;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[m,j+LevelController.n_algorithm[m]] = t2;
		LevelController.rot_algorithm [m,j] = 0;
	}
}
