/*
 * Configures a level with ten pins (nine in easy mode) and three blocks that oscillate
 * horizontally. Each block starts at its centre, swings right by one amplitude, left by twice it,
 * and back. The middle move gets double time, so speed stays constant. Block 1 rides 2 units
 * higher on a narrower, faster swing; blocks 2 and 3 swing in step on either side of the centre.
 * Blocks are listed in the order 1, 3, 2.
 */
using UnityEngine;

public class Level_B52 : MonoBehaviour {

	public Level_B52()
	{

	}

	public void ReadLevel( )
	{
	
		LevelController.numOfPins = 0;

		LevelController.block_Make_Order[1] = 1;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 2;

		int num_Of_Pin =10;
		
		if (LevelController.isEasyfiedLevel)
		{
			num_Of_Pin = 9; 
		}

		LevelController.numOfPins =   LevelController.numOfPins + num_Of_Pin ;
		
		// numOfPins - num_Of_Pin is 0, so slots 0 through numOfPins are filled.
		for (int i = LevelController.numOfPins - num_Of_Pin; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		LevelController.numOfBlocks = 3;
		
		
		int block_i = 1;
		
		// Here xc is the height above the block base and yc is the swing amplitude.
		float xc=2.0f;
		float yc=1.2f;
		
		LevelController.block_l1 [block_i]     = 2.0f;
		LevelController.block_t1 [block_i]     = 0.2f;
		LevelController.block_d1 [block_i]     = 4.0f;
		LevelController.block_color [block_i]  = 1;
		LevelController.block_type [block_i]   = 1;
		
		// Three moves, points 0 to 3. Point 0 has no time, and the last point equals it.
		LevelController.n_algorithm [block_i]  = 3;
		

		
		float ttime = 0.5f;
		
		int n = 0;
		
		LevelController.x_algorithm   [block_i,n]    = 0.0f;
		// Block 1 stays at ybase + 4 + 2 = ybase + 6 and moves 0 → 1.2 → -1.2 → 0. That is 1.2
		// units in 0.5 s, 2.4 in 1.0 s and 1.2 in 0.5 s, a steady 2.4 units/s.
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;

		n++;
		
		LevelController.t_algorithm   [block_i,n]    = ttime;
		LevelController.x_algorithm   [block_i,n]    = yc;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;

		n++;
		
		LevelController.t_algorithm   [block_i,n]    = 2.0f*ttime;
		LevelController.x_algorithm   [block_i,n]    = -yc;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;

		n++;
		
		LevelController.t_algorithm   [block_i,n]    = ttime;
		LevelController.x_algorithm   [block_i,n]    = 0.0f;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		block_i = 2;
		
		// timeG is the horizontal offset of the centre: block 2 swings about x = 1 and block 3
		// about x = -1.
		float timeG = 1.0f;
		float xx = 0.0f;

		xc=0.0f;
		yc=1.5f;
		
		LevelController.block_l1 [block_i]     = 1.0f;
		LevelController.block_t1 [block_i]     = 0.2f;
		LevelController.block_d1 [block_i]     = 4.0f;
		LevelController.block_color [block_i]  = 1;
		LevelController.block_type [block_i]   = 1;
		
		LevelController.n_algorithm [block_i]  = 3;
		
		ttime = 0.9f;
		
		n = 0;
		
		// Block 2 moves 1.0 → 2.5 → -0.5 → 1.0 at height ybase + 4, a speed of 1.5 / 0.9 ≈ 1.67
		// units/s.
		LevelController.x_algorithm   [block_i,n]    = xx + timeG;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		n++;
		
		LevelController.t_algorithm   [block_i,n]    = ttime;
		LevelController.x_algorithm   [block_i,n]    = xx + timeG + yc;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		n++;
		
		LevelController.t_algorithm   [block_i,n]    = 2.0f*ttime;
		LevelController.x_algorithm   [block_i,n]    = xx + timeG - yc;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		n++;
		
		LevelController.t_algorithm   [block_i,n]    = ttime;
		LevelController.x_algorithm   [block_i,n]    = xx + timeG;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		block_i = 3;
		
		xc=0.0f;
		yc=1.5f;
		
		LevelController.block_l1 [block_i]     = 1.0f;
		LevelController.block_t1 [block_i]     = 0.2f;
		LevelController.block_d1 [block_i]     = 4.0f;
		LevelController.block_color [block_i]  = 1;
		LevelController.block_type [block_i]   = 1;
		
		LevelController.n_algorithm [block_i]  = 3;
		
		ttime = 0.9f;
		
		n = 0;
		
		// Block 3 repeats block 2's timing about x = -1 (-1.0 → 0.5 → -2.5 → -1.0), so the two
		// move in step and stay 2 units apart.
		LevelController.x_algorithm   [block_i,n]    = xx - timeG;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		n++;
		
		LevelController.t_algorithm   [block_i,n]    = ttime;
		LevelController.x_algorithm   [block_i,n]    = xx - timeG + yc;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		n++;
		
		LevelController.t_algorithm   [block_i,n]    = 2.0f*ttime;
		LevelController.x_algorithm   [block_i,n]    = xx - timeG - yc;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;
		
		n++;
		
		LevelController.t_algorithm   [block_i,n]    = ttime;
		LevelController.x_algorithm   [block_i,n]    = xx - timeG;
		LevelController.y_algorithm   [block_i,n]    = LevelController.ybase + LevelController.block_d1 [block_i] + xc;


	}
	
}
