/*
 * Builds a level of eight blocks on two triangular routes that share the horizontal edge at ybase
 * + 5, one pointing up and one pointing down. ReadLevel fills the private _TOT tables with nine
 * waypoints of the upward triangle and copies them into blocks 1 to 4 through
 * makeBlockPatternFromLoop1. It then refills the same tables with the mirrored triangle and copies
 * that into blocks 5 to 8. Because the second fill overwrites the first, the first four copies
 * must happen before it. The level also turns the banner ad off and sets the move-mode and
 * double-time flags.
 */
using UnityEngine;

public class Level_B51 : MonoBehaviour {

	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];


	private float[] rot_time_algorithm_TOT = new float[50];
	
	private bool[] isOff_algorithm_TOT = new bool[50];

	public Level_B51()
	{
	}
	
	public void ReadLevel( )
	{

		// Looks up the scene object named LevelController and calls its banner method with false.
		// If no such object exists, Find returns null and this line throws.
		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);
		
		// Blocks are listed 1, 2, 3, 4, 6, 7, 8, 5, so block 5 comes last.
		LevelController.block_Make_Order[1] = 1;
		LevelController.block_Make_Order[2] = 2;
		LevelController.block_Make_Order[3] = 3;
		LevelController.block_Make_Order[4] = 4;
		LevelController.block_Make_Order[5] = 6;
		LevelController.block_Make_Order[6] = 7;
		LevelController.block_Make_Order[7] = 8;
		LevelController.block_Make_Order[8] = 5;
		
		LevelController.isMoveOfMode2 = true;
		
		LevelController.hasDouleTime = true;
		LevelController.numOfPins = 4;
		
		for (int i = 1; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 0.35f;
			LevelController.dart_t1[i] = 0.2f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		int numOfTotalStick = 3;

		float x_level_g = -2.5f;
		
		float t_algo_sti = 0.5f;
		float rTTime = 0.1f;
		float yOff = 5.0f;
		
		int n = 0;
		
		float y11 = 0.0f;
		float y12 = 3.5f;

		// -2.5 / 3 ≈ -0.833 is the x step along each slanted side. The bottom side uses twice
		// that.
		float minX1 = x_level_g/numOfTotalStick;

		// 3.5 / 3 ≈ 1.167 is the rise per step on the slanted sides.
		float yG = (y12 - y11)/numOfTotalStick;


		// Right side, points 1 to 3: (2.5, 0), (1.667, 1.167) and (0.833, 2.333), relative to x =
		// 0 and y = ybase + 5.
		for (int i = 1; i <= numOfTotalStick; i++)
		{
			n++;
			LevelController.t_algorithm_TotalMove[n] = t_algo_sti;
			t_algorithm_TOT[n] = t_algo_sti;
			x_algorithm_TOT[n] =   - x_level_g + (i-1)*minX1 ;
			y_algorithm_TOT[n] = LevelController.ybase +yOff + (i-1)*yG;

			rot_algorithm_TOT[n] = 0;
			rot_time_algorithm_TOT[n] = rTTime;
		}

		// Left side, points 4 to 6: from the apex (0, 3.5) down through (-0.833, 2.333) to
		// (-1.667, 1.167).
		for (int i = 1; i <= numOfTotalStick; i++)
		{
			n++;
			LevelController.t_algorithm_TotalMove[n] = t_algo_sti;
			t_algorithm_TOT[n] = t_algo_sti;
			
			x_algorithm_TOT[n] = 0 +(i-1)*minX1;
			
			y_algorithm_TOT[n] = LevelController.ybase + yOff + y12 - (i-1)*yG;
			
			rot_algorithm_TOT[n] = 0;
			rot_time_algorithm_TOT[n] = rTTime;

		}
		
		// Base, points 7 to 9: (-2.5, 0), (-0.833, 0) and (0.833, 0). The route then wraps back to
		// point 1 at (2.5, 0).
		for (int i = 1; i <= numOfTotalStick; i++)
		{
			n++;
			LevelController.t_algorithm_TotalMove[n] = t_algo_sti;
			t_algorithm_TOT[n] = t_algo_sti;
			
			x_algorithm_TOT[n] = x_level_g - (i-1) * 2.0f * minX1;
			y_algorithm_TOT[n] = LevelController.ybase + yOff + y11;
			
			rot_algorithm_TOT[n] = 0;
			rot_time_algorithm_TOT[n] = rTTime;

		}

		int loopSize = 4;

		// Blocks 1 to 4 start at points 4, 5, 6 and 7, and each visits all nine.
		makeBlockPatternFromLoop1(1,numOfTotalStick+1,3*numOfTotalStick);
		makeBlockPatternFromLoop1(2,numOfTotalStick+2,3*numOfTotalStick);
		makeBlockPatternFromLoop1(3,numOfTotalStick+3,3*numOfTotalStick);
		makeBlockPatternFromLoop1(4,numOfTotalStick+4,3*numOfTotalStick);
		
		float yYF = 1.0f;
		
		// Negating the bounds flips the triangle. y11 stays 0, y12 becomes -3.5 and yG -1.167, so
		// the apex sits at ybase + 1.5 while the shared edge stays at ybase + 5.
		y11 = -y11*yYF ;
		y12 = -y12*yYF ;
		
		// n restarts at 0 so the new points overwrite slots 1 to 9.
		n = 0;
		minX1 = x_level_g/numOfTotalStick;

		yG = (y12 - y11)/numOfTotalStick;

		for (int i = 1; i <= numOfTotalStick; i++)
		{
			n++;
			LevelController.t_algorithm_TotalMove[n] = t_algo_sti;
			t_algorithm_TOT[n] = t_algo_sti;
			x_algorithm_TOT[n] =   - x_level_g + (i-1)*minX1 ;
			y_algorithm_TOT[n] = LevelController.ybase + yOff + (i-1)*yG;
			
			rot_algorithm_TOT[n] = 0;
			rot_time_algorithm_TOT[n] = rTTime;
		}
		
		for (int i = 1; i <= numOfTotalStick; i++)
		{
			n++;
			LevelController.t_algorithm_TotalMove[n] = t_algo_sti;
			t_algorithm_TOT[n] = t_algo_sti;
			
			x_algorithm_TOT[n] = 0 +(i-1)*minX1;
			
			y_algorithm_TOT[n] = LevelController.ybase + yOff + y12 - (i-1)*yG;
			
			rot_algorithm_TOT[n] = 0;
			rot_time_algorithm_TOT[n] = rTTime;
			
		}
		
		for (int i = 1; i <= numOfTotalStick; i++)
		{
			n++;
			LevelController.t_algorithm_TotalMove[n] = t_algo_sti;
			t_algorithm_TOT[n] = t_algo_sti;
			
			x_algorithm_TOT[n] = x_level_g - (i-1) * 2.0f * minX1;
			y_algorithm_TOT[n] = LevelController.ybase + yOff + y11;
			
			rot_algorithm_TOT[n] = 0;
			rot_time_algorithm_TOT[n] = rTTime;
			
		}

		// Blocks 5 to 8 start at points 1, 2, 3 and 9 of the flipped route.
		makeBlockPatternFromLoop1(1+loopSize,1,3*numOfTotalStick);
		makeBlockPatternFromLoop1(2+loopSize,2,3*numOfTotalStick);
		makeBlockPatternFromLoop1(3+loopSize,3,3*numOfTotalStick);
		makeBlockPatternFromLoop1(4+loopSize,0+3*numOfTotalStick,3*numOfTotalStick);

		// Set after the helper calls, which reset every block's colour to 1.
		LevelController.block_color[1+loopSize] = 3;
		LevelController.block_color[2+loopSize] = 3;
		LevelController.block_color[3+loopSize] = 3;
		LevelController.block_color[4+loopSize] = 3;
		
		// Easy mode lengthens only blocks 1 to 4, to 0.5; blocks 5 to 8 keep the helper's 0.3.
		// This must come after the helper calls, which overwrite block_l1.
		if (LevelController.isEasyfiedLevel)
		{
			float xLC = 0.5f;
			LevelController.block_l1[1] = xLC; 
			LevelController.block_l1[2] = xLC; 
			LevelController.block_l1[3] = xLC; 
			LevelController.block_l1[4] = xLC; 
		}
			
		
		LevelController.numOfBlocks = loopSize*2;
	}
	
	/// <summary>
	/// Copies points l1..nTot and then 1..l1-1 into block i's rows 1 to nTot, so the block starts
	/// at point l1 and visits all nTot points. block_d1 takes the start point's y, and the 0.1 s
	/// rotation times go to column n + nTot. isOff_algorithm_TOT is never assigned in this class,
	/// so every copied flag is false.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		
		Debug.Log("i : "+i +" from : "+l1+" To : "+nTot);
		
		LevelController.block_l1[i] = 0.3f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] ;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;		
		
		LevelController.n_algorithm[i] = nTot;
		
		int n = 0;
		for ( int ii = l1 ; ii <= nTot; ii++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[ii] ;
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[ii] ;
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[ii] ;
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[ii] ;
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT[ii];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[ii] ;
		}
		
		for ( int ii = 1 ; ii <= l1-1; ii++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[ii] ;
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[ii] ;
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[ii] ;
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[ii] ;
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT[ii];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[ii] ;
		}
	}
}
