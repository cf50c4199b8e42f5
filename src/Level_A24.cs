/*
 * Clears isFadeInFadeOutLevel and sets six pins and one block that moves from base ybase+2.5
 * up-right to (x, +y), across to (-x, +y) and back, each leg at t 1.
 */
using UnityEngine;

public class Level_A24 : MonoBehaviour 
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
		LevelController.block_d1[1] = 2.5f;
		LevelController.block_color[1] = BallColors.blue;
		LevelController.block_type[1] = BlockType.none;
		LevelController.n_algorithm[1] = 3;

		// The t values sum to 3 × dt = 3.
		float dt = 1f;
		// With block_d1 2.5, x and y place the raised waypoints at (1.1, ybase+7.5) and (-1.1,
		// ybase+7.5).
		float x = 1.1f;
		float y = 5f;
		LevelController.x_algorithm[1,0] = 0.0f;
		// ybase is read when ReadLevel runs, so later changes to ybase are not reflected in these
		// arrays.
		LevelController.y_algorithm[1,0] = LevelController.ybase+LevelController.block_d1[1];

		LevelController.t_algorithm[1,1] = dt;
		LevelController.x_algorithm[1,1] = x;
		LevelController.y_algorithm[1,1] = LevelController.ybase+LevelController.block_d1[1]+y;

		LevelController.t_algorithm[1,2] = dt;
		LevelController.x_algorithm[1,2] = -x;
		LevelController.y_algorithm[1,2] = LevelController.ybase+LevelController.block_d1[1]+y;

		LevelController.t_algorithm[1,3] = dt;
		LevelController.x_algorithm[1,3] = 0f;
		LevelController.y_algorithm[1,3] = LevelController.ybase+LevelController.block_d1[1];
	}
}
