/*
 * Sets seven pins and one block that zigzags through five waypoints, each leg at t 1.1. From the
 * base ybase+5.7 it goes down-left to (-2.2, -2.7), back to base, down-right to (2.2, -2.7) and
 * back.
 */
using UnityEngine;

public class Level_A20 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 7;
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
		LevelController.block_d1[b] = 5.7f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		// n_algorithm 4 matches the last index written below.
		LevelController.n_algorithm[b] = 4;

		float x = -2.2f;
		// The negative y puts the outer waypoints 2.7 below the base, at ybase+3.0; Level_A15 uses
		// +2.7 instead.
		float y = -2.7f;
		float dt = 1.1f;
		// i ends at 4, the value n_algorithm holds.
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
