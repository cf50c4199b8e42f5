/*
 * Builds two blocks that each circle a ring of twenty points with radius 2, one centred at x =
 * -1.3 and the other at x = 1.3, both at height ybase + 4.5. The shared _TOT arrays are filled for
 * the first ring and copied into block 1, then overwritten for the second ring and copied into
 * block 2. Each copy must therefore run before the next refill. Both blocks are marked rewindable.
 */
using UnityEngine;

public class Level_B87 : MonoBehaviour {

	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];
	private float[] rot_time_algorithm_TOT = new float[50];
	private bool[] isOff_algorithm_TOT = new bool[50];
	
	public void ReadLevel(){
		
		LevelController.isMoveOfMode2 = true;
		
		LevelController.hasDouleTime = true;
		LevelController.numOfPins =7;
		for (int i=1; i<= LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]= 0.6f;  	LevelController.dart_t1[i]= 0.22f;	LevelController.dart_t2[i]= 0.05f;
			LevelController.dart_type[i]= 1;      	LevelController.dart_color[i]= 1;	LevelController.dart_speed[i]= 1f; 
		}
		
		int n1 =20;
		
		float Rloop = 4.5f;
		float d1 =2f;
		
		// Each leg takes 3 / 20 = 0.15, or 0.195 in easy mode, so a lap takes 3 (3.9 in easy
		// mode). Each step adds da = 18 degrees.
		float tM = 3.0f/n1;
		if(LevelController.isEasyfiedLevel) tM *= 1.3f;
		float rotTime = 0.2f;
		float da = 360f/n1;
		float xc;
		int cT = 0;
		
		xc =  0.7f;
		
		for(int i=1; i<= n1; i++)
		{
			float a1=1f*i*da;
			cT++;
			LevelController.t_algorithm_TotalMove[cT] = tM;	
			
			t_algorithm_TOT[cT] = tM;
			// Angles run from 18 to 360 degrees, counterclockwise. Point 20, at 360 degrees, lands
			// at x = 0.7 - 2 + 2 = 0.7, the ring's right edge.
			x_algorithm_TOT[cT] = xc-d1+d1*Mathf.Cos(a1/180.0f*Mathf.PI);
			y_algorithm_TOT[cT] = LevelController.ybase+ Rloop+d1*Mathf.Sin(a1/180.0f*Mathf.PI);	
			rot_algorithm_TOT[cT] =0;
			rot_time_algorithm_TOT[cT] = rotTime;
		}
		
		makeBlockPatternFromLoop1(1,1, n1);
		
		cT = 0;
		xc = -xc;
		for(int i=1; i<= n1; i++)
		{
			float a1=1f*i*da;
			cT++;
			LevelController.t_algorithm_TotalMove[cT] = tM;	
			
			t_algorithm_TOT[cT] = tM;
			// With xc = -0.7 the centre is at -0.7 + 2 = 1.3. This ring's left edge, at 180
			// degrees, is x = -0.7, so the rings overlap from -0.7 to 0.7.
			x_algorithm_TOT[cT] = xc+d1+d1*Mathf.Cos(a1/180.0f*Mathf.PI);
			y_algorithm_TOT[cT] = LevelController.ybase+ Rloop+d1*Mathf.Sin(a1/180.0f*Mathf.PI);	
			rot_algorithm_TOT[cT] =0;
			rot_time_algorithm_TOT[cT] = rotTime;
		}
		makeBlockPatternFromLoop1(2,1, n1);
		
		LevelController.block_isRewindable[1] = true;
		LevelController.block_isRewindable[2] = true;
		LevelController.numOfBlocks =2;
		
	}
	
	
	/// <summary>
	/// With l1 = 1 the first loop copies points 1 to nTot into waypoints 1 to 20, and the wrap loop
	/// does not run. Waypoint 0 is not written here. block_d1 takes point 1's height, ybase + 4.5 +
	/// 2·sin 18° ≈ ybase + 5.12.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1,int nTot){
		
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i]= 1f;
		if(LevelController.isEasyfiedLevel) LevelController.block_l1[i] = 1.1f;
		LevelController.block_t1[i]= 0.2f;LevelController.block_d1[i]= y_algorithm_TOT[l1];
		LevelController.block_color[i]= 1;      	LevelController.block_type[i]= 1;	LevelController.n_algorithm[i] =nTot;
		
		int cT =0;
		
		for(int k=l1; k<= nTot; k++)
		{
			cT++;
			
			LevelController.t_algorithm[i,cT] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,cT] = x_algorithm_TOT[k];               
			LevelController.y_algorithm[i,cT] = y_algorithm_TOT[k];
			LevelController.rot_algorithm[i,cT] =rot_algorithm_TOT[k];
			// Rotation time 0.2 goes nTot slots further along the row. isOff_algorithm_TOT is
			// never set, so every waypoint gets false.
			LevelController.t_algorithm[i,cT+LevelController.n_algorithm[i]] =  rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,cT] = isOff_algorithm_TOT[k];
		}
		
		for(int k=1; k<= l1-1; k++)
		{
			cT++;
			LevelController.t_algorithm[i,cT] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,cT] = x_algorithm_TOT[k];               
			LevelController.y_algorithm[i,cT] = y_algorithm_TOT[k];
			LevelController.rot_algorithm[i,cT] =rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,cT+LevelController.n_algorithm[i]] =  rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,cT] = isOff_algorithm_TOT[k];
		}
		
	}
}
