/*
 * Sets twelve pins, with dart_timer cleared, and one block following six waypoints that carry x, y
 * and rot. The block goes right to x 2, up 1 unit with rot -180, across to -2, down with rot back
 * to 0, then to the centre.
 */
using UnityEngine;

public class Level_A17 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 12;
		// Twelve pins touch indices 1 to 12, so each dart array, dart_timer included, needs at
		// least 13 elements.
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
		LevelController.block_d1[b] = 4.5f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		LevelController.n_algorithm[b] = 5;

		float dt = 1f;
		int i = 0;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		// The vertical steps use a fixed 0.5 that does not depend on dt, so changing dt rescales
		// only the horizontal legs.
		LevelController.t_algorithm[b,i] = 0.5f;
		LevelController.x_algorithm[b,i] = 2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+1f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		// The 4-unit crossing takes 2f*dt = 2, twice the 2-unit outer legs, so x distance per unit
		// of t is 2 on every horizontal leg.
		LevelController.t_algorithm[b,i] = 2f*dt;
		LevelController.x_algorithm[b,i] = -2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+1f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		LevelController.t_algorithm[b,i] = 0.5f;
		LevelController.x_algorithm[b,i] = -2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;
	}
}
