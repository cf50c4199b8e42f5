/*
 * Sets eight pins, with dart_timer cleared, and one block whose six waypoints each carry an x, y
 * and rot value. The block goes out to x 1.2, rises 1 unit while rot goes to -180, crosses to
 * -1.2, drops while rot returns to 0, then goes back to the centre.
 */
using UnityEngine;

public class Level_A16 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 8;
		for (int p=1; p<=LevelController.numOfPins; p++)
		{
			LevelController.dart_l1[p] = 1.0f;
			LevelController.dart_t1[p] = 0.3f;
			LevelController.dart_t2[p] = 0.05f;
			LevelController.dart_type[p] = PinTypes.normal;
			LevelController.dart_color[p] = PinColors.white;
			LevelController.dart_speed[p] = 1.0f;
			// These arrays are static on LevelController, so a level that skips this line leaves
			// earlier dart_timer values in place.
			LevelController.dart_timer[p] = 0;
		}
		LevelController.numOfBlocks = 1;
		int b = 1;
		LevelController.block_l1[b] = 2f;
		LevelController.block_t1[b] = 0.2f;
		LevelController.block_d1[b] = 4.5f;
		LevelController.block_color[b] = BallColors.blue;
		LevelController.block_type[b] = BlockType.none;
		LevelController.n_algorithm[b] = 5;

		float dt = 1f;
		int i = 0;
		LevelController.x_algorithm[b,i] = 0.0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		// rot_algorithm starts and ends at 0, so rot matches at the first and last waypoint;
		// waypoints 2 and 3 both hold -180.
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 1.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = 0.5f;
		LevelController.x_algorithm[b,i] = 1.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+1f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		// The 2.4-unit crossing uses t 0.8, less than the dt = 1 given to the 1.2-unit outer legs.
		LevelController.t_algorithm[b,i] = 0.8f;
		LevelController.x_algorithm[b,i] = -1.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b]+1f;
		LevelController.rot_algorithm[b,i] = -180f;

		i++;
		LevelController.t_algorithm[b,i] = 0.5f;
		LevelController.x_algorithm[b,i] = -1.2f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;

		i++;
		LevelController.t_algorithm[b,i] = dt;
		LevelController.x_algorithm[b,i] = 0f;
		LevelController.y_algorithm[b,i] = LevelController.ybase+LevelController.block_d1[b];
		LevelController.rot_algorithm[b,i] = 0f;
	}
}
