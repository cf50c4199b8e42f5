/*
 * Builds a two-block level in which both blocks run around six-stop triangular circuits sharing a
 * base line at ybase + 5; one triangle points up and the other down. ReadLevel fills the private
 * *_TOT arrays with the first circuit and copies it into block 1 through
 * makeBlockPatternFromLoop1. It then overwrites the same arrays with the mirrored circuit and
 * copies that into block 2, starting from a different stop. Block 1 has to be copied before the
 * second fill, or it would pick up the mirrored stops. Each stop has a 0.7 s move time and a 0.3 s
 * rotation time.
 */
using UnityEngine;
using System.Linq;
using System.IO.IsolatedStorage;

public class Level_B70 : MonoBehaviour {
	
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	public Level_B70(){
	}
	
	public void ReadLevel(){
		// Make order puts block 2 first, then block 1.
		LevelController.block_Make_Order[1] = 2;
		LevelController.block_Make_Order[2] = 1;

		LevelController.isMoveOfMode2			= true;
		LevelController.hasDouleTime				= true;

		// Eleven darts, or ten in the easier variant, each 0.6 long and 0.2 thick.
		LevelController.numOfPins = 11;
		if (LevelController.isEasyfiedLevel) {
			LevelController.numOfPins = 10;
		}
		for(int i = 1; i <= LevelController.numOfPins; i++){
			
			LevelController.dart_l1[i] = 0.6f;
			
			
			LevelController.dart_t1[i] = 0.2f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i]	= 1;
			LevelController.dart_color[i]	= 1;
			LevelController.dart_speed[i]	= 1;
			
		}



		{
			int n = 4;
			int nEmpty = 0;
			
			float w = -2f;
			float t1 = 0.7f;
			float t2 = 0.3f;
			
			// With w = -2, y0 = 5, y1 = 0 and y2 = 3 the stops are (2, 5), (1, 6.5), (0, 8), (-1,
			// 6.5), (-2, 5) and (0, 5), with heights above ybase. The path climbs the right side
			// to the apex, descends the left side, and returns along the base through its middle.
			float y0 = 5f;
			
			float y1 = 0f;
			float y2 = 3f;
			
			int i = 0;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1;
			x_algorithm_TOT[i] 			= -w;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 +y1;
			
			// Stops 1 and 6 carry a rotation of 180; the other four carry 0.
			rot_algorithm_TOT[i] 		= 180;
			rot_time_algorithm_TOT[i]	= t2;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1;
			x_algorithm_TOT[i] 			= -w/2f;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0+ (y1 + y2)/2;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1;
			x_algorithm_TOT[i] 			= +0;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + y2;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1;
			x_algorithm_TOT[i] 			= +w/2f;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + (y1 + y2)/2;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1;
			x_algorithm_TOT[i] 			= +w;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + y1;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1;
			x_algorithm_TOT[i] 			= +0;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + y1;
			
			rot_algorithm_TOT[i] 		= 180;
			rot_time_algorithm_TOT[i]	= t2;
			
		}


		// Block 1 starts at stop 1 and takes the six stops in order.
		makeBlockPatternFromLoop1(1, // block
		                          1, // from
		                          6);   // nTot
		


		//-------------------------------
		{
			float w = -2f;
			float t1 = 0.7f;
			float t2 = 0.3f;
			
			float y0 = 5f;
			
			float y1 = 0f;
			float y2 = 3f;
			
			float h0 = 1f;
			// Negating y1 and y2 (h0 = 1) flips the triangle below the base: the stops become (2,
			// 5), (1, 3.5), (0, 2), (-1, 3.5), (-2, 5) and (0, 5). w1 = 1 leaves every move at 0.7
			// s.
			y1 = -y1 * h0;
			y2 = -y2 * h0;
			
			
			
			int i = 0;
			
			i ++;
			float w1 = 1.0f;
			
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1 * w1;
			x_algorithm_TOT[i] 			= -w;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 +y1;
			
			rot_algorithm_TOT[i] 		= 180.0f;
			rot_time_algorithm_TOT[i]	= t2;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1 * w1;
			x_algorithm_TOT[i] 			= -w/2f;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0+ (y1 + y2)/2;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1 * w1;
			x_algorithm_TOT[i] 			= +0;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + y2;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1 * w1;
			x_algorithm_TOT[i] 			= +w/2f;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + (y1 + y2)/2;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1 * w1;
			x_algorithm_TOT[i] 			= +w;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + y1;
			
			rot_algorithm_TOT[i] 		= 0;
			rot_time_algorithm_TOT[i]	= t2;
			
			i ++;
			LevelController.t_algorithm_TotalMove[i]= t1;
			t_algorithm_TOT[i] 			= t1  * w1;
			x_algorithm_TOT[i] 			= +0;
			y_algorithm_TOT[i] 			= LevelController.ybase + y0 + y1;
			
			rot_algorithm_TOT[i] 		= 180;
			rot_time_algorithm_TOT[i]	= t2;
			
			int n_1 = i;
			
			// Starting from stop 5, block 2's waypoints are stops 5, 6, 1, 2, 3, 4. It begins on
			// the left corner (-2, 5), while block 1 begins on the right corner (2, 5).
			makeBlockPatternFromLoop1(2, // block
			                          5, // from
			                          6);   // nTot
			
		}
		
		LevelController.numOfBlocks	= 2;
	}
	
	/// <summary>
	/// Writes no waypoint 0 and adds no height offset. Waypoints 1 to nTot are the stops from l1 to
	/// nTot followed by 1 to l1-1. Rotation times go into the t_algorithm row n_algorithm places
	/// after the move times, so n_algorithm is set before the copies.
	/// </summary>
	void makeBlockPatternFromLoop1(int i, int l1, int nTot){
		
		
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		
		LevelController.block_l1[i] 		= 0.8f;
		LevelController.block_t1[i] 		= 0.2f;
		
		// The stored heights already include ybase, so block_d1 is the full start height: ybase +
		// 5 for both blocks.
		LevelController.block_d1[i] 		= y_algorithm_TOT[l1];
		
		LevelController.block_color[i]		= 1;
		LevelController.block_type[i]		= 1;
		
		LevelController.n_algorithm[i]	= nTot;
		
			int j = 0;
			for(int ii = l1; ii <= nTot; ii++){
				j ++;
				
				LevelController.t_algorithm[i,j] 	= t_algorithm_TOT[ii];
				LevelController.x_algorithm[i,j] 	= x_algorithm_TOT[ii];
				LevelController.y_algorithm[i,j] 	= y_algorithm_TOT[ii];
				LevelController.rot_algorithm[i,j] 	= rot_algorithm_TOT[ii];
				LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[ii];
				
				LevelController.isOff_algorithm[i,j] 	= isOff_algorithm_TOT[ii];
			}
			
			for(int ii = 1; ii <= (l1-1); ii++){
				j ++;
				
				LevelController.t_algorithm[i,j] 	= t_algorithm_TOT[ii];
				LevelController.x_algorithm[i,j] 	= x_algorithm_TOT[ii];
				LevelController.y_algorithm[i,j] 	= y_algorithm_TOT[ii];
				LevelController.rot_algorithm[i,j] 	= rot_algorithm_TOT[ii];
				LevelController.t_algorithm[i, j + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[ii] ;
				LevelController.isOff_algorithm[i,j] 	= isOff_algorithm_TOT[ii];
			}
		
	}

}
