/*
 * Sets a six-pin level whose single block moves around a triangle, each leg taking cycleTime. It
 * goes from (0, ybase + 7.5) down to (1.1, ybase + 2.5), across to (-1.1, ybase + 2.5), and back
 * up. No rotation or second time slot is written.
 */
using UnityEngine;
 
public class Level_A39 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel = false;
		LevelController.numOfPins = 6;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
			LevelController.dart_l1[pinNum] = 1.0f;
			LevelController.dart_t1[pinNum] = 0.3f;
			LevelController.dart_t2[pinNum] = 0.05f;
			LevelController.dart_type[pinNum] = 1;
			LevelController.dart_color[pinNum] = 1;
			LevelController.dart_speed[pinNum] = 1.0f;
		}
		
		LevelController.numOfBlocks = 1;
		LevelController.block_l1[1] = 2.2f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 7.5f;
		LevelController.block_color[1] = 1;
		LevelController.block_type[1] = 1;
		//////////////////////////////////////

		LevelController.n_algorithm[1] = 3;
		
		float cycleTime = 1f;
		float l = 1.1f;
		float h = -5;

		
		// Indices are written directly. With n_algorithm[1] = 3 the points are 0 to 3, and index 0
		// holds a position only.
		LevelController.x_algorithm[1, 0] = 0;
		LevelController.y_algorithm[1, 0] = LevelController.ybase + LevelController.block_d1[1];

		LevelController.t_algorithm[1, 1] = cycleTime;
		LevelController.x_algorithm[1, 1] = l;
		// h is -5, so the lower corners sit at ybase + 7.5 - 5 = ybase + 2.5.
		LevelController.y_algorithm[1, 1] = LevelController.ybase + LevelController.block_d1[1]+h;
		LevelController.t_algorithm[1, 2] = cycleTime;
		LevelController.x_algorithm[1, 2] = -l;
		LevelController.y_algorithm[1, 2] = LevelController.ybase + LevelController.block_d1[1]+h;
		// Point 3 equals point 0, so the triangle closes without a jump.
		LevelController.t_algorithm[1, 3] = cycleTime;
		LevelController.x_algorithm[1, 3] = 0;
		LevelController.y_algorithm[1, 3] = LevelController.ybase + LevelController.block_d1[1];
	}
}
