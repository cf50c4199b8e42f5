/*
 * Loads an eight-pin level with eight blocks on two mirrored triangular loops of nine waypoints
 * each. The waypoints are generated by three runs of n = 3 evenly spaced steps rather than listed
 * one by one. Blocks 1 to 4 are copied from the upward triangle; the scratch arrays are then
 * regenerated with the vertical offset negated, and blocks 5 to 8 are copied from the downward
 * one. tt offsets the second group's block indices, and the count 2*tt must match the eight calls.
 */
using UnityEngine;

public class Level_A96 : MonoBehaviour {
	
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
		LevelController.numOfPins = 8;
		
		for(int k = 1; k <= LevelController.numOfPins ; k++)
		{
			LevelController.dart_l1[k]=0.35f;
			LevelController.dart_t1[k]=0.20f;
			LevelController.dart_t2[k]=0.05f;
			LevelController.dart_type[k]=1;
			LevelController.dart_color[k]=1;
			LevelController.dart_speed[k]=1f;
		}
		
		int n = 3;
		int nTot=0;
		
		
		float x1 = -2.5f;
		
		
		//	t is the time between consucutive motions
		float t = 0.5f;
		float rot_t = 0.10f;
		
		
		int j=0;
		
		float y1 = 5f;
		float d1 = 0f;
		float d2 = 3.5f;
		
		// dx = -2.5/3 ≈ -0.833 and dy = 3.5/3 ≈ 1.167. The first run climbs from (2.5, 5) through
		// (1.667, 6.167) to (0.833, 7.333) above ybase. The second descends from the apex (0, 8.5)
		// to (-1.667, 6.167). The third runs along y1 at -2.5, -0.833 and 0.833, stepping 2*dx so
		// that three points cover the base.
		float dx = x1/n;
		float dy = (d2-d1)/n;
		for(int k=1;k<=n;k++)
		{
			j++;
			LevelController.t_algorithm_TotalMove[j] = t;
			t_algorithm_TOT[j] = t;
			x_algorithm_TOT[j] = -x1 + (k-1)*dx;
			y_algorithm_TOT[j] = LevelController.ybase +y1 + (k-1)*dy;
			rot_algorithm_TOT[j] = 0f;
			rot_time_algorithm_TOT[j] = rot_t;
		}
		for(int k=1;k<=n;k++)
		{
			j++;
			LevelController.t_algorithm_TotalMove[j] = t;
			t_algorithm_TOT[j] = t;
			x_algorithm_TOT[j] = 0f + (k-1)*dx;
			y_algorithm_TOT[j] = LevelController.ybase +y1+ d2 -(k-1)*dy;
			rot_algorithm_TOT[j] = 0f;
			rot_time_algorithm_TOT[j] = rot_t;
		}
		
		for(int k=1;k<=n;k++)
		{
			j++;
			LevelController.t_algorithm_TotalMove[j] = t;
			t_algorithm_TOT[j] = t;
			x_algorithm_TOT[j] = x1 - (k-1)*2f*dx;
			y_algorithm_TOT[j] = LevelController.ybase +y1+ d1 ;
			rot_algorithm_TOT[j] = 0f;
			rot_time_algorithm_TOT[j] = rot_t;
		}
		
		
		int tt = 4;
		
		// These blocks start at waypoints 4 to 7 of 9: the apex, the two left-side points below
		// it, and the left end of the base.
		makeBlockPatternFromLoop1(1,n+1,3*n);
		makeBlockPatternFromLoop1(2,n+2,3*n);
		makeBlockPatternFromLoop1(3,n+3,3*n);
		makeBlockPatternFromLoop1(4,n+4,3*n);

		float s = 1f;
		
		d1 = -d1*s;
		d2 = -d2*s;
		
		j =0;
		
		// dy must be recomputed after d2 flips, giving -1.167, so the same runs trace a triangle
		// whose apex is 1.5 above ybase. dx is unchanged.
		dy = (d2-d1)/n;
		for(int k=1;k<=n;k++)
		{
			j++;
			LevelController.t_algorithm_TotalMove[j] = t;
			t_algorithm_TOT[j] = t;
			x_algorithm_TOT[j] = -x1 + (k-1)*dx;
			y_algorithm_TOT[j] = LevelController.ybase +y1 + (k-1)*dy;
			rot_algorithm_TOT[j] = 0f;
			rot_time_algorithm_TOT[j] = rot_t;
		}
		for(int k=1;k<=n;k++)
		{
			j++;
			LevelController.t_algorithm_TotalMove[j] = t;
			t_algorithm_TOT[j] = t;
			x_algorithm_TOT[j] = 0f + (k-1)*dx;
			y_algorithm_TOT[j] = LevelController.ybase +y1+ d2 -(k-1)*dy;
			rot_algorithm_TOT[j] = 0f;
			rot_time_algorithm_TOT[j] = rot_t;
		}
		
		for(int k=1;k<=n;k++)
		{
			j++;
			LevelController.t_algorithm_TotalMove[j] = t;
			t_algorithm_TOT[j] = t;
			x_algorithm_TOT[j] = x1 - (k-1)*2f*dx;
			y_algorithm_TOT[j] = LevelController.ybase +y1+ d1 ;
			rot_algorithm_TOT[j] = 0f;
			rot_time_algorithm_TOT[j] = rot_t;
		}
		
		// These blocks start at waypoints 1, 2, 3 and 9, which covers the right-hand side and
		// right base point of the lower triangle.
		makeBlockPatternFromLoop1(1+tt,1,3*n);
		makeBlockPatternFromLoop1(2+tt,2,3*n);
		makeBlockPatternFromLoop1(3+tt,3,3*n);
		makeBlockPatternFromLoop1(4+tt,0+3*n,3*n);
		
		
		LevelController.numOfBlocks = 2*tt ;
		
	}
	
	/// <summary>
	/// Copies the current scratch loop into block i, rotated to begin at waypoint l1. For l1 = 9
	/// and nTot = 9 the order is 9, 1, 2, …, 8, and the rotation times fill slots 10 to 18.
	/// </summary>
	void makeBlockPatternFromLoop1( int i, int l1 ,int nTot)
	{
		
		Debug.Log("i : "+i+" from : "+l1+" To : "+nTot);
		LevelController.block_l1[i] = 0.30f;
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
