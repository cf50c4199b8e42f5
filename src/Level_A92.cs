/*
 * Loads one level into LevelController's static tables. It sets the level flags, gives pins 1 to
 * 10 identical dart settings, lays out six waypoints in this object's scratch arrays, then builds
 * six blocks that all run the same closed loop, each starting from a different waypoint. The
 * waypoints must be complete before any block is built, because makeBlockPatternFromLoop1 copies
 * whatever the scratch arrays hold at the moment it is called. Every table here is filled from
 * index 1, and slot 0 is never written.
 */
using UnityEngine;
public class Level_A92 : MonoBehaviour {
	
	/// <summary>
	/// These are scratch waypoint tables, 1-based and sized for up to 49 waypoints.
	/// isOff_algorithm_TOT is never assigned in this class, so every flag copied from it is false.
	/// </summary>
	float[]  x_algorithm_TOT = new float[50];
	float[]  y_algorithm_TOT = new float[50];
	float[]  t_algorithm_TOT = new float[50];
	float[]  rot_algorithm_TOT = new float[50];
	float[]  rot_time_algorithm_TOT = new float[50];
	bool [] isOff_algorithm_TOT = new bool [50];
	
	// Use this for initialization
	public void ReadLevel () {
		Debug.Log ("***************** A88 *****************");
		
		LevelController.isMoveOfMode2 =true;
		
		LevelController.hasDouleTime =true;
		LevelController.numOfPins = 10;
		
		for(int k = 1; k <= LevelController.numOfPins ; k++)
		{
			LevelController.dart_l1[k]=0.50f;
			LevelController.dart_t1[k]=0.20f;
			LevelController.dart_t2[k]=0.05f;
			LevelController.dart_type[k]=1;
			LevelController.dart_color[k]=1;
			LevelController.dart_speed[k]=1f;
		}
		
		int n =4;
		int nTot=0;
		
		//	t is the time between consucutive motions
		float t = 0.7f;
		float rot_t = 0.20f;
		
		
		int j=0;
		
		// Positions are offsets from the centre line and from LevelController.ybase, which is read
		// when ReadLevel runs. With x1 2.5, y1 7.5 and y2 2.5 the loop visits (-2.5, 7.5), (-1.25,
		// 5), (0, 2.5), (1.25, 5), (2.5, 7.5) and (0, 7.5) above ybase. The in-between points are
		// the averages of their neighbours.
		float x1 = 2.5f;
		float y1 = 7.5f;
		
		float y2 = 2.5f;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = -x1 ;
		y_algorithm_TOT[j] = LevelController.ybase + y1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = -x1/2 ;
		y_algorithm_TOT[j] = LevelController.ybase + y2/2+ y1/2 ;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase + y2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1/2 ;
		y_algorithm_TOT[j] = LevelController.ybase + y2/2+ y1/2 ;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1 ;
		y_algorithm_TOT[j] = LevelController.ybase + y1;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase + y1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		// nTot is the number of waypoints written, here 6. It serves both as each block's loop
		// length and as the block count.
		nTot = j;
		
		for(int k=1;k<=nTot;k++)
		{
			// Passing k as both the block index and the start waypoint staggers the six blocks one
			// waypoint apart on the shared loop.
			makeBlockPatternFromLoop1(k,  k , nTot);
		}
		
		LevelController.numOfBlocks = nTot ;
		
	}
	
	/// <summary>
	/// Copies the scratch loop into block i's row, rotated to begin at waypoint l1. For l1 = 3 and
	/// nTot = 6, slots 1 to 6 receive waypoints 3, 4, 5, 6, 1, 2. Rotation times go into
	/// t_algorithm slots nTot+1 to 2*nTot of the same row. l1 must lie in 1..nTot for all nTot
	/// slots to fill.
	/// </summary>
	void makeBlockPatternFromLoop1( int i, int l1 ,int nTot)
	{
		
		Debug.Log("i : "+i+" from : "+l1+" To : "+nTot);
		LevelController.block_l1[i] = 0.30f ;
		LevelController.block_t1[i] = 0.20f ;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] ;
		LevelController.block_color[i] = 1 ;
		LevelController.block_type[i] = 1 ;
		LevelController.n_algorithm[i] = nTot;
		
		int count = 0;
		
		for(int l = l1 ; l <= nTot ; l++)
		{
			count++;
			LevelController.t_algorithm[ i, count] =  t_algorithm_TOT[l];
			LevelController.x_algorithm[i, count] = x_algorithm_TOT[l];
			LevelController.y_algorithm[i, count] = y_algorithm_TOT[l];
			LevelController.rot_algorithm[i, count] = rot_algorithm_TOT[l];
			LevelController.t_algorithm[ i, count + LevelController.n_algorithm[i] ] =rot_time_algorithm_TOT[l];
			LevelController.isOff_algorithm[i, count] = isOff_algorithm_TOT[l];
		}
		for(int l = 1 ; l <= l1-1 ; l++)
		{
			
			count++;
			LevelController.t_algorithm[i, count] =  t_algorithm_TOT[l];
			LevelController.x_algorithm[i, count] = x_algorithm_TOT[l];
			LevelController.y_algorithm[i, count] = y_algorithm_TOT[l];
			LevelController.rot_algorithm[i, count] = rot_algorithm_TOT[l];
			LevelController.t_algorithm[i, count + LevelController.n_algorithm[i] ] =rot_time_algorithm_TOT[l];
			LevelController.isOff_algorithm[i, count] = isOff_algorithm_TOT[l];
			
		}
	}
}
