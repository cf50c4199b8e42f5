/*
 * Builds a nine-pin level with one block that moves along five legs. It goes down to the right,
 * turns in place, crosses to the left, turns back in place, and rises to the start. Each point
 * carries a position and a rotation of 0 or 180, and from point 1 on a time. The crossing leg's
 * time is scaled from the slanted leg's length so the speeds roughly match.
 */
using UnityEngine;
 
public class Level_A38 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel = false;
		LevelController.numOfPins = 9;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
			LevelController.dart_l1[pinNum] = 1.0f;
			LevelController.dart_t1[pinNum] = 0.3f;
			LevelController.dart_t2[pinNum] = 0.05f;
			LevelController.dart_type[pinNum] = 1;
			LevelController.dart_color[pinNum] = 1;
			LevelController.dart_speed[pinNum] = 1.0f;
		}
		
		int blockNum = 1;
		LevelController.numOfBlocks = 1;
		LevelController.block_l1[1] = 1.8f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 7f;
		LevelController.block_color[1] = 1;
		LevelController.block_type[1] = 1;	
		//////////////////////////////////////////////////////////////////////////////////////////////					
		LevelController.n_algorithm[1] = 5;
		
		int vIndex = 0;
		float cycleTime1 = 1.2f;
		// highBase is the horizontal offset and highAmp the vertical one. highAmp is negative, so
		// the lower points sit at ybase + 7 - 3.5 = ybase + 3.5.
		float highBase = 2.1f;
		float highAmp = -3.5f;

	
		// wheelLength is the length of a slanted leg: sqrt(2.1² + 3.5²) = sqrt(16.66) ≈ 4.08.
		float wheelLength = Mathf.Sqrt(Mathf.Pow(highBase,2) + Mathf.Pow(highAmp,2));

		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = highBase;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + highAmp;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		
		vIndex++;
		// The position repeats point 1 and only the rotation changes, to 180, so this 0.2 leg is a
		// turn in place.
		LevelController.t_algorithm[blockNum, vIndex] = 0.2f;
		LevelController.x_algorithm[blockNum, vIndex] = highBase;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + highAmp;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		// Scales the time by the crossing leg's length of 2 × 2.1 = 4.2. That gives 1.2 / 4.08 ×
		// 4.2 ≈ 1.23, about the same speed as the slanted legs, which cover 4.08 in 1.2.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1 / wheelLength * 2 * highBase;
		LevelController.x_algorithm[blockNum, vIndex] = -highBase;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + highAmp;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;

		
		vIndex++;

		LevelController.t_algorithm[blockNum, vIndex] = 0.2f;
		LevelController.x_algorithm[blockNum, vIndex] = -highBase;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] + highAmp;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		// The final leg returns to point 0's position and rotation, closing the loop.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1;
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
	}
}
