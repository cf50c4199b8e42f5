/*
 * Sets five pins and one block whose waypoints swing from the centre out to x -5.5, drop 3 units,
 * cross to 5.5, rise and return to the centre. Because one variable x sets both edges, the path
 * stays mirror-symmetric about 0.
 */
using UnityEngine;

public class Level_A14 : MonoBehaviour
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

		// Changing x moves both outer edges at once, since the opposite edge is written as -x.
		float x = -5.5f;
		float dt = 1.1f;
		int i = 0;

		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		// The 0.01 t values for the 3-unit vertical steps are tiny next to the 1.1 and 2.2
		// horizontal legs; all t values sum to 1.1+0.01+2.2+0.01+1.1 = 4.42.
		LevelController.t_algorithm[b,i] = 0.01f;
		LevelController.x_algorithm[b,i] = x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]-3f;

		i++;
		LevelController.t_algorithm[b,i] = 2.0f*dt;
		LevelController.x_algorithm[b,i] = -x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]-3f;

		i++;
		LevelController.t_algorithm[b,i] = 0.01f;
		LevelController.x_algorithm[b,i] = -x;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0f;
		// The last waypoint repeats waypoint 0's x and y, so the path closes where it began.
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
	}
}
