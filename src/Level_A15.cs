/*
 * Sets six pins and one block that zigzags through five waypoints, with every leg at t 1.1. From
 * the base point it goes up-left to (-2.2, +2.7), back to base, up-right to (2.2, +2.7) and back
 * to base.
 */
using UnityEngine;

public class Level_A15 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 6;
		for (int p=1; p<=LevelController.numOfPins; p++)
		{
			LevelController.dart_l1[p] = 1.1f;
			LevelController.dart_t1[p] = 0.3f;
			LevelController.dart_t2[p] = 0.05f;
			LevelController.dart_type[p] = PinTypes.normal;
			LevelController.dart_color[p] = PinColors.white;
			LevelController.dart_speed[p] = 1.0f;
		}
		LevelController.numOfBlocks = 1;
		int b = 1;
		LevelController.block_l1[b] = 2.5f;
		LevelController.block_t1[b] = 0.2f;
		// block_d1 is 3 here, so every waypoint y is ybase+3, plus either 0 or y = 2.7.
		LevelController.block_d1[b] = 3f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		// n_algorithm 4 matches the last index written below; index 0 has no t.
		LevelController.n_algorithm[b] = 4;

		float x = -2.2f;
		// Positive y lifts the outer waypoints above the base; Level_A20 uses the same pattern
		// with -2.7.
		float y = 2.7f;
		float dt = 1.1f;
		int i = 0;

		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+y;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = -x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+y;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
	}
}
