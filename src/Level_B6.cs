using UnityEngine;

public class Level_B6 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 5; 
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.numOfBlocks = 1;
		
		int m = 1;

		LevelController.block_l1 [m] = 2.8f;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 7.5f;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		// Four steps use indices 0 to 4, and point 4 returns to point 0's position.
		LevelController.n_algorithm[m] = 4;
		
		int j;
		float t1 = 1.8f;        float x = 1.5f;
		
		// The block crosses the top edge left to right in 1.8, drops 3 in 0.2, and crosses the
		// bottom edge right to left in 1.44.
		j = 0;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		
		j ++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		
		j ++;
		LevelController.t_algorithm[m,j] = 0.2f;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] - 3f;
		
		j ++;
		LevelController.t_algorithm[m,j] = t1 * 0.8f;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] - 3f;
		
		j ++;
		// The rise back to the start also takes 0.2, so one lap takes 1.8 + 0.2 + 1.44 + 0.2 =
		// 3.64.
		LevelController.t_algorithm[m,j] = 0.2f;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];

	}
}
