/*
 * Sets an eight-pin level with one block on a crossing four-leg loop, turning hasDouleTime on and
 * giving each point a rotation. The diagonals take 2.5 and the horizontal legs 2.5 × 0.6 = 1.5.
 * Every point 0 to 4 also stores flipTime at its index plus n_algorithm, which is 4, covering
 * indices 4 to 8.
 */
using UnityEngine;
 
public class Level_A42 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.numOfPins = 8;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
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
		LevelController.block_l1[blockNum] = 1.8f;
		LevelController.block_t1[blockNum] = 0.2f;
		LevelController.block_d1[blockNum] = 3f;
		LevelController.block_color[blockNum] = 1;
		LevelController.block_type[blockNum] = 1;	
		//////////////////////////////////////
		LevelController.n_algorithm[blockNum] = 4;
		LevelController.hasDouleTime = true;
		int vIndex;
		float cycleTime1 = 2.5f;
		// flipTime fills the offset slots, and cycleTime1 and its 0.6 fraction fill indices 1 to
		// 4.
		float flipTime = 0.2f;
		float h1 = 2.2f;
		float h2 = 3.5f;
		
		vIndex = 0;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		// Point 0's offset slot is index 0 + 4 = 4, the same slot point 4 uses for its own time.
		// The write at point 4 runs later and replaces this 0.2 with 1.5.
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		// The top points sit at ybase + 3 + 3.5 = ybase + 6.5.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		// The top leg takes 2.5 × 0.6 = 1.5, and the rotation becomes 180 at its end.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	0.6f;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	0.6f;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		// Rotation runs 0, 0, 180, 0, 180 across the points. The block ends at point 0's position
		// but with rotation 180 rather than 0.
		LevelController.rot_algorithm[blockNum, vIndex] = 180;

	}
}
