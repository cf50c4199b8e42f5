/*
 * Writes one stage into LevelController's static tables: a pin count with the same dart settings
 * for every pin, then a single block and the waypoints of its path. ReadLevel only assigns values
 * and reads back nothing but ybase and block_d1. The easy variant widens both the block and the
 * path, and drops one pin.
 */
using UnityEngine;

public class Level_B53 : MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.numOfPins = 10; 
		
		float a = 1.0f; 
		// In easy mode a becomes 1.05 and there are 9 pins, so block 1 is 2.1 long and x1 is 1.26
		// instead of 2.0 and 1.2.
		if(LevelController.isEasyfiedLevel)
		{
			a = 0.05f + 1.0f;
			LevelController.numOfPins = 9; 
		}

		// Pins are indexed from 1, and numOfPins is an inclusive upper bound.
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
			LevelController.dart_timer[i] = 0;
		}
		
		LevelController.numOfBlocks = 1;
		
		int m = 1;

		LevelController.block_l1 [m] = 2.0f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 4.5f;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		// Five steps after the start use indices 0 to 5; index 0 is the start position and gets no
		// t_algorithm entry.
		LevelController.n_algorithm[m] = 5;
		
		int j;
		float t1 = 1.2f;        float t2 = 0.8f;           float x1 = 1.2f * a;
		
		// The path goes centre, out to x1, up 1.0 while turning to -180, across to -x1 over t1,
		// down while turning back to 0, then to centre again, so point 5 equals point 0.
		j = 0;
		LevelController.x_algorithm [m,j] = 0f;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		LevelController.rot_algorithm [m,j] = 0; j++;
		LevelController.t_algorithm[m,j] = t2 / 2f;
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		LevelController.rot_algorithm [m,j] = 0;  j++;
		LevelController.t_algorithm[m,j] = 0.5f;
		LevelController.x_algorithm [m,j] = x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + 1.0f;
		LevelController.rot_algorithm [m,j] = -180;  j++;
		LevelController.t_algorithm[m,j] = t1;
		LevelController.x_algorithm [m,j] = -x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m] + 1.0f;
		LevelController.rot_algorithm [m,j] = -180;  j++;
		LevelController.t_algorithm[m,j] = 0.5f;
		LevelController.x_algorithm [m,j] = -x1;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		LevelController.rot_algorithm [m,j] = 0;  j++;
		LevelController.t_algorithm[m,j] = t2/2f;
		LevelController.x_algorithm [m,j] = 0;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		LevelController.rot_algorithm [m,j] = 0;
	}
}
