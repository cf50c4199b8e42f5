/*
 * Builds a level of two small blocks sliding side to side in opposite phase, with a wider fixed
 * block above them that moves further left on each dart hit. ReadLevel writes every block's
 * waypoints directly into the shared LevelController arrays and resets dx_block.
 * functionAfterDartCollisionToBlock reads block 3's slot-0 position back from those arrays and
 * subtracts the accumulated dx_block, so ReadLevel must run before any hit.
 */
using UnityEngine;

public class Level_A108 : MonoBehaviour {
	int n1;
	float lBlock;
	/// <summary>
	/// Total leftward shift of block 3 so far, growing by 0.35 per hit.
	/// </summary>
	float dx_block;
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];
	
	public void ReadLevel(){
		LevelController.levelHasCollisionFunction = true;

		LevelController.numOfPins = 8;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.numOfBlocks = 3; 
		lBlock = 1.0f;
		// Gap beyond half a block length, which puts the end points at x = ±(lBlock / 2 + d2) =
		// ±0.8.
		float d2 = 0.30f;
		{
			//-----------------------------------
			int i = 1;
			LevelController.block_l1[i] = lBlock;
			LevelController.block_t1[i] = 0.2f;
			LevelController.block_d1[i] = 4.5f;
			LevelController.block_color[i] = 3;
			LevelController.block_type[i] = 1;
			// Two moves, 0.8 → -0.8 → 0.8 at height ybase + 4.5, with 0.6 stored against slots 1
			// and 2 so both legs take the same time.
			LevelController.n_algorithm [i] = 2;
			float t1 = 0.30f;
			float t2 = 0.30f;
			float d1 = lBlock / 2f + d2;
			float d3 = 0;
			LevelController.x_algorithm [i, 0] = d1 + d3;
			LevelController.y_algorithm [i, 0] = LevelController.ybase + LevelController.block_d1 [i];
			LevelController.rot_algorithm [i, 0] = 0.0f;
			LevelController.t_algorithm [i, 0 + 1] = 2.0f * t1;
			LevelController.x_algorithm [i, 1] = -d1 + d3;
			LevelController.y_algorithm [i, 1] = LevelController.ybase + LevelController.block_d1 [i];
			LevelController.rot_algorithm [i, 1] = 0.0f;
			LevelController.t_algorithm [i, 1 + 1] = 2.0f * t1;
			LevelController.x_algorithm [i, 2] = d1 + d3;
			LevelController.y_algorithm [i, 2] = LevelController.ybase + LevelController.block_d1 [i];
			LevelController.rot_algorithm [i, 2] = 0.0f;
		}
		{
			//-----------------------------------
			int i = 2;
			LevelController.block_l1[i] = LevelController.block_l1 [1];
			LevelController.block_t1[i] = 0.2f;
			LevelController.block_d1[i] = LevelController.block_d1[1] + 0.5f;
			LevelController.block_color[i] = 3;
			LevelController.block_type[i] = 1;
			LevelController.n_algorithm [i] = 2;
			float t1 = 0.30f;
			float t2 = 0.30f;
			float d1 = lBlock / 2f + d2;
			// Negating d1 mirrors block 1's path: block 2 starts at -0.8, goes to 0.8 and back,
			// 0.5 higher, so while block 1 moves left block 2 moves right.
			d1 = - d1;
			float d3 = 0;
			LevelController.x_algorithm [i, 0] = d1 + d3;
			LevelController.y_algorithm [i, 0] = LevelController.ybase + LevelController.block_d1 [i];
			LevelController.rot_algorithm [i, 0] = 0.0f;
			LevelController.t_algorithm [i, 0 + 1] = 2.0f * t1;

			LevelController.x_algorithm [i, 1] = -d1 + d3;
			LevelController.y_algorithm [i, 1] = LevelController.ybase + LevelController.block_d1 [i];
			LevelController.rot_algorithm [i, 1] = 0.0f;
			LevelController.t_algorithm [i, 1 + 1] = 2.0f * t1;
			
			LevelController.x_algorithm [i, 2] = d1 + d3;
			LevelController.y_algorithm [i, 2] = LevelController.ybase + LevelController.block_d1 [i];
			LevelController.rot_algorithm [i, 2] = 0.0f;
		}
		{
			//-----------------------------------
			int i = 3;
			LevelController.block_l1[i] = 3f;
			LevelController.block_t1[i] = 0.2f;
			LevelController.block_d1[i] = 7.0f;
			LevelController.block_color[i] = 1;
			LevelController.block_type[i] = 1;
			// Zero moves keep this 3-long block fixed at x = 3 / 2 - 0.15 = 1.35, height ybase +
			// 7. Its slot-0 position is the base that the hit handler shifts from.
			LevelController.n_algorithm [i] = 0;
			float t1 = 0.30f;
			float t2 = 0.30f;
			LevelController.x_algorithm [i, 0] = LevelController.block_l1[i] / 2f - 0.15f;
			LevelController.y_algorithm [i, 0] = LevelController.ybase + LevelController.block_d1 [i];
		}
		// Resetting here puts block 3 back at its base position on a fresh load.
		dx_block = 0f;
	}
	
	void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11){
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i] = lBlock;
		LevelController.block_t1[i] = 0.20f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] + y11;
		LevelController.block_color[i] = 3;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm [i] = nTot;
		int N1 = 0;
		for (int j = l1; j <= nTot; j++) {
			N1 ++;
			LevelController.t_algorithm [i, N1] = t_algorithm_TOT [j];
			LevelController.x_algorithm [i, N1] = x_algorithm_TOT [j];
			LevelController.y_algorithm [i, N1] = y_algorithm_TOT [j] + y11;
			LevelController.rot_algorithm [i, N1] = rot_algorithm_TOT [j];
			LevelController.t_algorithm [i, N1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [j];
			LevelController.isOff_algorithm [i, N1] = isOff_algorithm_TOT [j];
		}
		for (int j = 1; j <= l1 - 1; j++) {
			N1 ++;
			LevelController.t_algorithm [i, N1] = t_algorithm_TOT [j];
			LevelController.x_algorithm [i, N1] = x_algorithm_TOT [j];
			LevelController.y_algorithm [i, N1] = y_algorithm_TOT [j] + y11;
			LevelController.rot_algorithm [i, N1] = rot_algorithm_TOT [j];
			LevelController.t_algorithm [i, N1 + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [j];
			LevelController.isOff_algorithm [i, N1] = isOff_algorithm_TOT [j];
		}
	}

	public void functionAfterDartCollisionToBlock(){
		Debug.Log ("Move Left : ");
		// Only block 3 reacts; hits on the two moving blocks do nothing here.
		if (LevelController.collision_WoodNumber == 3) {
			GameObject block1 = GameObject.Find ("Block_" + LevelController.collision_WoodNumber).gameObject;
			float dx = 0.35f;
			dx_block += dx;
			float timeMove1 = 0.20f;
			// The target is absolute: base x 1.35 minus the running total. Successive hits
			// therefore send the block to x = 1.0, 0.65 and 0.30, each over 0.2 s with spring
			// easing, while y stays at its slot-0 value.
			iTween.MoveTo(block1, iTween.Hash("position", new Vector3( LevelController.x_algorithm [LevelController.collision_WoodNumber, 0] - dx_block, LevelController.y_algorithm [LevelController.collision_WoodNumber, 0], 0), "time", timeMove1,"easeType", iTween.EaseType.spring,"loopType", iTween.LoopType.none));
		}
	}

}
