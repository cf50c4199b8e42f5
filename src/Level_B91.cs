/*
 * Sets up eight small blocks that run along one straight track from x = -5.5 to 5.5 at ybase+3.3,
 * each starting one waypoint further right, with the even blocks 1.3 higher. Each call of
 * functionAfterDartCollisionToBlock counts a hit and raises the shared mode-2 speed scale at 4, 8
 * and 12 hits. It flips the hit block's vertical scale after a 0.05 s delay and moves that block's
 * base up by 1.3 per hit, up to a limit set by the block's parity.
 */
using UnityEngine;
using System.Collections;

public class Level_B91 : MonoBehaviour
{
		/// <summary>
		/// y11 (1.3) is both the even blocks' track offset and the lift per hit; numOfColiiisions
		/// counts hits since the last ReadLevel.
		/// </summary>
		int n1; float y11; float lBlock;
		int numOfColiiisions;
		bool quest1Started;

	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];

	float[] dy_block = new float[20];
	public void ReadLevel ()
	{
			GameObject.Find ("LevelController").GetComponent<LevelController> ().bannerAdOnOffController (false);
			System.Array.Clear(dy_block,0,dy_block.Length);
			numOfColiiisions = 0;
			LevelController.levelHasCollisionFunction = true;
			LevelController.levelHasShiftableObjects = true;
			LevelController.isMoveOfMode2 = true;
			LevelController.numOfPins = 16;
			for (int i = 1; i <= LevelController.numOfPins; i++) {
					LevelController.dart_l1 [i] = 0.85f;
					LevelController.dart_t1 [i] = 0.3f;
					LevelController.dart_t2 [i] = 0.05f;
					
					LevelController.dart_type [i] = 1;
					LevelController.dart_color [i] = 1;
					LevelController.dart_speed [i] = 1;
			}			

		int m = 8;
			int length = 1;
			int nAdd = 0;

		// This gives n1 = 8 waypoints spaced dTO = 11 / 7 ≈ 1.571 apart, from x = -5.5 to 5.5,
		// each step lasting 3.5 / 8 = 0.4375 s.
		n1 = m * length + nAdd;
		float dTot = 11;
		float dMin = -dTot / 2;
		float dTO = (float)dTot / (n1 - 1);
		float t = 3.5f / n1;

		lBlock = 0.4f;
			for (int i = 1; i <= n1; i++) {
					LevelController.t_algorithm_TotalMove [i] = t; 
					t_algorithm_TOT [i] = t;
					x_algorithm_TOT [i] = dMin + (i - 1) * dTO;
					y_algorithm_TOT [i] = LevelController.ybase + 3.3f;
					rot_algorithm_TOT [i] = 0;
					rot_time_algorithm_TOT [i] = 0;
			}

		// Item 1 is reached by the wrap from x = 5.5 back to -5.5, so that step gets half the
		// time, about 0.219 s.
		t_algorithm_TOT [1] = t * 0.5f; isOff_algorithm_TOT [1] = true;//Giving n_1st timing space ... Giving first item off
		y11 = 1.3f;
			// Block i starts at item i (length = 1), so the eight blocks begin spread over all
			// eight waypoints.
			for (int i = 1; i <= m; i++) {
			if(i%2==1){
				makeBlockPatternFromLoop1 (i, 1 + (i - 1) * length, n1,0);
			}else{
				makeBlockPatternFromLoop1 (i, 1 + (i - 1) * length, n1,y11);
			}
			}

		    LevelController.numOfBlocks = m;
	}
	
	/// <summary>
	/// Spaces nPin front pins over the block length less 0.3, e.g. 0.4 with 3 pins gives (0.4 -
	/// 0.3) / 2 = 0.05; a single pin gets 0, which keeps nPin - 1 out of the divisor.
	/// </summary>
	private void makePinOnBlock (int blockNum, int nPin)
	{
			LevelController.block_Pins_Front_n [blockNum] = nPin;
			
			if (nPin == 1) {
					LevelController.block_Pins_Front_dis [blockNum] = 0;
			} else {
					LevelController.block_Pins_Front_dis [blockNum] = (LevelController.block_l1 [blockNum] - 0.3f) / (nPin - 1);
			}
			LevelController.block_Pins_Front_t1 [blockNum] = 0.3f;
			LevelController.block_Pins_Front_t2 [blockNum] = 0.05f;
			LevelController.block_Pins_Front_l [blockNum] = 1;
	}

		/// <summary>
		/// Fills slot 0 with the starting item and shifts every y by the parameter y11, which hides
		/// the field of that name. For l1 = 3, slot 0 and step 1 are item 3, steps 2-6 are items
		/// 4-8 and steps 7-8 are items 1-2.
		/// </summary>
		private  void makeBlockPatternFromLoop1 (int i, int l1, int nTot,float y11)
		{
				Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
				
				LevelController.block_l1 [i] = lBlock;
				LevelController.block_t1 [i] = 0.2f;
				LevelController.block_d1 [i] = y_algorithm_TOT [l1]+y11;
				
				LevelController.block_color [i] = 1;
				LevelController.block_type [i] = 1;
				LevelController.n_algorithm [i] = nTot;

				int lastItem = 0;
				LevelController.t_algorithm [i, lastItem] = t_algorithm_TOT [l1];
				LevelController.x_algorithm [i, lastItem] = x_algorithm_TOT [l1];
				LevelController.y_algorithm [i, lastItem] = y_algorithm_TOT [l1]+y11;
				LevelController.rot_algorithm [i, lastItem] = rot_algorithm_TOT [l1];
		LevelController.t_algorithm[i,lastItem+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[l1];
				LevelController.isOff_algorithm [i, lastItem] = isOff_algorithm_TOT [l1];
				
				for (int j1 = l1; j1 <= nTot; j1++) {
						lastItem++;
						LevelController.t_algorithm [i, lastItem] = t_algorithm_TOT [j1];
						LevelController.x_algorithm [i, lastItem] = x_algorithm_TOT [j1];
						LevelController.y_algorithm [i, lastItem] = y_algorithm_TOT [j1]+y11;
						LevelController.rot_algorithm [i, lastItem] = rot_algorithm_TOT [j1];
			LevelController.t_algorithm[i,lastItem+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j1];
						LevelController.isOff_algorithm [i, lastItem] = isOff_algorithm_TOT [j1];
				}
				
				for (int j1 = 1; j1 <= l1 - 1; j1++) {
						lastItem++;
						LevelController.t_algorithm [i, lastItem] = t_algorithm_TOT [j1];
						LevelController.x_algorithm [i, lastItem] = x_algorithm_TOT [j1];
						LevelController.y_algorithm [i, lastItem] = y_algorithm_TOT [j1]+y11;
						LevelController.rot_algorithm [i, lastItem] = rot_algorithm_TOT [j1];
						LevelController.t_algorithm[i,lastItem+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j1];
						LevelController.isOff_algorithm[i,lastItem] = isOff_algorithm_TOT[j1];
				}
		}


		public void functionAfterDartCollisionToBlock(){
			GameObject directBlock =  GameObject.Find ("Block_"+LevelController.collision_WoodNumber.ToString()).gameObject;
				numOfColiiisions++;

			// Below 4 hits the scale is left unchanged, and the easier variant tops out at 1.3
			// instead of 1.5.
			if(LevelController.isEasyfiedLevel){
					if (numOfColiiisions >= 12) {
						LevelController.allMoveMode2_speedScale = 1.3f;
					}
					else if (numOfColiiisions >= 8) {
						LevelController.allMoveMode2_speedScale = 1.2f;
					}
					else if (numOfColiiisions >= 4) {
						LevelController.allMoveMode2_speedScale = 1.1f;
					}
			}else{
				if (numOfColiiisions >= 12) {
					LevelController.allMoveMode2_speedScale = 1.5f;
				}
				else if (numOfColiiisions >= 8) {
					LevelController.allMoveMode2_speedScale = 1.3f;
				}
				else if (numOfColiiisions >= 4) {
					LevelController.allMoveMode2_speedScale = 1.15f;
				}
			}

				// The sign flip is read now but applied 0.05 s later, so two hits on one block
				// within that delay read the same scale and end in a single flip.
				Vector3 scale1 = directBlock.transform.localScale; scale1.y = scale1.y*-1;
				StartCoroutine (scaleByDelay(directBlock, scale1));

			Debug.Log("LevelController.n_algorithm[LevelController.collision_WoodNumber] : "+LevelController.n_algorithm[LevelController.collision_WoodNumber]);

		float y011 = y11;

		Debug.Log("LevelController.collision_WoodNumber : "+LevelController.collision_WoodNumber);
		// Even blocks lift while below 1.5 * 1.3 = 1.95, going 0 → 1.3 → 2.6 and stopping; odd
		// blocks lift while below 3.25, reaching 3.9. With the even blocks' 1.3 start offset, both
		// reach 3.9 above the track row.
		if(LevelController.collision_WoodNumber%2==0){//Since some objects is above others (interchange)
				if(dy_block[LevelController.collision_WoodNumber]<1.5f*y011){
					dy_block[LevelController.collision_WoodNumber] = dy_block[LevelController.collision_WoodNumber] +y011;
				}
			}else{
				if(dy_block[LevelController.collision_WoodNumber]<2.5f*y011){
					dy_block[LevelController.collision_WoodNumber] = dy_block[LevelController.collision_WoodNumber] +y011;
				}
			}

			float t01 = 0.03f;
			// The base object named Block_Base_ plus the block number is moved to (0, its lift, 0)
			// over 0.03 s.
			iTween.MoveTo (GameObject.Find ("Block_Base_"+(LevelController.collision_WoodNumber).ToString()).gameObject, iTween.Hash ("position", new Vector3 (0, dy_block[LevelController.collision_WoodNumber], 0), "time", t01, "easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.none));

	}

		/// <summary>
		/// Waits 1 s, then sets the rotation; quest1Started is true during the wait.
		/// </summary>
		IEnumerator rotateByDelay(GameObject g1, Vector3 rot1){
				quest1Started = true;
				yield return new WaitForSeconds(1); 
				quest1Started = false;
				g1.transform.localRotation = Quaternion.Euler(rot1);		
		}

		IEnumerator scaleByDelay(GameObject g1, Vector3 scale1){
			quest1Started = true;
			yield return new WaitForSeconds(0.05f); 
			quest1Started = false;
			g1.transform.localScale = scale1;		
		}


}
