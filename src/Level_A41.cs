/*
 * Sets a five-pin level with one block tracing a crossing four-leg loop between x = ±2.5 and
 * heights ybase + 3 and ybase + 6.5. The two diagonal legs take cycleTime1 = 1.3, while the two
 * horizontal legs take 1.3 × 0.6 = 0.78. isFadeInFadeOutLevel and hasDouleTime are not assigned
 * here.
 */
using UnityEngine;
 
public class Level_A41 : MonoBehaviour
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
		float h2 = 3.5f;
		
		vIndex = 0;
		// The start, at (2.5, ybase + 3), is matched by point 4, so the loop closes without a
		// jump.
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		// The first diagonal climbs 3.5 units while crossing 5 units to the left, in the full 1.3.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		vIndex++;
		// The top leg spans 5 units, from -2.5 to 2.5, in 0.78, so it is faster than the
		// diagonals.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	0.6f;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		vIndex++;
		// The bottom leg uses the same 0.6 factor and returns to point 0 at (2.5, ybase + 3).
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	0.6f;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];

	}
}
