/*
 * Sets a nine-pin level with one block, turns hasDouleTime on, and writes four legs with
 * rotations. Two diagonals rise and cross each other, and each is followed by a fast drop straight
 * down. Rotation runs 0, 0, 180, 180, 0. Each point 0 to 4 also stores flipTime (0.3) at its index
 * plus n_algorithm, which is 4, covering indices 4 to 8.
 */
using UnityEngine;
 
public class Level_A46 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.numOfPins = 9;
	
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
		float cycleTime1 = 1.1f;
		// flipTime is 0.3 here, and it serves both as the drop-leg time and as the offset-slot
		// value.
		float flipTime = 0.3f;
		float h1 = 1.4f;
		float h2 = 3.5f;
		
		vIndex = 0;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		// Point 0's offset slot is index 4, which point 4 also sets to flipTime, so both writes
		// leave 0.3.
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		
		vIndex++;
		// The x stays at -1.4 and the block drops 3.5 in 0.3, with the rotation switching to 180
		// at the bottom.
		LevelController.t_algorithm[blockNum, vIndex] = flipTime;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		// The second diagonal rises to (1.4, ybase + 6.5) and keeps rotation 180.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h2;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		// The final drop lands back on point 0's position with rotation 0, closing the loop.
		LevelController.t_algorithm[blockNum, vIndex] = flipTime;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;

	}
}
