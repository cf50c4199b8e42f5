/*
 * Configures a level by writing directly into LevelController's static tables: level flags, twelve
 * identical darts, and six blocks that travel one shared six-point route. ReadLevel fills the
 * class's 1-based _TOT arrays with that route. It then calls makeBlockPatternFromLoop1 once per
 * point, so block j gets the route started at point j and the six blocks are spread around it.
 */
using UnityEngine;
using System.Linq;

public class BackLevel_C1 : MonoBehaviour {
	
	
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	/// <summary>
	/// Never set here, so every isOff_algorithm entry copied from it is false.
	/// </summary>
	bool[] isOff_algorithm_TOT = new bool[50];
	

	public void ReadLevel()
	{

		LevelController.isFadeInFadeOutLevel = true;
	
		Debug.Log("***************** A88 *****************");

		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;
		
		LevelController.numOfPins = 12;
		
		for (int i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 0.5f;
			LevelController.dart_t1[i] = 0.2f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i]=1f;
		}
		
		int nBlock = 4;
		int nLocalBlocks = 0;
		float timeMove = 0.7f;
		float timeRotation = 0.20f;
		
		int n1 = 0;
		float xh = 2.5f;
		float hh = 2.5f;
		float yy = 7.5f;
		
		// With xh = hh = 2.5 and yy = 7.5 the points, measured up from ybase, are (-2.5, 2.5),
		// (-1.25, 5), (0, 7.5), (1.25, 5), (2.5, 2.5) and (0, 2.5). Together they trace a triangle
		// from its left corner over the apex and back along the base, with rotation 180 at points
		// 1 and 6.
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = timeMove; t_algorithm_TOT[n1] = timeMove;
		x_algorithm_TOT[n1]=-xh;
		y_algorithm_TOT[n1]=LevelController.ybase+hh;
		rot_algorithm_TOT[n1] = 180f;
		rot_time_algorithm_TOT[n1] =timeRotation;
		
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = timeMove; t_algorithm_TOT[n1] = timeMove;
		x_algorithm_TOT[n1]=-xh/2f;
		y_algorithm_TOT[n1]=LevelController.ybase+yy/2f+hh/2f;
		rot_algorithm_TOT[n1] = 0f;
		rot_time_algorithm_TOT[n1] =timeRotation;
		
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = timeMove; t_algorithm_TOT[n1] = timeMove;
		x_algorithm_TOT[n1]=0f;
		y_algorithm_TOT[n1]=LevelController.ybase+yy;
		rot_algorithm_TOT[n1] = 0f;
		rot_time_algorithm_TOT[n1] =timeRotation;
		
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = timeMove; t_algorithm_TOT[n1] = timeMove;
		x_algorithm_TOT[n1]=xh/2f;
		y_algorithm_TOT[n1]=LevelController.ybase+yy/2f+hh/2f;
		rot_algorithm_TOT[n1] = 0f;
		rot_time_algorithm_TOT[n1] =timeRotation;
		
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = timeMove; t_algorithm_TOT[n1] = timeMove;
		x_algorithm_TOT[n1]=xh;
		y_algorithm_TOT[n1]=LevelController.ybase+hh;
		rot_algorithm_TOT[n1] = 0f;
		rot_time_algorithm_TOT[n1] =timeRotation;
		
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = timeMove; t_algorithm_TOT[n1] = timeMove;
		x_algorithm_TOT[n1]=0f;
		y_algorithm_TOT[n1]=LevelController.ybase+hh;
		rot_algorithm_TOT[n1] = 180f;
		rot_time_algorithm_TOT[n1] =timeRotation;
		
		// Replaces the starting value 4, so the block count always equals the number of points
		// written above.
		nBlock = n1;
		for (int j=1;j<=nBlock;j++)
		{
			makeBlockPatternFromLoop1(j,j,nBlock);
		}

		LevelController.numOfBlocks = nBlock;
		
	}
	
	/// <summary>
	/// Fills block i's waypoints 1..nTot from the shared points, starting at l1 and wrapping round;
	/// for example l1 = 3 and nTot = 6 gives points 3, 4, 5, 6, 1, 2. block_d1 takes the start
	/// point's y.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		Debug.Log("i : "+i+ " from : "+l1 + " To : "+nTot);
		LevelController.block_l1[i] = 0.3f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1];
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm[i] = nTot;
		
		int n = 0;
		for (int j=l1;j<=nTot;j++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[j];
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[j];
			// Rotation times follow the travel times in the same row, at column n + nTot, so each
			// row needs at least 2 * nTot + 1 columns and n_algorithm[i] must be set before this
			// loop.
			LevelController.t_algorithm[i,n+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[j];
		}
		
		
		for (int j=1;j<=(l1-1);j++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[j];
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i,n+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[j];
		}
	}
	
}
