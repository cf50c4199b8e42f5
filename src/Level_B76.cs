/*
 * Builds four blocks that share one four-waypoint loop around ybase + 5.5: right, top, left,
 * bottom. Each block starts at a different waypoint. ReadLevel first writes the loop into the _TOT
 * scratch arrays, then calls makeBlockPatternFromLoop1 once per block to copy the loop into that
 * block's LevelController rows, rotated to the block's start. Only after that does it shorten the
 * blocks and add two pins to each, so this order has to be kept. It also sets the creation order,
 * the isMoveOfMode2 and hasDouleTime flags, and eight darts.
 */
using UnityEngine;

public class Level_B76 : MonoBehaviour {
	// Total Way
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	
	bool[] isOff_algorithm_TOT = new bool[50];
	public void ReadLevel(){
		
		// block make Order
		LevelController.block_Make_Order[1] = 4;
		LevelController.block_Make_Order[2] = 1;
		LevelController.block_Make_Order[3] = 2;
		LevelController.block_Make_Order[4] = 3;

		LevelController.isMoveOfMode2 = true;
		LevelController.hasDouleTime = true;

		LevelController.numOfPins = 8;
		for (int i=1; i<=LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 0.6f;
			LevelController.dart_t1 [i] = 0.2f;
			LevelController.dart_t2 [i] = 0.05f;

			LevelController.dart_type [i] = 1;
			LevelController.dart_color [i] = 1;
			LevelController.dart_speed [i] = 1.0f;
		}
		
		// total Way
	
		int all1 = 0;
		// x_max is negative, so waypoint 1 is at x 2.0 and waypoint 3 at x -2.0. Waypoints 2 and 4
		// sit at x 0, 2.5 above and below the middle height.
		float x_max = -2.0f;
		
		// Each leg takes 0.95, or 1.15 in the easy variant.
		float move_time = 0.95f;
		
		if(LevelController.isEasyfiedLevel){
			move_time 			= 1.15f;
		}
		
		float rot_time = 0.2f;
		float dist_middle = 5.5f;
		
		float dist_front = 2.5f;
		
		int j=0;
		//for 1
		j++;
			LevelController.t_algorithm_TotalMove[j] = move_time;
			t_algorithm_TOT[j] = move_time;
			x_algorithm_TOT[j] = -x_max ;
			y_algorithm_TOT[j] = LevelController.ybase+dist_middle;
			rot_algorithm_TOT[j]= 0.0f;
			rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
			LevelController.t_algorithm_TotalMove[j] = move_time;
			t_algorithm_TOT[j] = move_time;
			x_algorithm_TOT[j] = 0;
			y_algorithm_TOT[j] = LevelController.ybase+dist_middle + dist_front;
			rot_algorithm_TOT[j]= 180.0f;
			rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
			LevelController.t_algorithm_TotalMove[j] = move_time;
			t_algorithm_TOT[j] = move_time;
			x_algorithm_TOT[j] = x_max;
			y_algorithm_TOT[j] = LevelController.ybase+dist_middle ;
			rot_algorithm_TOT[j]= 180.0f;
			rot_time_algorithm_TOT[j] = rot_time;
		
		j++;
			LevelController.t_algorithm_TotalMove[j] = move_time;
			t_algorithm_TOT[j] = move_time;
			x_algorithm_TOT[j] = 0;
			y_algorithm_TOT[j] = LevelController.ybase+dist_middle - dist_front ;
			rot_algorithm_TOT[j]= 0.0f;
			rot_time_algorithm_TOT[j] = rot_time;
		
		// Block - 1
		makeBlockPatternFromLoop1(1,1, 4);
		makeBlockPatternFromLoop1(2,2, 4);
		makeBlockPatternFromLoop1(3,3, 4);
		makeBlockPatternFromLoop1(4,4, 4);
		// Block - 4
		LevelController.block_l1[1] = 0.65f;
		LevelController.block_l1[2] = 0.65f;
		LevelController.block_l1[3] = LevelController.block_l1[1];
		LevelController.block_l1[4] = LevelController.block_l1[2];
		LevelController.numOfBlocks = 4;// Total Number of Blocks


		for(int jj = 1; jj<=LevelController.numOfBlocks; jj ++){
			// Blocks 1 and 4 get front pins, and blocks 2 and 3 get back pins. Each block gets one
			// side only.
			if(jj == 1 || jj == 4){
				LevelController.block_Pins_Front_n [jj] = 2;// Number of Left Pins
				// With 2 pins the divisor is 1, so the spacing is 0.65 - 0.12 = 0.53, or 0.65 -
				// 0.06 = 0.59 in the easy variant.
				LevelController.block_Pins_Front_dis [jj] = (LevelController.block_l1[jj]-0.12f) / (LevelController.block_Pins_Front_n [jj] - 1);// Distance between Left Pins
				
				if (LevelController.isEasyfiedLevel) {
					LevelController.block_Pins_Front_dis [jj] = (LevelController.block_l1[jj]-0.06f) / (LevelController.block_Pins_Front_n [jj] - 1);

				}
					
				LevelController.block_Pins_Front_t1 [jj] = 0.2f;
				LevelController.block_Pins_Front_t2 [jj] = 0.05f;
				LevelController.block_Pins_Front_l [jj] = 0.6f;
			} else {
				LevelController.block_Pins_Back_n [jj] = 2;
				LevelController.block_Pins_Back_dis [jj] = (LevelController.block_l1[jj]-0.12f) / (LevelController.block_Pins_Back_n [jj] - 1);
				
				if (LevelController.isEasyfiedLevel) {
					LevelController.block_Pins_Back_dis [jj] = (LevelController.block_l1[jj]-0.06f) / (LevelController.block_Pins_Back_n [jj] - 1);
				}
				
				LevelController.block_Pins_Back_t1 [jj] = 0.2f;
				LevelController.block_Pins_Back_t2 [jj] = 0.05f;
				LevelController.block_Pins_Back_l [jj] = 0.6f;
			}
		}
		
	}
	
	
	/// <summary>
	/// Like the loop copy in Level_B75, but it also fills row 0 from waypoint l1, with its time,
	/// position, rotation, rotation time and off flag. Row 0 therefore starts the block at waypoint
	/// l1 itself. For example, (3, 3, 4) gives row 0 as waypoint 3, rows 1 and 2 as waypoints 3 and
	/// 4, and rows 3 and 4 as waypoints 1 and 2.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot){
		//block1

		Debug.Log("i : "+i+ " from : " + l1 + " To : " + nTot);
		//block_algorithm setting
		LevelController.block_l1[i] = 1.8f;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1];
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		
		
		LevelController.n_algorithm[i] = nTot;
		
		int j = 0;
			LevelController.t_algorithm[i, j] = t_algorithm_TOT[l1];
			LevelController.x_algorithm[i, j] = x_algorithm_TOT[l1];
			LevelController.y_algorithm[i, j] = y_algorithm_TOT[l1];
			LevelController.rot_algorithm[i, j] = rot_algorithm_TOT[l1];
			// With j at 0, this rotation time lands in column nTot. That column is a waypoint time
			// column for row nTot, so the loops below write it again.
			LevelController.t_algorithm[i, j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[l1];
						
			LevelController.isOff_algorithm[i, j] = isOff_algorithm_TOT[l1];
		//for first algorithm, we have to set t_algorithm, x_algorithm, y_algorithm initialize.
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
