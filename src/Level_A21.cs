/*
 * Clears isFadeInFadeOutLevel, then sets six pins and one block that moves from base ybase+3.5 up
 * 2.5 and right to x 2, across to x -2 and back to base, each leg at t 1.
 */
using UnityEngine;

public class Level_A21 : MonoBehaviour
{
	public void ReadLevel()
	{
		// The flag is static, so a level that skips this assignment leaves it as it was, and its
		// value then depends on what ran before.
		LevelController.isFadeInFadeOutLevel = false;
		LevelController.numOfPins = 6;
		for (int p=1; p<=LevelController.numOfPins; p++)
		{
			LevelController.dart_l1[p] = 1.0f;
			LevelController.dart_t1[p] = 0.3f;
			LevelController.dart_t2[p] = 0.05f;
			LevelController.dart_type[p] = PinTypes.normal;
			LevelController.dart_color[p] = PinColors.white;
			LevelController.dart_speed[p] = 1.0f;
		}
		// b is 1, matching the literal [1] used for the block fields, so both address the same
		// slot.
		int b = 1;
		LevelController.numOfBlocks = 1;
		LevelController.block_l1[1] = 2.0f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 3.5f;
		LevelController.block_color[1] = BallColors.blue;
		LevelController.block_type[1] = BlockType.none;
		LevelController.n_algorithm[1] = 3;

		float dt = 1f;
		int i = 0;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[1];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[1]+2.5f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = -2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[1]+2.5f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0.0f;
		// The last waypoint repeats waypoint 0's x and y, so the path closes at its start.
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[1];
	}
}
