/*
 * Sets an eleven-pin level with one block, turns hasDouleTime on, and writes a five-leg path with
 * rotations. The path is a short slide left along ybase + 3, then up-left to a side point, up to a
 * peak, down to the right-side point, and back to the start. Each point 0 to 5 also stores
 * flipTime at its index plus n_algorithm, which is 5, covering indices 5 to 10.
 */
using UnityEngine;
 
public class Level_A44 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.numOfPins = 11;
	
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
		LevelController.block_l1[blockNum] = 2.2f;
		LevelController.block_t1[blockNum] = 0.2f;
		LevelController.block_d1[blockNum] = 3f;
		LevelController.block_color[blockNum] = 1;
		LevelController.block_type[blockNum] = 1;	
		//////////////////////////////////////
		LevelController.n_algorithm[blockNum] = 5;
		LevelController.hasDouleTime = true;
		int vIndex;
		float cycleTime1 = 1.2f;
		float flipTime = 0.2f;
		float h1 = 1.8f;
		// h2 is the half width of the bottom slide, h1 the side reach, and h3 the rise of the side
		// points. The peak lands at ybase + 3 + 2.5 + 1.5 = ybase + 7.
		float h2 = 0.5f;
		float h3 = 2.5f;
		
		
		
		vIndex = 0;
		LevelController.x_algorithm[blockNum, vIndex] = h2;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		// This writes index 0 + 5 = 5, the slot point 5 later fills with its own time of 1.2, so
		// the later write is the value kept.
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		// The bottom slide from 0.5 to -0.5 takes 1.2 × 0.3 = 0.36, while the other legs take the
		// full 1.2.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	0.3f;
		LevelController.x_algorithm[blockNum, vIndex] = -h2;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	1f;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h3;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1	*	1f;
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		// The peak is centred at x = 0, 1.5 above the side points.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h3 + 1.5f;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		// Rotation is 180 at the peak and the right-side point, and returns to 0 at the last
		// point.
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + h3;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = h2;
		// The last point matches point 0's position, so the loop closes.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
	}
}
