/*
 * Sets twelve pins, with dart_timer cleared, and one block at block_d1 2.5 whose six waypoints go
 * left to x -2, up 4 units with rot -180, across to x 2, down with rot back to 0, then to the
 * centre.
 */
using UnityEngine;

public class Level_A18 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 12;
		for (int p=1; p<=LevelController.numOfPins; p++)
		{
			LevelController.dart_l1[p] = 1.0f;
			LevelController.dart_t1[p] = 0.3f;
			LevelController.dart_t2[p] = 0.05f;
			LevelController.dart_type[p] = PinTypes.normal;
			LevelController.dart_color[p] = PinColors.white;
			LevelController.dart_speed[p] = 1.0f;
			LevelController.dart_timer[p] = 0;
		}
		LevelController.numOfBlocks = 1;
		int b = 1;
		LevelController.block_l1[b] = 2.5f;
		LevelController.block_t1[b] = 0.2f;
		LevelController.block_d1[b] = 2.5f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		LevelController.n_algorithm[b] = 5;

		// dt sets only the first and last legs; the crossing below uses a literal 2 rather than a
		// multiple of dt.
		float dt = 0.5f;
		int i = 0;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = -2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		// The 4-unit vertical step gets 0.3, against 0.5 for the 2-unit first leg; t values sum to
		// 0.5+0.3+2+0.3+0.5 = 3.6.
		LevelController.t_algorithm[b,i] = 0.3f;
		LevelController.x_algorithm[b,i] = -2f;
		// This waypoint rises 4 units above ybase+2.5, so its y is ybase+6.5.
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+4f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		LevelController.t_algorithm[b,i] = 2f;
		LevelController.x_algorithm[b,i] = 2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+4f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		LevelController.t_algorithm[b,i] = 0.3f;
		LevelController.x_algorithm[b,i] = 2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;
	}
}
