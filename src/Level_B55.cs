using UnityEngine;

public class Level_B55 : MonoBehaviour
{
	public void ReadLevel()
	{
		// Block 4 is made first and block 1 last.
		LevelController.block_Make_Order[1] = 4;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 2;
		LevelController.block_Make_Order[4] = 1; 

		// In easy mode a is 1.25, so every block is 1.5 long instead of 1.2.
		float a = 1.0f; if(LevelController.isEasyfiedLevel){a=0.5f + 0.75f;}

		LevelController.numOfPins = 10; 
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 0.9f;  
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
	    
		LevelController.numOfBlocks = 4;
		
		///////////////////////////////////////////////////////////////////
		
		float gap = 1.5f; float level_distance = 1.5f;
		
		// Block m sits at level_distance + m * gap, so blocks 1 to 4 lie at 3.0, 4.5, 6.0 and 7.5
		// above ybase.
		int m = 1;

		LevelController.block_isRewindable[m] = true;

		LevelController.block_l1 [m] = 1.2f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = level_distance + m * gap;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;

		int j;
		// p keeps both legs at speed x / t. The start -r is r from centre, and the leg to x covers
		// x + r in t(x + r)/x = t + p, while the leg back from -x covers x - r in t - p. With r =
		// 0 here, p is 0 and each leg takes 1.55.
		float t = 1.55f;        float x = 4.5f;     float r = 0f;        float p = r/x*t;

		j = 0;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		// A step of 0.0001 moves the block from x to -x at once, so it reappears on the far side;
		// the lap takes 2t + 0.0001.
		LevelController.t_algorithm[m,j] = 0.0001f;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];

		
		///////////
		
		m = 2;

		LevelController.block_isRewindable[m] = true;

		LevelController.block_l1 [m] = 1.2f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = level_distance + m * gap;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;
		
		// Block 2: r = 0.6 gives p = 0.6 / 4.5 * 1.3 ≈ 0.173, so its legs take about 1.473 and
		// 1.127 at the same speed of about 3.46.
		t = 1.3f;        r = 0.6f;        p = r/x*t;

		j = 0;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = 0.0001f;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];

		
		////////////
		
		m = 3;

		LevelController.block_isRewindable[m] = true;

		LevelController.block_l1 [m] = 1.2f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = level_distance + m * gap;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;
		
		// r doubles for each block: 1.2 here gives p = 0.28 and legs of 1.33 and 0.77, at speed
		// 4.5 / 1.05 ≈ 4.29.
		t = 1.05f;         r += r;        p = r/x*t;

		j = 0;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = 0.0001f;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];

		
		///////////
		
		m = 4;

		LevelController.block_isRewindable[m] = true;

		LevelController.block_l1 [m] = 1.2f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = level_distance + m * gap;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;
		
		// r = 2.4 gives p ≈ 0.427 and legs of about 1.227 and 0.373. t - p stays positive only
		// while r is less than x, so doubling r again past 4.5 would give a negative leg time.
		t = 0.8f;          r += r;        p = r/x*t;

		j = 0;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = 0.0001f;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = -r;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
	}
}
