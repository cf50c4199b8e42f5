/*
 * Sets five pins and one block whose six waypoints trace a rectangle. The path goes from the
 * centre to the right edge at x 2.2, down 3 units, across to -2.2, up again and back to the
 * centre. n_algorithm is 5, the last waypoint index written.
 */
using UnityEngine;

public class Level_A13 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 5;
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
		LevelController.block_l1[b] = 3.5f;
		LevelController.block_t1[b] = 0.2f;
		LevelController.block_d1[b] = 7.5f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		LevelController.n_algorithm[b] = 5;

		float dt = 1.3f;
		// Index 0 gets only x and y; t values start at waypoint 1, one per waypoint.
		int i = 0;
		LevelController.x_algorithm[b,i] = 0.0f;
		// y is computed here from ybase, so ybase must already hold its value when ReadLevel runs;
		// later changes to ybase are not picked up.
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 2.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		// The 0.2 vertical steps drop and lift by 3 units, while the 4.4-unit crossing that
		// follows uses 2.0*dt = 2.6.
		LevelController.t_algorithm[b,i] = 0.2f;
		LevelController.x_algorithm[b,i] = 2.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]-3f;

		i++;
		LevelController.t_algorithm[b,i] = 2.0f*dt;
		LevelController.x_algorithm[b,i] = -2.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]-3f;

		i++;
		LevelController.t_algorithm[b,i] = 0.2f;
		LevelController.x_algorithm[b,i] = -2.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
	}
}
