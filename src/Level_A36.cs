/*
 * Fills the shared static tables of LevelController with one level: six pins with identical
 * settings, and one block whose motion is a closed list of seven points. ReadLevel only assigns
 * values and returns nothing. Each point pairs a position in x_algorithm and y_algorithm with a
 * time in t_algorithm, and no rotation is written.
 */
using UnityEngine;
 
public class Level_A36 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel = false;
		LevelController.numOfPins = 6;
	
		// Pins are indexed from 1 to numOfPins inclusive, so slot 0 of each dart array is not
		// written.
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
		LevelController.block_l1[1] = 2f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 6f;
		LevelController.block_color[1] = 1;
		LevelController.block_type[1] = 1;	
		//////////////////////////////////////////////////////////////////////////////////////////////					
		LevelController.n_algorithm[1] = 6;
		
		// The points go in row 1 at indices 0 to 6. Index 0 holds only a position, and each later
		// index pairs a position with cycleTime in t_algorithm.
		float cycleTime = 1.0f;
		int vIndex = 0;
		float l = 2f;
		
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime;
		LevelController.x_algorithm[blockNum, vIndex] = l;
		// With block_d1[1] = 6, this lowered point sits at ybase + 3.5, and the top points sit at
		// ybase + 6.
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1]-2.5f;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime;
		LevelController.x_algorithm[blockNum, vIndex] = -l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1]-2.5f;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime;
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
	
		// From here the second triangle visits the two lower corners in the reverse order, -2 then
		// 2, so the path ends at point 0's position.
		vIndex++;
		
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime;
		LevelController.x_algorithm[blockNum, vIndex] = -l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1]-2.5f;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime;
		LevelController.x_algorithm[blockNum, vIndex] = l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1]-2.5f;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime;
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
	}
}
