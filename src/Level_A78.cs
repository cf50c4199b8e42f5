/*
 * Builds a level of eight pins and eight small blocks that all step through the same eight evenly
 * spaced columns, each block raised by its own vertical offset. The column ring is written once
 * into the private _TOT arrays. makeBlockPatternFromLoop1 copies it into each block, starting at
 * that block's own column, and adds the offset to every y value.
 */
using UnityEngine;

public class Level_A78 : MonoBehaviour {
	
		//Arrays to use on algorithm
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];
	private float[] rot_time_algorithm_TOT	= new float[50];
	private bool[] isOff_algorithm_TOT	= new bool[50];
		
	
	public Level_A78() {
				
	}
	
	
	
	public void ReadLevel() {
		LevelController.isMoveOfMode2 = true;
		
		LevelController.numOfPins = 8;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		int numOfColumns = 8;
		int Cumu1=0;
		
		float WTot = 7f;
		float xInic = -WTot/2.0f;
		
		
		// Eight columns across 7 units give deltaX = 1, so x runs from -3.5 to 3.5 in steps of 1.
		float deltaX = WTot/(numOfColumns-1);
		float y0 = LevelController.ybase + 3.5f;
		float tTime = 0.3f;
		
		for (int i = 1; i <= numOfColumns; i++) {
			
			LevelController.t_algorithm_TotalMove[i] = tTime;

			t_algorithm_TOT[i]	= tTime;
			x_algorithm_TOT[i]	= xInic+(i-1)*deltaX;
			y_algorithm_TOT[i]	= y0;
			rot_algorithm_TOT[i]	= 0f;
			rot_time_algorithm_TOT[i]	= 0.0f;

		}
	
		// The wrap leg into column 1 is shorter (0.8 × 0.3 = 0.24) and carries the isOff flag.
		t_algorithm_TOT[1]	= tTime * 0.8f;
		isOff_algorithm_TOT[1] = true;
		
		// Offsets of 0, y1 and 2 × y1 (0, 2 and 4) place the blocks at three heights. Blocks 1 and
		// 5 sit at 0, blocks 2, 4, 6 and 8 at 2, and blocks 3 and 7 at 4, so blocks sharing a
		// height start two or four columns apart.
		float y1=2*deltaX;
		makeBlockPatternFromLoop1(1,1,numOfColumns,0);	
		makeBlockPatternFromLoop1(2,2,numOfColumns,1*y1);	
		makeBlockPatternFromLoop1(3,3,numOfColumns,2*y1);
		makeBlockPatternFromLoop1(4,4,numOfColumns,1*y1);
		makeBlockPatternFromLoop1(5,5,numOfColumns,0*y1);	
		makeBlockPatternFromLoop1(6,6,numOfColumns,1*y1);	
		makeBlockPatternFromLoop1(7,7,numOfColumns,2*y1);
		makeBlockPatternFromLoop1(8,8,numOfColumns,1*y1);

		LevelController.numOfBlocks = 8;
		
	
		
		
	}
	
	
	/// <summary>
	/// Uses the same ring rotation as Level_A77, adding y11 to both block_d1 and every waypoint's y
	/// so the whole path runs at the raised height.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot,float y11) {
		
		Debug.Log("i : "+i+" from : "+l1+" To : "+nTot);
		LevelController.block_l1[i] = 0.3f;
		LevelController.block_t1[i] = 0.20f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1]+y11;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm[i] = nTot;
		
		int j = 0;
		
		for (int k = l1; k <= nTot; k=k+1 ) {
			j =j+1;
			LevelController.t_algorithm[i,j] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i,j] = y_algorithm_TOT[k]+y11;
			LevelController.rot_algorithm[i,j] = rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,j] = isOff_algorithm_TOT[k];
		}
		
		for (int k = 1; k <= l1-1; k=k+1 ) {
			j =j+1;
			LevelController.t_algorithm[i,j] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,j] = x_algorithm_TOT[k];
			LevelController.y_algorithm[i,j] = y_algorithm_TOT[k]+y11;
			LevelController.rot_algorithm[i,j] = rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,j] = isOff_algorithm_TOT[k];
		}

	}
	
	
}
