/*
 * Loads a six-pin level whose six blocks ride two mirrored six-waypoint loops, one peaking above
 * y1 and one dipping below it. ReadLevel writes the upper loop and builds blocks 1 to 3 on its odd
 * waypoints. It then rewrites the same scratch arrays with the lower loop and builds blocks 4 to 6
 * on its even waypoints. makeBlockPatternFromLoop1 copies values out at call time, so each batch
 * must be built before the arrays are reused. Every rotation and every rotation time here is 0.
 */
using UnityEngine;

public class Level_A94 : MonoBehaviour {
	

	/// <summary>
	/// These are scratch waypoint tables, 1-based and sized for up to 49 waypoints.
	/// isOff_algorithm_TOT is never assigned here, so the copied flags are all false.
	/// </summary>
	float[]  x_algorithm_TOT = new float[50];
	float[]  y_algorithm_TOT = new float[50];
	float[]  t_algorithm_TOT = new float[50];
	float[]  rot_algorithm_TOT = new float[50];
	float[]  rot_time_algorithm_TOT = new float[50];
	bool [] isOff_algorithm_TOT = new bool [50];

	// Use this for initialization
	public void ReadLevel () {
		
		LevelController.isMoveOfMode2 =true;

		LevelController.numOfPins = 6;
		
		for(int k = 1; k <= LevelController.numOfPins ; k++)
		{
			LevelController.dart_l1[k]=0.80f;
			LevelController.dart_t1[k]=0.25f;
			LevelController.dart_t2[k]=0.05f;
			LevelController.dart_type[k]=1;
			LevelController.dart_color[k]=1;
			LevelController.dart_speed[k]=1f;
		}
		
		int n =4;
		int nTot=0;
		
		
		
		float x1 = 2.5f;

		
		//	t is the time between consucutive motions
		float t = 1.7f;
		float rot_t = 0.0f;
		
		
		int j=0;
		
		// With x1 2.5, y1 5, d1 -1.5 and d2 3, the upper loop visits (-2.5, 3.5), (-1.25, 5.75),
		// (0, 8), (1.25, 5.75), (2.5, 3.5) and (0, 3.5) above ybase. The middle points use the
		// average offset (d1+d2)/2 = 0.75.
		float y1 = 5f;
		float d1 = -1.5f;
		float d2 = 3f;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t;
		x_algorithm_TOT[j] = -x1 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1 + d1;
		rot_algorithm_TOT[j] = 0f;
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
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		
		// Start waypoints 1, 3 and 5 place these blocks two steps apart on the six-step loop, each
		// step lasting 1.7.
		makeBlockPatternFromLoop1(1,1,6);		
		makeBlockPatternFromLoop1(2,3,6);
		makeBlockPatternFromLoop1(3,5,6);

		// s scales the mirrored offsets, and at 1 the lower loop is an exact reflection. d1
		// becomes 1.5 and d2 becomes -3, giving (-2.5, 6.5), (-1.25, 4.25), (0, 2), (1.25, 4.25),
		// (2.5, 6.5) and (0, 6.5) above ybase.
		float s = 1f;
		
		d1 = -d1*s;
		d2 = -d2*s;
		
		j =0;
		
		j++;
		// t1 scales only the per-step times copied into blocks. t_algorithm_TotalMove still
		// receives the unscaled t, and at 1 both are 1.7.
		float t1 = 1f;
		LevelController.t_algorithm_TotalMove[j] = t;
		t_algorithm_TOT[j] = t*t1;
		x_algorithm_TOT[j] = -x1 ;
		y_algorithm_TOT[j] = LevelController.ybase +y1 + d1;
		rot_algorithm_TOT[j] = 0f;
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
		rot_algorithm_TOT[j] = 0f;
		rot_time_algorithm_TOT[j] = rot_t;
		nTot = j;
		
		// Start waypoints 2, 4 and 6 put these blocks on the positions between those used on the
		// upper loop.
		makeBlockPatternFromLoop1(4,2,6);		
		makeBlockPatternFromLoop1(5,4,6);
		makeBlockPatternFromLoop1(6,6,6);
		
		
		// The count is fixed at six because nTot counts waypoints, not blocks.
		LevelController.numOfBlocks = 6 ;
		
	}
	
	/// <summary>
	/// Copies the current scratch loop into block i, rotated to begin at waypoint l1, with rotation
	/// times in slots nTot+1 to 2*nTot. For l1 = 6 and nTot = 6 the order is 6, 1, 2, 3, 4, 5.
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
