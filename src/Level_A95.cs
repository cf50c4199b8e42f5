/*
 * Loads a ten-pin level with two blocks, each on its own six-waypoint loop: an arch above y1 and
 * its mirror below it. The scratch arrays are filled with the upper arch and block 1 is copied
 * from them. The same arrays are then rewritten with the lower arch and block 2 is copied from
 * that, so block 1 must be built before the rewrite. Because d1 is 0, both loops share the
 * baseline points at y1. Both blocks get length 0.80.
 */
using UnityEngine;

public class Level_A95 : MonoBehaviour {
	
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

		LevelController.numOfPins = 10;
		
		for(int k = 1; k <= LevelController.numOfPins ; k++)
		{
			LevelController.dart_l1[k]=0.60f;
			LevelController.dart_t1[k]=0.20f;
			LevelController.dart_t2[k]=0.05f;
			LevelController.dart_type[k]=1;
			LevelController.dart_color[k]=1;
			LevelController.dart_speed[k]=1f;
		}
		
		int n =4;
		int nTot=0;
		
		
		// x1 is negative, so -x1 puts the first waypoint on the right at 2, and the loop runs
		// right to left. With y1 5, d1 0 and d2 3 it visits (2, 5), (1, 6.5), (0, 8), (-1, 6.5),
		// (-2, 5) and (0, 5) above ybase.
		float x1 = -2f;
		
		
		//	t is the time between consucutive motions
		float t = 0.7f;
		float rot_t = 0.30f;
		
		
		int j=0;
		
		float y1 = 5f;
		float d1 = 0f;
		float d2 = 3f;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = -x1 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1 + d1;
		// Only the first and last waypoints carry a rotation of 180; the others are 0. Each
		// waypoint gets a rotation time of 0.3.
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = -x1/2;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ (d1+d2)/2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1/2 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ (d1+d2)/2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = x1 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d1;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		// Block 1 starts at waypoint 1, the right end of the upper arch, and passes through all
		// six waypoints in order.
		makeBlockPatternFromLoop1(1,1,6);	
		
		float s = 1f;
		
		// Negating d1 = 0 leaves it at 0, so only the apex flips. d2 becomes -3, and the lower
		// loop visits (2, 5), (1, 3.5), (0, 2), (-1, 3.5), (-2, 5) and (0, 5) above ybase.
		d1 = -d1*s;
		d2 = -d2*s;

		
		j =0;
		
		j++;
		// t1 scales only the step times copied into blocks. t_algorithm_TotalMove keeps the
		// unscaled t, and at 1 both equal 0.7.
		float t1 = 1f;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = -x1 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1 + d1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = -x1/2;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ (d1+d2)/2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = x1/2 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ (d1+d2)/2;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = x1 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d1;
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = 0f ;
		y_algorithm_TOT[j] = LevelController.ybase +y1+ d1;
		rot_algorithm_TOT[j] = 180f;
		rot_time_algorithm_TOT[j] = rot_t;
		nTot = j;
		
		// Block 2 starts at waypoint 5, the left end of the lower arch, and wraps through 6, 1, 2,
		// 3, 4.
		makeBlockPatternFromLoop1(2,5,6);		

		// There are two blocks, one per loop; nTot counts waypoints and is not used for this.
		LevelController.numOfBlocks = 2 ;
		
	}
	
	/// <summary>
	/// Copies the current scratch loop into block i, rotated to begin at waypoint l1. For l1 = 5
	/// and nTot = 6, slots 1 to 6 receive waypoints 5, 6, 1, 2, 3, 4, and their rotation times land
	/// in slots 7 to 12.
	/// </summary>
	void makeBlockPatternFromLoop1( int i, int l1 ,int nTot)
	{
		
		Debug.Log("i : "+i+" from : "+l1+" To : "+nTot);
		LevelController.block_l1[i] = 0.80f ;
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
