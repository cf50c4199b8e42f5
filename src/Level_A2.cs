/*
 * Sets six pins and one block whose four waypoints stay at height ybase+5.5, going from the centre
 * right to 2.2, across to -2.2 and back to the centre. The block fields are indexed with the
 * literal 1.
 */
using UnityEngine;

public class Level_A2 : MonoBehaviour
{
	public void ReadLevel()
	{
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
		LevelController.block_l1[1] = 3.0f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 5.5f;
		LevelController.block_color[1] = BallColors.blue;
		LevelController.block_type[1] = BlockType.none;

		// n_algorithm 3 matches the last waypoint index; index 0 has only x and y.
		LevelController.n_algorithm[1] = 3;
		LevelController.x_algorithm[1,0] = 0.0f;
		LevelController.y_algorithm[1,0] = LevelController.ybase+LevelController.block_d1[1];

		LevelController.t_algorithm[1,1] = 1.6f;
		LevelController.x_algorithm[1,1] = 2.2f;
		LevelController.y_algorithm[1,1] = LevelController.ybase+LevelController.block_d1[1];

		// 3.2 is twice 1.6 for twice the distance, so each leg covers 2.2/1.6 = 1.375 units of x
		// per unit of t.
		LevelController.t_algorithm[1,2] = 3.2f;
		LevelController.x_algorithm[1,2] = -2.2f;
		LevelController.y_algorithm[1,2] = LevelController.ybase+LevelController.block_d1[1];

		LevelController.t_algorithm[1,3] = 1.6f;
		LevelController.x_algorithm[1,3] = 0f;
		LevelController.y_algorithm[1,3] = LevelController.ybase+LevelController.block_d1[1];
	}
}
