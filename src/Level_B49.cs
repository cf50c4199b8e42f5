/*
 * Builds a level of eight blocks that all walk the same row of eight evenly spaced waypoints. Each
 * block starts at a different waypoint and sits at one of three heights. ReadLevel first fills the
 * private _TOT tables with the shared route. makeBlockPatternFromLoop1 then copies that route into
 * the LevelController tables for one block, rotated so the block begins at its own waypoint. The
 * _TOT tables must be filled before the helper runs.
 */
using UnityEngine;

public class Level_B49 : MonoBehaviour {

	/// <summary>
	/// Scratch copy of the shared route, indexed from 1. Slot 0 is not used.
	/// </summary>
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];


	private float[] rot_time_algorithm_TOT = new float[50];

	private bool[] isOff_algorithm_TOT = new bool[50];


	public Level_B49()
	{
	}
	
	public void ReadLevel( )
	{
			
		LevelController.isMoveOfMode2 = true;

		LevelController.numOfPins = 8;
		
		for (int i = 1; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
			
		int numOfTotalStick = 8;
			
		float xLevelField = 7.0f;
		float minX = -xLevelField / 2.0f;
			
		// Eight sticks over a 7-unit field give a gap of 1.0, so the x positions run -3.5, -2.5,
		// ..., 3.5.
		float gapBetweenStick = xLevelField / (numOfTotalStick-1);
			
		float moveVelocity = 0.3f;
		if (LevelController.isEasyfiedLevel)
		{
			moveVelocity = 0.4f;
		}

		for(int i = 1 ; i <= numOfTotalStick;i++)
		{
			// Every step time is 0.3 s (0.4 s in easy mode) and is also written to
			// t_algorithm_TotalMove.
			LevelController.t_algorithm_TotalMove[i] = moveVelocity;
			t_algorithm_TOT[i] = moveVelocity;
			x_algorithm_TOT[i] = minX + (i-1)*gapBetweenStick;
			y_algorithm_TOT[i] = LevelController.ybase + 3.5f;
			
			rot_algorithm_TOT[i] = 0;
			rot_time_algorithm_TOT[i] = 0;
			
		}
			
		// The step into waypoint 1 is shorter (0.24 s, or 0.32 s in easy mode) and is flagged off.
		t_algorithm_TOT[1] = moveVelocity*0.8f;
		isOff_algorithm_TOT[1] = true;
		
		// With a gap of 1.0 this lifts blocks by 0, 2 or 4 units. The calls below give heights 0,
		// 2, 4, 2, 0, 2, 4, 2 for blocks 1 to 8.
		float yFac = 2.0f*gapBetweenStick;
		
		makeBlockPatternFromLoop1(1,1,numOfTotalStick,0.0f);
		makeBlockPatternFromLoop1(2,2,numOfTotalStick,(1.0f)*yFac);
		makeBlockPatternFromLoop1(3,3,numOfTotalStick,(2.0f)*yFac);
		makeBlockPatternFromLoop1(4,4,numOfTotalStick,(1.0f)*yFac);
		makeBlockPatternFromLoop1(5,5,numOfTotalStick,(0.0f)*yFac);
		makeBlockPatternFromLoop1(6,6,numOfTotalStick,(1.0f)*yFac);
		makeBlockPatternFromLoop1(7,7,numOfTotalStick,(2.0f)*yFac);
		makeBlockPatternFromLoop1(8,8,numOfTotalStick,(1.0f)*yFac);
		

		LevelController.numOfBlocks = 8;
	}
	
	/// <summary>
	/// Copies waypoints l1..nTot and then 1..l1-1 into block i's rows 1 to nTot, adding y11 to
	/// every y. For l1 = 3 and nTot = 8 the order is 3, 4, 5, 6, 7, 8, 1, 2, so waypoint 1's off
	/// flag lands at n = 7. Nothing is written at n = 0.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot,float y11)
	{
		
		Debug.Log("i : "+i +" from : "+l1+" To : "+nTot);
		
		LevelController.block_l1[i] = 0.3f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] + y11;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;		
		
		// Must be set before the loops, which use it as the offset for the rotation-time columns n
		// + 8.
		LevelController.n_algorithm[i] = nTot;
	
		int n = 0;
		for ( int ii = l1 ; ii <= nTot; ii++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[ii] ;
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[ii] ;
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[ii]   + y11;
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[ii] ;
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT[ii];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[ii] ;
		}
		
		for ( int ii = 1 ; ii <= l1-1; ii++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[ii] ;
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[ii] ;
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[ii] + y11 ;
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[ii] ;
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT[ii];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[ii] ;
		}
	}
}
