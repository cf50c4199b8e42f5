/*
 * Sets a five-pin level with two blocks, at ybase + 3 and ybase + 7.5, that slide horizontally in
 * opposite directions along their own rows. Each block moves from its start to one edge at ±4.5,
 * jumps almost at once to the other edge, and returns to its start. The leg times are scaled by
 * distance so the speed stays 4.5 units per 0.7 throughout.
 */
using UnityEngine;
 
public class Level_A43 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.numOfPins = 5;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
			LevelController.dart_l1[pinNum] = 0.9f;
			LevelController.dart_t1[pinNum] = 0.3f;
			LevelController.dart_t2[pinNum] = 0.05f;
			LevelController.dart_type[pinNum] = 1;
			LevelController.dart_color[pinNum] = 1;
			LevelController.dart_speed[pinNum] = 1.0f;
		}
		
		int blockNum;
		// numOfBlocks is 2, so blocks 1 and 2 are both filled below, each with an n_algorithm of 3
		// (points 0 to 3).
		LevelController.numOfBlocks = 2;
		blockNum = 1;
		LevelController.block_l1[blockNum] = 1.2f;
		LevelController.block_t1[blockNum] = 0.2f;
		LevelController.block_d1[blockNum] = 3f;
		LevelController.block_color[blockNum] = 1;
		LevelController.block_type[blockNum] = 1;	
		/////////////////
		LevelController.n_algorithm[blockNum] = 3;
		int vIndex;
		float cycleTime1 = 0.7f;
		float h1 = 4.5f;
		float h2 = 0.6f;
		// ht is the time to cover h2 at a speed of h1 per cycleTime1: 0.6 / 4.5 × 0.7 ≈ 0.0933.
		float ht = h2 / h1 * cycleTime1;
		vIndex = 0;
		LevelController.x_algorithm[blockNum, vIndex] = -h2;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		vIndex++;
		// From -0.6 to 4.5 is 5.1 units, which takes 0.7 + 0.0933 ≈ 0.793 and keeps the speed at
		// 4.5 / 0.7.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1 + ht;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		vIndex++;
		// A time of 0.0001 makes the move from 4.5 to -4.5 all but instant.
		LevelController.t_algorithm[blockNum, vIndex] = 0.0001f;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		vIndex++;
		// From -4.5 to -0.6 is 3.9 units, taking 0.7 - 0.0933 ≈ 0.607. A full cycle is about 1.4
		// plus the 0.0001 jump.
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1 - ht;
		LevelController.x_algorithm[blockNum, vIndex] = -h2;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		

		blockNum = 2;
		LevelController.block_l1[blockNum] = 1.2f;
		LevelController.block_t1[blockNum] = 0.2f;
		LevelController.block_d1[blockNum] = 7.5f;
		LevelController.block_color[blockNum] = 1;
		LevelController.block_type[blockNum] = 1;				
		LevelController.n_algorithm[blockNum] = 3;
		// This recomputes the same ht, because h1, h2 and cycleTime1 are unchanged.
		ht = h2 / h1 * cycleTime1;
		vIndex = 0;
		// Block 2 mirrors block 1: it starts at +0.6, moves left to -4.5, jumps to 4.5, and
		// returns to +0.6.
		LevelController.x_algorithm[blockNum, vIndex] = h2;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1 + ht;
		LevelController.x_algorithm[blockNum, vIndex] = -h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = 0.0001f;
		LevelController.x_algorithm[blockNum, vIndex] = h1;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = cycleTime1 - ht;
		LevelController.x_algorithm[blockNum, vIndex] = h2;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[blockNum];

	}
}
