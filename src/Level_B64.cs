/*
 * Builds a level of ten small blocks that all follow one closed figure-eight path, each starting
 * at a different point on it. ReadLevel computes 20 waypoints into the private *_TOT arrays as two
 * circles of radius 1.5 that touch at x = 0. It then calls makeBlockPatternFromLoop1 once per
 * block to copy that list into LevelController, rotated so it begins at the block's own point. The
 * *_TOT arrays must be filled before those calls.
 */
using UnityEngine;

public class Level_B64 : MonoBehaviour {
	/// <summary>
	/// Shared path buffers, filled from index 1; the 50 slots hold the 20 points that are computed.
	/// </summary>
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];
	private float[] rot_time_algorithm_TOT = new float[50];
	private bool[] isOff_algorithm_TOT = new bool[50];
	
	
	
	public void ReadLevel()
	{
		
		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);
		
		
		float inRatio = 1.0f; if (LevelController.isEasyfiedLevel) inRatio = 1.4f;
		
		
		
		LevelController.isMoveOfMode2 = true;
		
		
		LevelController.hasDouleTime = true;
		
		
		LevelController.numOfPins = 10;
		
		int i;
		for(i=1;i<= LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 0.35f; 
			LevelController.dart_t1[i] = 0.20f;
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; 
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		
		
		
		int nCircle;
		
		nCircle = 10;
		
		float dz = 4.50f;
		float aCircle = 1.50f;
		// Leg time is 2 / 10 = 0.2, or 0.28 in easy mode, so one lap of 20 legs takes 4 or 5.6.
		float dt = 2.00f / nCircle * inRatio;
		float t = 0.200f;
		
		float dx2 = 0f;
		float aAngle = 360f / nCircle;
		float aAngleRad;
		
		
		int NN = 0;
		for(i = 1 ; i <=  nCircle ; i ++)
		{
			// Left circle, centred at (-1.5, ybase + 4.5), with angles from 36 to 360 degrees. At
			// i = 10 it lands on (0, ybase + 4.5), where the two circles touch.
			aAngleRad =    (i * aAngle) /180f * Mathf.PI;
			
			NN++;
			LevelController.t_algorithm_TotalMove[NN] = dt;
			t_algorithm_TOT[NN] = dt;
			
			x_algorithm_TOT[NN] = dx2 - aCircle + aCircle * Mathf.Cos(aAngleRad);
			y_algorithm_TOT[NN] = LevelController.ybase + dz + aCircle * Mathf.Sin (aAngleRad);
			
			
			rot_algorithm_TOT[NN] = 0f;
			rot_time_algorithm_TOT[NN] = t;
			
			
			
			
			
		}
		for(i = 1 ; i <=  nCircle ; i ++)
		{
			NN++;
			
			// Right circle, centred at (1.5, ybase + 4.5), with angles from 144 down to -180. It
			// turns the other way, and its i = 10 point is again (0, ybase + 4.5), which closes
			// the loop.
			var myDivs = -(float)i * aAngle + 180f;
			
			
			LevelController.t_algorithm_TotalMove[NN] = dt;
			t_algorithm_TOT[NN] = dt;
			
			x_algorithm_TOT[NN] = dx2 + aCircle + aCircle * Mathf.Cos(myDivs / 180f * Mathf.PI);
			y_algorithm_TOT[NN] = LevelController.ybase +  dz + aCircle * Mathf.Sin (myDivs / 180f * Mathf.PI);
			
			rot_algorithm_TOT[NN] = 0f;
			rot_time_algorithm_TOT[NN] = t;
			
			
		}
		
		
		
		int n = 10;
		// Block i starts at point i, so the ten blocks sit one leg apart along the left circle.
		for(i=1;i<=n;i++)
		{
			
			
			{makeBlockPatternFromLoop1 (i , i , 2 * nCircle);}
			
			
		}
		
		LevelController.numOfBlocks = n;
		
	}
	
	
	
	void makeBlockPatternFromLoop1(int i, int l1 , int nTot)
	{
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		
		
		
		LevelController.block_l1[i] = 0.20f;
		LevelController.block_t1[i] = 0.20f ;
		// d1 takes the start point's full y value, which already includes ybase.
		LevelController.block_d1[i] = y_algorithm_TOT[l1] ;
		LevelController.block_color[i] = 1 ;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm[i]= nTot  ;//FOr cubic. 2 change t1 with LEVELCONTROLLER function
		
		LevelController.block_isRewindable[i] = true;
		
		
		
		int k;
		
		int p;
		
		
		
		p = 0;
		
		// Copies points l1 to nTot into slots 1 onward, then points 1 to l1 - 1. For l1 = 3, slots
		// 1 to 18 get points 3 to 20, and slots 19 and 20 get points 1 and 2. Rotation times go
		// n_algorithm (20) slots later.
		for(k = l1 ; k <= nTot ; k ++)
		{
			
			p++;
			
			
			LevelController.t_algorithm[i,p]       = t_algorithm_TOT[k] ;
			LevelController.x_algorithm[i,p]       = x_algorithm_TOT[k] ;
			LevelController.y_algorithm[i,p]       = y_algorithm_TOT[k] ;
			LevelController.rot_algorithm[i,p]     = rot_algorithm_TOT [k];
			LevelController.t_algorithm[i,p + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			
			LevelController.isOff_algorithm[i,p] = isOff_algorithm_TOT[k];
			
			
		}
		
		for(k = 1 ; k <= l1 - 1  ; k ++)
		{
			
			p++;
			
			LevelController.t_algorithm[i,p]       = t_algorithm_TOT[k] ;
			LevelController.x_algorithm[i,p]       = x_algorithm_TOT[k] ;
			LevelController.y_algorithm[i,p]       = y_algorithm_TOT[k] ;
			LevelController.rot_algorithm[i,p]     = rot_algorithm_TOT [k];
			LevelController.t_algorithm[i,p + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			
			LevelController.isOff_algorithm[i,p] = isOff_algorithm_TOT[k];
			
			
		}
		
	}
	
	
	
}
