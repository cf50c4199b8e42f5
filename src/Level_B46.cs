/*
 * Builds a level whose five blocks share one circular path. ReadLevel computes 20 circle points
 * into private arrays, then makeBlockPatternFromLoop1 copies that circle into each block's path
 * starting at a different point. functionAfterDartCollisionToBlock toggles the shared speed scale
 * between 1.0 and 0.6.
 */
using UnityEngine;

public class Level_B46 : MonoBehaviour
{
	/// <summary>
	/// Scratch copy of the full circle, filled at indices 1 to 20 by ReadLevel; it must be filled
	/// before any block is built.
	/// </summary>
	private float[] x_algorithm_TOT = new float[50] ;
	private float[] y_algorithm_TOT = new float[50] ;
	private float[] t_algorithm_TOT = new float[50] ;
	private float[] rot_algorithm_TOT = new float[50] ;
	private float[] rot_time_algorithm_TOT = new float[50] ;
	private bool[] isOff_algorithm_TOT = new bool[50] ;
	
	public void ReadLevel()
	{	
		
		float ta = 1.0f;
		if(LevelController.isEasyfiedLevel){ ta = 1.3f;}
		LevelController.levelHasCollisionFunction=true;
		LevelController.isMoveOfMode2=true;
		LevelController.hasDouleTime=true;
		
		//Pins
		LevelController.numOfPins = 10;
		for(int i=1; i<=LevelController.numOfPins; i++)
		{	
			LevelController.dart_l1[i] = 0.5f;	LevelController.dart_t1[i] = 0.2f;	
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}



		int nTot = 20;
		float xm = 4.5f;
		float x1=1.5f;
		// Each of the 20 steps takes 3.0 / 20 × ta, which is 0.15, or 0.195 in easy mode.
		float t=3.0f/nTot*ta;
		float t2 = 0.2f;
		float xOrigin = 0.0f;
		float alphaAngle = 360.0f/nTot;
		int k=0;
		for(int i=1; i<=nTot; i++){
			// Point i sits at i × 18 degrees on a radius-1.5 circle around (0, ybase + 4.5), so
			// point 20 lands where angle 0 would.
			float alpha=i*alphaAngle;
			k++;	LevelController.t_algorithm_TotalMove[k] = t;
			t_algorithm_TOT[k] = t;
			x_algorithm_TOT[k] = xOrigin + x1*Mathf.Cos(alpha/180*Mathf.PI);
			y_algorithm_TOT[k] = LevelController.ybase+xm+ x1*Mathf.Sin(alpha/180*Mathf.PI);
			// Points 1 to 10 (18 to 180 degrees) get rotation 180, and points 11 to 20 get 0.
			if(k>nTot/2){rot_algorithm_TOT[k]=0;}else{rot_algorithm_TOT[k]=180.0f;}
			rot_time_algorithm_TOT[k] = t2;

		}



		
		int nMaxInEachPatten = 4;
		// 20 / 4 gives 5 blocks, starting at points 4, 8, 12, 16 and 20.
		int nPattern = nTot/nMaxInEachPatten;
		for(int i=1; i<=nPattern; i++){
			makeBlockPatternFromLoop1(i,i*nMaxInEachPatten,nTot);
		}
		LevelController.numOfBlocks = nPattern;
		}
		
		private void makeBlockPatternFromLoop1(int i, int l1, int nTot){
			
			Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
			
			LevelController.block_l1[i] = 0.3f; if(LevelController.isEasyfiedLevel){ LevelController.block_l1[i] = 0.4f; } LevelController.block_t1[i] = 0.2f; LevelController.block_d1[i] = y_algorithm_TOT[l1];
			LevelController.block_color[i] = 1;
			LevelController.block_type[i] = 1;
			
			// The two loops copy points l1 to nTot, then 1 to l1 - 1, into path slots 1 to 20; for
			// l1 = 20 the first loop copies only point 20. Rotation times go to slots 21 to 40.
			LevelController.n_algorithm[i] = nTot;
			int j1 = 0;
			for(int j=l1; j<=nTot; j++)
			{
			j1++;
				LevelController.t_algorithm[i,j1] = t_algorithm_TOT[j];
				LevelController.x_algorithm[i,j1] = x_algorithm_TOT[j]; LevelController.y_algorithm[i,j1] = y_algorithm_TOT[j];
				LevelController.rot_algorithm[i,j1] = rot_algorithm_TOT[j];
				LevelController.t_algorithm[i,j1+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
				LevelController.isOff_algorithm[i,j1] = isOff_algorithm_TOT[j];				
			}
			for(int j=1; j<=l1-1; j++)
			{
				j1++;
				LevelController.t_algorithm[i,j1] = t_algorithm_TOT[j];
				LevelController.x_algorithm[i,j1] = x_algorithm_TOT[j]; LevelController.y_algorithm[i,j1] = y_algorithm_TOT[j];
				LevelController.rot_algorithm[i,j1] = rot_algorithm_TOT[j];
				LevelController.t_algorithm[i,j1+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
				LevelController.isOff_algorithm[i,j1] = isOff_algorithm_TOT[j];	
			}
		}	
	
	//###########################
    //functionAfterDartCollisionToBlock
    //###########################
	public void functionAfterDartCollisionToBlock(){

		// Any value other than exactly 1.0 or 0.6 is left unchanged.
		if(LevelController.allMoveMode2_speedScale==1.0f){
			LevelController.allMoveMode2_speedScale=0.6f;
		}else if(LevelController.allMoveMode2_speedScale==0.6f){
			LevelController.allMoveMode2_speedScale=1.0f;
		}
	}
	
	
}//class
