/*
 * Sets an eight-pin level with isFadeInFadeOutLevel on and one wide block whose path rises,
 * crosses and comes back to its start. No rotation or second time slot is written.
 */
using UnityEngine;
 
public class Level_A4 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel = true;
		LevelController.numOfPins = 8;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
			LevelController.dart_l1[pinNum] = 1.0f;
			LevelController.dart_t1[pinNum] = 0.3f;
			LevelController.dart_t2[pinNum] = 0.05f;
			LevelController.dart_type[pinNum] = 1;
			LevelController.dart_color[pinNum] = 1;
			LevelController.dart_speed[pinNum] = 1.0f;
		}
		
		//////////////////////////////////////////////
		LevelController.numOfBlocks = 1;
		LevelController.block_l1[1] = 4f;
		LevelController.block_t1[1] = 0.2f;
		// A block_d1 of 3.5 puts the start at ybase + 3.5 and the raised points at ybase + 5.
		LevelController.block_d1[1] = 3.5f;
		LevelController.block_color[1] = 1;
		LevelController.block_type[1] = 1;
		
		/////////////////////////////////////////////
		
		LevelController.n_algorithm[1] = 3;

		LevelController.x_algorithm[1, 0] = 0;
		LevelController.y_algorithm[1, 0] = LevelController.ybase + LevelController.block_d1[1];
		// Each slanted leg is 2.2 wide and takes 1.6. The top leg is 4.4 wide and takes 3.2, so
		// twice the horizontal distance gets twice the time.
		LevelController.t_algorithm[1, 1] = 1.6f;
		LevelController.x_algorithm[1, 1] = 2.2f;
		LevelController.y_algorithm[1, 1] = LevelController.ybase + LevelController.block_d1[1] + 1.5f;
		LevelController.t_algorithm[1, 2] = 3.2f;
		LevelController.x_algorithm[1, 2] = -2.2f;
		LevelController.y_algorithm[1, 2] = LevelController.ybase + LevelController.block_d1[1] + 1.5f;
		LevelController.t_algorithm[1, 3] = 1.6f;
		// Ends at point 0's position so the path loops.
		LevelController.x_algorithm[1, 3] = 0;
		LevelController.y_algorithm[1, 3] = LevelController.ybase + LevelController.block_d1[1];
	}
}
