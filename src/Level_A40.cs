/*
 * Sets a five-pin level with one block whose four legs form a crossing loop. The block climbs a
 * diagonal from right to left, runs the top leg back right, drops a diagonal to the left, and runs
 * the bottom leg back right. Every leg takes cycleTime1 = 1.3. isFadeInFadeOutLevel and
 * hasDouleTime are not assigned here, so they keep their earlier values.
 */
using UnityEngine;
 
public class Level_A40 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.numOfPins = 5;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
			// All five pins use dart_l1 1.1.
			LevelController.dart_l1[pinNum] = 1.1f;
			LevelController.dart_t1[pinNum] = 0.3f;
			LevelController.dart_t2[pinNum] = 0.05f;
			LevelController.dart_type[pinNum] = 1;
			LevelController.dart_color[pinNum] = 1;
			LevelController.dart_speed[pinNum] = 1.0f;
		}
		
		int blockNum;
		LevelController.numOfBlocks = 1;
		blockNum = 1;
		LevelController.block_l1[blockNum] = 2f;
		LevelController.block_t1[blockNum] = 0.2f;
		LevelController.block_d1[blockNum] = 3f;
		LevelController.block_color[blockNum] = 1;
		LevelController.block_type[blockNum] = 1;	
		//////////////////////////////////////
		LevelController.n_algorithm[blockNum] = 4;
		int vIndex;
		float cycleTime1 = 1.3f;
		float h1 = 2.5f;
		// h1 is the half width of the loop and h2 its height above the base line.
		float h2 = 3.5f;
		
		vIndex = 0;
		// Start and end both sit at (2.5, ybase + 3), so point 4 closes the loop on point 0. The
		// top points are at ybase + 6.5.
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		// This leg crosses the loop diagonally, from right-bottom to left-top.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		// The second diagonal runs from the top right to the bottom left, crossing the first one.
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		// The bottom leg brings the block back to point 0's position, with the same 1.3 time as
		// the other legs.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];

	}
}
