/*
 * Loads a level with twelve darts and six small blocks that share one closed triangular path.
 * ReadLevel writes six waypoints once into scratch arrays. A loop then calls
 * makeBlockPatternFromLoop1 once per waypoint, giving each block a copy of the path that starts at
 * its own waypoint. When the level is easified, every segment time is stretched.
 */
using UnityEngine;


public class Level_B100 : MonoBehaviour {

	
	float [] x_algorithm_TOT = new float[50];
	float [] y_algorithm_TOT = new float[50];
	float [] t_algorithm_TOT = new float[50];
	float [] rot_algorithm_TOT = new float[50];
	float [] rot_time_algorithm_TOT = new float[50];	
	bool [] isOff_algorithm_TOT = new bool[50];

	public void ReadLevel()
	{
		// Fixed values for block slots 1 to 6, a permutation of 1 to 6.
		LevelController.block_Make_Order [1] = 3;
		LevelController.block_Make_Order [2] = 2;
		LevelController.block_Make_Order [3] = 1;
		LevelController.block_Make_Order [4] = 5;
		LevelController.block_Make_Order [5] = 6;
		LevelController.block_Make_Order [6] = 4;
		//block pattern slows down if easyfied level
		float k1 = 1f;
		// When the level is easified, each segment takes 0.7 * 1.3 = 0.91 instead of 0.7.
		if (LevelController.isEasyfiedLevel) {
			k1 = 1.3f;
		}

		LevelController.isFadeInFadeOutLevel = true;

		Debug.Log ("***************** A88 *****************");
		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;

		LevelController.numOfPins = 12;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 0.5f;
			LevelController.dart_t1 [i] = 0.2f;
			LevelController.dart_t2 [i] = 0.05f;
			LevelController.dart_type [i] = 1;
			LevelController.dart_color [i] = 1;
			LevelController.dart_speed [i] = 1f;
		}
		
		
		//definition of moving block

		int i1 = 4;
		//decide amount of iteration in making algorithm
		int nTot = 0;

		float t0 = 0.7f*k1;
		float t1 = 0.2f;
		int n;
		float x0 = 2.5f;
		float y0 = 2.5f;
		float x1 = 7.5f; //even though x2 = 0, use x1 = 7.5f also, this is the reason why straight line though 0,0
		
		// The waypoints are (-2.5, ybase+2.5), (-1.25, ybase+5), (0, ybase+7.5), (1.25, ybase+5),
		// (2.5, ybase+2.5) and (0, ybase+2.5). The path climbs to the apex, descends, and returns
		// along the base, with a rotation of 180 at waypoints 1 and 6.
		n = 0;
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = -x0;
		y_algorithm_TOT [n] = LevelController.ybase + y0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = -x0/2f;
		y_algorithm_TOT [n] = LevelController.ybase + x1/2f + y0/2f;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + x1;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = x0/2f;
		y_algorithm_TOT [n] = LevelController.ybase + x1/2f + y0/2f;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = x0;
		y_algorithm_TOT [n] = LevelController.ybase + y0;
		rot_algorithm_TOT [n] = 0f;
		rot_time_algorithm_TOT [n] = t1;	
		
		n++;
		LevelController.t_algorithm_TotalMove [n] = t0;
		t_algorithm_TOT [n] = t0;
		x_algorithm_TOT [n] = 0f;
		y_algorithm_TOT [n] = LevelController.ybase + y0;
		rot_algorithm_TOT [n] = 180f;
		rot_time_algorithm_TOT [n] = t1;
		
		nTot = n;
		
		// Block i starts at waypoint i, so the six blocks sit one segment, t0, apart around the
		// same loop.
		for (int i = 1; i <= nTot; i++) {
			makeBlockPatternFromLoop1 (i, i, nTot);
		}
		
		LevelController.numOfBlocks = nTot;
		
	}

	/// <summary>
	/// Copies waypoints l1..nTot and then 1..l1-1 into row i, with the rotation times nTot slots
	/// later in t_algorithm. For example, block 4 gets the order 4, 5, 6, 1, 2, 3, with rotation
	/// times in slots 7-12.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1 [i] = 0.3f;
		LevelController.block_t1 [i] = 0.2f;
		LevelController.block_d1 [i] = y_algorithm_TOT [l1];
		LevelController.block_color [i] = 1;
		LevelController.block_type [i] = 1;
		
		LevelController.n_algorithm[i] = nTot;
		int n = 0;
		for (int l = l1; l <= nTot; l++) {
			n++;
			LevelController.t_algorithm [i, n] = t_algorithm_TOT [l]; 
			LevelController.x_algorithm [i, n] = x_algorithm_TOT [l]; 
			LevelController.y_algorithm [i, n] = y_algorithm_TOT [l]; 
			LevelController.rot_algorithm [i, n] = rot_algorithm_TOT [l]; 
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT [l]; 
			LevelController.isOff_algorithm [i, n] = isOff_algorithm_TOT [l]; 
		}
		
		for (int l = 1; l <= l1 - 1; l++) {
			n++;
			LevelController.t_algorithm [i, n] = t_algorithm_TOT [l];   
			LevelController.x_algorithm [i, n] = x_algorithm_TOT [l];   
			LevelController.y_algorithm [i, n] = y_algorithm_TOT [l];   
			LevelController.rot_algorithm [i, n] = rot_algorithm_TOT [l];   
			LevelController.t_algorithm [i, n + LevelController.n_algorithm [i]] = rot_time_algorithm_TOT [l];   
			LevelController.isOff_algorithm [i, n] = isOff_algorithm_TOT [l];   
		}
		
	}
	

}
