/*
 * Builds a level of 10 pins and four stacked blocks. Each block slides right along its own row to
 * x = 4.5, steps to -4.5 with a near-zero t, and returns to its start. ReadLevel writes into
 * LevelController's static arrays, placing the rows at block_d1 = 1.5 + item*1.5, that is 3.0,
 * 4.5, 6.0 and 7.5 above ybase. omega and the start offset x_bis change per block, so higher
 * blocks cover their row at a faster rate.
 */
using UnityEngine;

public class Level_A72: MonoBehaviour {

	public void ReadLevel() {
			LevelController.numOfPins = 10;

		int i;
		for (i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i]=0.9f;			
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1.0f;
		}

		LevelController.numOfBlocks=4;

		int item;

		float distance = 1.5f;
		float firstY =1.5f;

		item = 1;
		LevelController.block_l1[item] = 1.2f;
		LevelController.block_t1[item] = 0.2f;
		// block_d1 must be set before the y_algorithm lines, which read it back.
		LevelController.block_d1[item] = firstY+ item*distance;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 3;

		// The two moving legs' t values always sum to 2*omega, and together they span 2*x = 9.
		float omega = 1.5f;
		float x = 4.5f;

		float x_bis = 0f;



		


		// y splits 2*omega so both legs move at the rate x/omega. Leg one covers x + x_bis in
		// omega + y, and leg two covers x - x_bis in omega - y. With x_bis = 0, y = 0 and each leg
		// takes 1.5, a rate of 3.
		float y = x_bis/x * omega;

		i=0;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = omega+y;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		i++;
		LevelController.t_algorithm[item,i] = 0.0001f;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = omega-y;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		

		
		
		
		item = 2;
		LevelController.block_l1[item] = 1.2f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = firstY+ item*distance;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 3;


		// For block 2, omega 1.2 and x_bis 0.6 give y = 0.6/4.5*1.2 = 0.16. Leg one covers 5.1 in
		// 1.36 and leg two covers 3.9 in 1.04, both at 3.75 per unit of t.
		omega = 1.2f;

		x_bis = 0.6f;
		
		y = x_bis/x * omega;

		i=0;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = omega+y;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		i++;
		LevelController.t_algorithm[item,i] = 0.0001f;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		
		i++;
		LevelController.t_algorithm[item,i] = omega-y;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		

		
		
	
		
		item = 3;
		LevelController.block_l1[item] = 1.2f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = firstY+ item*distance;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 3;

		omega = 0.9f;
		// x_bis doubles the previous block's value, so this depends on block 2's section running
		// first: it gives 1.2 here and 2.4 for block 4.
		x_bis = x_bis*2;
		// With omega 0.9, y = 1.2/4.5*0.9 = 0.24 and the rate is 4.5/0.9 = 5.
		y = x_bis/x * omega;
		i=0;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = omega+y;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		i++;
		LevelController.t_algorithm[item,i] = 0.0001f;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		
		i++;
		LevelController.t_algorithm[item,i] = omega-y;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		
		
		
		item = 4;
		LevelController.block_l1[item] = 1.2f;
		LevelController.block_t1[item] = 0.2f;
		LevelController.block_d1[item] = firstY+ item*distance;
		LevelController.block_color[item] = 1;
		LevelController.block_type[item] = 1;
		LevelController.n_algorithm[item] = 3;

		omega = 0.6f;
		x_bis = x_bis*2;
		// For block 4, y = 2.4/4.5*0.6 = 0.32 and the rate is 4.5/0.6 = 7.5, the fastest of the
		// four.
		y = x_bis/x * omega;
		i=0;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		i++;
		LevelController.t_algorithm[item,i] = omega+y;
		LevelController.x_algorithm[item,i] = x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		
		
		i++;
		LevelController.t_algorithm[item,i] = 0.0001f;
		LevelController.x_algorithm[item,i] = -x;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];

		
		i++;
		LevelController.t_algorithm[item,i] = omega-y;
		LevelController.x_algorithm[item,i] = -x_bis;
		LevelController.y_algorithm[item,i] = LevelController.ybase + LevelController.block_d1[item];
		

		

		
		
	}

}
