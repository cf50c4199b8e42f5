using UnityEngine;

public class Level_B56 : MonoBehaviour
{
	public void ReadLevel()
	{
		// The blocks are made in the order 2, 3, 1.
		LevelController.block_Make_Order[1] = 2;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 1; 
		
		// In easy mode a is 0.6, which shortens blocks 1 and 2 to 0.6. Block 3 keeps 3.0 because a
		// does not scale it.
		float a = 1.0f; if(LevelController.isEasyfiedLevel){a=0.5f + 0.1f;}
		
		LevelController.numOfPins = 5; 
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 0.9f;  
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.numOfBlocks = 3;
		
		int m = 1;
		LevelController.block_l1 [m] = 1.0f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 5.5f;   
		LevelController.block_color [m] = 3;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;
		
		int j;
		// Here y is a horizontal start offset, not a height, and r scales the time. Block 1 has t
		// = 1.04 and p = 0.52, so 0.75 to 1.5 takes 0.52, 1.5 to -1.5 takes 2.08, and -1.5 back to
		// 0.75 takes 1.56. Each leg runs at about 1.44 units per time unit, and the lap takes 4t =
		// 4.16.
		float r = 0.8f;        float t = 1.3f * r;     float x = 1.5f;        float y = 0.75f;        float p = y/x*t;
		
		j = 0;
		LevelController.x_algorithm [m,j] = y;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = 2.0f * t;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = y;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		
		////////////////////
		
		m = 2;
		LevelController.block_l1 [m] = 1.0f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 3.5f;   
		LevelController.block_color [m] = 3;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;
		
		// Mirroring the start to -0.75 flips p to -0.52, so block 2's first leg takes 1.56 and its
		// last takes 0.52, and the lap stays 4.16. |y| must not exceed x, or one leg time turns
		// negative.
		y = -y;        p = y/x*t;
		
		j = 0;
		LevelController.x_algorithm [m,j] = y;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = 2.0f * t;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = y;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
		
		///////////////////
		
		m = 3;
		LevelController.block_l1 [m] = 3.0f;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 7.5f;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;
		
		LevelController.n_algorithm [m] = 3;
		
		// Block 3 starts centred with p = 0 and t = 0.72, which gives legs of 0.72, 1.44 and 0.72
		// and a lap of 2.88.
		t = 0.9f * r;         x = 1.5f;        y = 0f;        p = y/x*t;
		
		j = 0;
		LevelController.x_algorithm [m,j] = y;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = t - p;
		LevelController.x_algorithm [m,j] = x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = 2.0f * t;
		LevelController.x_algorithm [m,j] = -x;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];  j++;
		LevelController.t_algorithm[m,j] = t + p;
		LevelController.x_algorithm [m,j] = y;
		LevelController.y_algorithm [m,j] = LevelController.ybase + LevelController.block_d1[m];
	}
}
