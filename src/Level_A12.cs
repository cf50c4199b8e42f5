/*
 * Fills LevelController's static level data for five identical pins and one block. The block's
 * four waypoints, indexed 0 to 3, run from the centre to x -2.2, across to 2.2 and back to the
 * centre, all at height ybase+7.5.
 */
using UnityEngine;

public class Level_A12 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 5;
		// Pin slots run from 1 to numOfPins inclusive, so each dart array needs at least six
		// elements here.
		for (int i=1; i<=LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = PinTypes.normal;
			LevelController.dart_color[i] = PinColors.white;
			LevelController.dart_speed[i] = 1.0f;
		}
		LevelController.numOfBlocks = 1;
		int b = 1;
		// b is 1, so these literal [1] indices and the [b] indices below address the same block
		// slot.
		LevelController.block_l1[1] = 4.5f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 7.5f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		LevelController.n_algorithm[b] = 3;

		float dt = 1.3f;
		LevelController.x_algorithm[b,0] = 0.0f;
		LevelController.y_algorithm[b,0] = LevelController.ybase+LevelController.block_d1[b];

		LevelController.t_algorithm[b,1] = dt;
		LevelController.x_algorithm[b,1] = -2.2f;
		LevelController.y_algorithm[b,1] = LevelController.ybase+LevelController.block_d1[b];

		// The 4.4-unit crossing gets 2.0*dt = 2.6, twice the 2.2-unit legs, so every leg covers
		// 2.2/1.3 units of x per unit of t.
		LevelController.t_algorithm[b,2] = 2.0f*dt;
		LevelController.x_algorithm[b,2] = 2.2f;
		LevelController.y_algorithm[b,2] = LevelController.ybase+LevelController.block_d1[b];

		LevelController.t_algorithm[b,3] = dt;
		LevelController.x_algorithm[b,3] = 0f;
		LevelController.y_algorithm[b,3] = LevelController.ybase+LevelController.block_d1[b];
	}
}
