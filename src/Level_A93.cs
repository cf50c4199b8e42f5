/*
 * Loads a twelve-pin level whose six blocks run on two three-waypoint loops that reuse the same
 * scratch arrays. The first loop is written and blocks 1 to 3 are built from it. The vertical
 * offsets are then negated, the arrays are overwritten with the mirrored loop, and blocks 4 to 6
 * are built from that. Because makeBlockPatternFromLoop1 copies values into LevelController at
 * call time, the first three blocks must be built before the overwrite.
 */
using UnityEngine;

public class Level_A93 : MonoBehaviour {

	float[]  x_algorithm_TOT = new float[50];
	float[]  y_algorithm_TOT = new float[50];
	float[]  t_algorithm_TOT = new float[50];
	float[]  rot_algorithm_TOT = new float[50];
	float[]  rot_time_algorithm_TOT = new float[50];
	bool [] isOff_algorithm_TOT = new bool [50];
	
	// Use this for initialization
	public void ReadLevel () {

		LevelController.isMoveOfMode2 =true;
		
		LevelController.hasDouleTime =true;
		LevelController.numOfPins = 12;
		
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
		
		
		// dx1 is the horizontal span. x1 = -2.75 puts the left end at -2.75, and x1 + dx1 puts the
		// right end at 2.75.
		float dx1 = 5.5f;
		float x1 = -dx1/2f;
		float deltax = dx1/(n-1);
		
		//	t is the time between consucutive motions
		float t = 1.7f;
		float rot_t = 0.30f;
		
		
		int j=0;
		
		// With y1 5, d1 -1.5 and d2 3, the first loop runs from (2.75, 3.5) up to (0, 8) and down
		// to (-2.75, 3.5) above ybase.
		float y1 = 5f;
		float d1 = -1.5f;
		float d2 = 3f;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1 + dx1;
		y_algorithm_TOT[j] = LevelController.ybase +y1 + d1;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d2;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1 ;
		y_algorithm_TOT[j] = LevelController.ybase + y1+ d1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;

		// Block i starts at waypoint i, so the three blocks sit one waypoint apart on the same
		// three-step loop.
		makeBlockPatternFromLoop1(1,1,3);		
		makeBlockPatternFromLoop1(2,2,3);
		makeBlockPatternFromLoop1(3,3,3);

		// Negating the offsets mirrors the loop about y1. The ends move to 6.5 and the apex to 2
		// above ybase, and the loop now runs from left to right.
		d1 = -d1;
		d2 = -d2;
		
		j =0;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1  ;
		y_algorithm_TOT[j] = LevelController.ybase + y1+ d1;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase + y1+ d2;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1 + dx1;
		y_algorithm_TOT[j] = LevelController.ybase + y1+ d1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;

		nTot = j;
		
		makeBlockPatternFromLoop1(4,1,3);		
		makeBlockPatternFromLoop1(5,2,3);
		makeBlockPatternFromLoop1(6,3,3);
		
		
		// This count is set directly because nTot only counts the three waypoints of the second
		// loop.
		LevelController.numOfBlocks = 6 ;
		
	}
	
	/// <summary>
	/// Copies the current scratch loop into block i, rotated to begin at waypoint l1; for l1 = 2
	/// and nTot = 3 the order is 2, 3, 1. Rotation times fill slots nTot+1 to 2*nTot of the same
	/// t_algorithm row.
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
