/*
 * Builds a six-block level in which three blocks share one looping path of three waypoints and
 * three more share its mirror image. Each block in a group starts from a different waypoint.
 * ReadLevel writes a path into the class's _TOT scratch arrays, then calls
 * makeBlockPatternFromLoop1 to copy that path into one block's rows of LevelController, rotated to
 * begin at a chosen waypoint. The second path overwrites the same _TOT slots, so each batch of
 * copy calls must come right after its own path is written. ReadLevel also sets the creation
 * order, the isMoveOfMode2 and hasDouleTime flags, and twelve darts.
 */
using UnityEngine;

public class Level_B75 : MonoBehaviour {
	// Total Way
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	
	/// <summary>
	/// Nothing in this class assigns isOff_algorithm_TOT, so every copy into
	/// LevelController.isOff_algorithm is false.
	/// </summary>
	bool[] isOff_algorithm_TOT = new bool[50];
	
	public void ReadLevel(){
		// block make Order
		
		LevelController.block_Make_Order[1] = 6;
		LevelController.block_Make_Order[2] = 1;
		LevelController.block_Make_Order[3] = 3;
		LevelController.block_Make_Order[4] = 2;
		LevelController.block_Make_Order[5] = 5;
		LevelController.block_Make_Order[6] = 4;
		
	
		// 그 다음 보드나 핀이 움직이는 기준이 됨 
		// this order can change game tra jectory in the very strange way.
		
		
		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;
				
		LevelController.numOfPins = 12;
		for (int i=1; i<=LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 0.5f;
			LevelController.dart_t1 [i] = 0.2f;
			LevelController.dart_t2 [i] = 0.05f;
		
			LevelController.dart_type [i] = 1;
			LevelController.dart_color [i] = 1;
			LevelController.dart_speed [i] = 1.0f;

		}
		


		int num = 4;
		int all1 = 0;
		float x_max = 5.5f;
		// xin_from = -5.5 / 2 = -2.75, so path 1 runs through x 2.75, then 0, then -2.75.
		float xin_from = -x_max/2;
		float xin = x_max/(num-1);
		float move_time = 1.6f;
						
		if(LevelController.isEasyfiedLevel){
			move_time = 2.0f;
		}
		
		
		float rot_time = 0.3f;
		float dist_middle1 = 5f;
		float dist_middle2 = -1.5f;
		
		float dist_front = 3f;
		
		int j=0;
		//for 1
		j++;
		LevelController.t_algorithm_TotalMove[j] = move_time;
		t_algorithm_TOT[j] = move_time;
		x_algorithm_TOT[j] = xin_from + x_max;
		// Path 1 heights: ybase + 5 - 1.5 = ybase + 3.5 at the side waypoints, and ybase + 5 + 3 =
		// ybase + 8 at the middle one.
		y_algorithm_TOT[j] = LevelController.ybase+dist_middle1+dist_middle2;
		rot_algorithm_TOT[j]= 0.0f;
		rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = move_time;
		t_algorithm_TOT[j] = move_time;
		x_algorithm_TOT[j] = 0;
		y_algorithm_TOT[j] = LevelController.ybase+dist_middle1+dist_front;
		rot_algorithm_TOT[j]= 180.0f;
		rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = move_time;
		t_algorithm_TOT[j] = move_time;
		x_algorithm_TOT[j] = xin_from;
		y_algorithm_TOT[j] = LevelController.ybase+dist_middle1+dist_middle2;
		rot_algorithm_TOT[j]= 180.0f;
		rot_time_algorithm_TOT[j] = rot_time;

		makeBlockPatternFromLoop1(1,1, 3);
		makeBlockPatternFromLoop1(2,2, 3);
		makeBlockPatternFromLoop1(3,3, 3);
		
		// Negating both offsets mirrors the path vertically. Path 2 sits at ybase + 6.5 at the
		// sides and ybase + 2 in the middle, and its x order is reversed.
		dist_middle2 = - dist_middle2;
		dist_front = - dist_front;
		
		//for 2 
		j=0;
		j++;
		LevelController.t_algorithm_TotalMove[j] = move_time;
		t_algorithm_TOT[j] = move_time;
		x_algorithm_TOT[j] = xin_from;
		y_algorithm_TOT[j] = LevelController.ybase+dist_middle1+dist_middle2;
		rot_algorithm_TOT[j]= 0.0f;
		rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = move_time;
		t_algorithm_TOT[j] = move_time;
		x_algorithm_TOT[j] = 0;
		y_algorithm_TOT[j] = LevelController.ybase+dist_middle1+dist_front;
		rot_algorithm_TOT[j]= 180.0f;
		rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
		LevelController.t_algorithm_TotalMove[j] = move_time;
		t_algorithm_TOT[j] = move_time;
		x_algorithm_TOT[j] = xin_from + x_max;
		y_algorithm_TOT[j] = LevelController.ybase+dist_middle1+dist_middle2;
		rot_algorithm_TOT[j]= 180.0f;
		rot_time_algorithm_TOT[j] = rot_time;
		
		// all1 records the path length, 3.
		all1 = j;

		makeBlockPatternFromLoop1(4,1, 3);
		makeBlockPatternFromLoop1(5,2, 3);
		makeBlockPatternFromLoop1(6,3, 3);
		
		// Block - 6
		LevelController.numOfBlocks = 6;// Total Number of Blocks
	
	}
/// <summary>
/// Copies the shared path into block i as nTot waypoint rows, starting at waypoint l1 and wrapping
/// round to waypoint 1. For example, (2, 2, 3) puts waypoints 2 and 3 into rows 1 and 2 and
/// waypoint 1 into row 3. Each row's rotation time goes to t_algorithm[i, row + nTot], which is
/// columns 4 to 6 when nTot is 3. block_d1 is set to waypoint l1's y, which already includes ybase.
/// </summary>
private void makeBlockPatternFromLoop1(int i, int l1, int nTot){
		
	
		Debug.Log("i : "+i+ " from : " + l1 + " To : " + nTot);
		//block_algorithm setting
		LevelController.block_l1[i] = 0.3f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1];
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		
		// n_algorithm must be set before the loops, because they use it as the column offset for
		// the rotation times.
		LevelController.n_algorithm[i] = nTot;
		
		// X , BlockD1 ,Rotation
		//for first algorithm, we have to set t_algorithm, x_algorithm, y_algorithm initialize.
		int j = 0;
		for(int jj = l1; jj <= nTot; jj++){
			j++;
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[jj];
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[jj];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[jj];
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[jj];
			LevelController.t_algorithm[i, j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[jj];

			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[jj];
		}
		
		for(int ji = 1; ji <= l1-1; ji++){
			j++;
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[ji];
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[ji];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[ji];
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[ji];
			LevelController.t_algorithm[i, j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[ji];

			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[ji];
		}
		
	}

}
