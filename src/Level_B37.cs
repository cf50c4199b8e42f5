/*
 * Sets up an eight-dart level with one long block whose path swings about x = 0, first widening
 * and then narrowing. ReadLevel writes 4·mus − 1 points after start point 0: outward pairs at
 * ±0.75, ±1.5 and ±2.25, inward pairs at ±1.5 and ±0.75, then a return to 0. If mus changes,
 * n_algorithm = 4·mus − 1 must still match that count.
 */
using UnityEngine;

public class Level_B37 : MonoBehaviour {
	
	public Level_B37(){

	}
	
	public void ReadLevel(){
		LevelController.numOfPins = 8;
		for (int i = 1; i <= LevelController.numOfPins; i++) {	
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.numOfBlocks = 1;
		
		int j = 1;
		
		LevelController.block_l1[j] = 4.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		int SenCounter;
		
		int mus = 3;
		// Segment time t is 0.8, or 1 in easy mode, which makes each swing slower.
		float t = 0.8f;
		if (LevelController.isEasyfiedLevel) {
			t = 1f;
		}
		
		float t0_middle = 0.2f;
		float d = 1.7f;
		float x_middle = 1.7f;
		
		
		SenCounter = 0;
		// Point k sits at k · 0.75, so with mus = 3 the swing reaches ±2.25.
		float MollX = 3f/4f;
		float x_space = 1;
		
		LevelController.x_algorithm[j, SenCounter] = 0f;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
		LevelController.rot_algorithm[j, SenCounter] = 0;
		
		LevelController.n_algorithm[j] = 4*mus - 1;
		
		// Each pass adds a right point and then its mirror on the left, both at height ybase +
		// 5.5.
		for (int k = 1; k <= mus; ++k) {
			SenCounter += 1;
			// The first leg covers only 0.75, from 0 to 0.75, so it gets half the time, t/2.
			if (k == 1) {
				LevelController.t_algorithm[j, SenCounter] = t/2;
			}
			else {
				LevelController.t_algorithm[j, SenCounter] = t;
			}
			
			LevelController.x_algorithm[j, SenCounter] = k * MollX ;
			Debug.Log("j : "+SenCounter+ " xx : "+LevelController.x_algorithm[j, SenCounter]);
			LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
			// The second time value lives n_algorithm[j] = 11 columns further on and is 0.2 for
			// every point written in the loops.
			LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
			LevelController.rot_algorithm[j, SenCounter] = 0;
			
			
			SenCounter += 1;
			LevelController.t_algorithm[j, SenCounter] = t;
			LevelController.x_algorithm[j, SenCounter] = -1 * k * MollX ;
			Debug.Log("j : "+SenCounter+ " xx : "+LevelController.x_algorithm[j, SenCounter]);
			LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
			LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
			LevelController.rot_algorithm[j, SenCounter] = 0;
			
			
		}
		
		// Walks k back from mus−1 down to 1, which gives points 7 to 10 at ±1.5 and then ±0.75.
		for (int k = mus-1; k >= 1; --k) {
			SenCounter += 1;
			LevelController.t_algorithm[j, SenCounter] = t;
			LevelController.x_algorithm[j, SenCounter] = k * MollX ;
			Debug.Log("j : "+SenCounter+ " xx : "+LevelController.x_algorithm[j, SenCounter]);
			LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
			LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
			LevelController.rot_algorithm[j, SenCounter] = 0;
			
			
			SenCounter += 1;
			LevelController.t_algorithm[j, SenCounter] = t;
			LevelController.x_algorithm[j, SenCounter] = -1 * k * MollX ;
			Debug.Log("j : "+SenCounter+ " xx : "+LevelController.x_algorithm[j, SenCounter]);
			LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
			LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
			LevelController.rot_algorithm[j, SenCounter] = 0;
		}
		
		// Point 11 returns to x = 0 with the half time t/2, mirroring the first leg and closing
		// the cycle at index n_algorithm.
		SenCounter += 1;
		Debug.Log(SenCounter);
		LevelController.t_algorithm[j, SenCounter] = t/2;
		Debug.Log("j : "+SenCounter+ " xx : "+LevelController.x_algorithm[j, SenCounter]);
		LevelController.x_algorithm[j, SenCounter] = 0f;
		LevelController.y_algorithm[j, SenCounter] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, SenCounter + LevelController.n_algorithm[j]] = t0_middle;
		LevelController.rot_algorithm[j, SenCounter] = 0;

		
		
	}
}
