/*
 * Sets seven pins, with dart_timer cleared, and one block whose six waypoints follow the same
 * shape as Level_A18's. Here the half-width is x = 1.2 and the rise is 5 units: left to -x, up,
 * across to x, down and back to the centre.
 */
using UnityEngine;

public class Level_A19 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 7;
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
		LevelController.block_l1[b] = 1.2f;
		LevelController.block_t1[b] = 0.2f;
		LevelController.block_d1[b] = 2.5f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		LevelController.n_algorithm[b] = 5;

		float dt = 0.5f;
		// x sets both outer edges as -x and x, so changing it keeps the path symmetric about 0.
		float x = 1.2f;
		int i = 0;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = -x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = 0.3f;
		LevelController.x_algorithm[b,i] = -x;
		// block_d1 2.5 plus the 5-unit rise puts the raised waypoints at ybase+7.5.
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+5f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		// t values sum to 0.5+0.3+2+0.3+0.5 = 3.6, the same timing as Level_A18 over a shorter
		// 2.4-unit crossing.
		LevelController.t_algorithm[b,i] = 2f;
		LevelController.x_algorithm[b,i] = x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+5f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		LevelController.t_algorithm[b,i] = 0.3f;
		LevelController.x_algorithm[b,i] = x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;
	}
}
