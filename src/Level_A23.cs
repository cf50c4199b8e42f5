/*
 * Clears isFadeInFadeOutLevel and sets six pins and one block that follows the same path shape as
 * Level_A22, with block_l1 2.2 and every leg at t 0.6.
 */
using UnityEngine;

public class Level_A23 : MonoBehaviour 
{
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel = false;
		LevelController.numOfPins = 6;
		for (int i=1; i<=LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = PinTypes.normal;
			LevelController.dart_color[i] = PinColors.white;
			LevelController.dart_speed[i] = 1.0f;
		}
		LevelController.numOfBlocks = 1;
		LevelController.block_l1[1] = 2.2f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 3.5f;
		LevelController.block_color[1] = BallColors.blue;
		LevelController.block_type[1] = BlockType.none;
		LevelController.n_algorithm[1] = 3;

		// One dt covers all three legs, so the t values sum to 3 × 0.6 = 1.8.
		float dt = 0.6f;
		LevelController.x_algorithm[1,0] = 0.0f;
		// Waypoints 0 and 3 hold the same x and y, so the path ends where it began.
		LevelController.y_algorithm[1,0] = LevelController.ybase+LevelController.block_d1[1];

		LevelController.t_algorithm[1,1] = dt;
		LevelController.x_algorithm[1,1] = -2f;
		// The raised waypoints sit at ybase+3.5+2.5 = ybase+6.
		LevelController.y_algorithm[1,1] = LevelController.ybase+LevelController.block_d1[1]+2.5f;

		LevelController.t_algorithm[1,2] = dt;
		LevelController.x_algorithm[1,2] = 2f;
		LevelController.y_algorithm[1,2] = LevelController.ybase+LevelController.block_d1[1]+2.5f;

		LevelController.t_algorithm[1,3] = dt;
		LevelController.x_algorithm[1,3] = 0f;
		LevelController.y_algorithm[1,3] = LevelController.ybase+LevelController.block_d1[1];
	}
}
