/*
 * Builds a level of 5 pins and two blocks that each slide along one row. Each block moves from its
 * start to an edge at ±4.5, steps to the opposite edge with a near-zero t, then returns to its
 * start. ReadLevel writes these paths into LevelController's static arrays as entries 0 to 3.
 * Block 2 mirrors block 1 and sits on a higher row, block_d1 7.5 instead of 3.0.
 */
using UnityEngine;

public class Level_A71: MonoBehaviour {

	public void ReadLevel() {
			LevelController.numOfPins = 5;

		int i;
		for (i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i]=0.9f;			
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1.0f;
		}

		LevelController.numOfBlocks=2;

		int item;

		item = 1;
		LevelController.block_l1[item] = 1.2f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 3.0f;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 3;

		float a = 0.7f;
		float r = 4.5f;
		float x = 0.6f;
		// y splits the total 2a between the two moving legs so both cover distance at the same
		// rate r/a. Here y = 0.6/4.5*0.7 ≈ 0.0933. Leg 1 then covers 5.1 in 0.7933 and leg 2
		// covers 3.9 in 0.6067, both about 6.43 per unit of t.
		float y = x/r * a;
		i=0;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = a+y;
		LevelController.x_algorithm[item,i] = r;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		i++;
		// The near-zero t gives the step from +r to -r almost none of the t budget.
		LevelController.t_algorithm[item,i] = 0.0001f;
		LevelController.x_algorithm[item,i] = -r;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		

		i++;
		LevelController.t_algorithm[item,i] = a-y;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		

		item = 2;
		LevelController.block_l1[item] = 1.2f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = 7.5f;		
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] =1;
		LevelController.n_algorithm[item] = 3;


		// Recomputed with unchanged a, x and r, so block 2 gets the same y and the same rate.
		y = x/r * a;
		i=0;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase +  LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = a+y;
		LevelController.x_algorithm[item,i] = -r;
		LevelController.y_algorithm[item,i] = LevelController.ybase +  LevelController.block_d1[item];
		
		
		i++;
		LevelController.t_algorithm[item,i] = 0.0001f;
		LevelController.x_algorithm[item,i] = r;
		LevelController.y_algorithm[item,i] = LevelController.ybase +  LevelController.block_d1[item];
		

		i++;
		LevelController.t_algorithm[item,i] = a-y;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase +  LevelController.block_d1[item];
	
		
		
	}

}
