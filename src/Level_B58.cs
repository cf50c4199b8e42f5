using UnityEngine;

public class Level_B58: MonoBehaviour
{
	public void ReadLevel()
	{
		// Blocks 6, 7 and 8 of the upper row are made first, then 5 down to 1.
		LevelController.block_Make_Order[1] = 6;
		LevelController.block_Make_Order[2] = 7;
		LevelController.block_Make_Order[3] = 8;
		LevelController.block_Make_Order[4] = 5;
		LevelController.block_Make_Order[5] = 4;
		LevelController.block_Make_Order[6] = 3;
		LevelController.block_Make_Order[7] = 2;
		LevelController.block_Make_Order[8] = 1;
		
		LevelController.isMoveOfMode2 = true;
		
		LevelController.numOfPins = 16;
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 0.6f; 
			LevelController.dart_t1[i] = 0.22f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		////////
		int n1 = 3;
		
		int m = 0;
		
		// The lower row has three points at x = -2.5, 0 and 2.5, since gap = 5 / 2. Each point is
		// reached in 0.7 without a turn.
		float width = 5f;        float x1 = -width/2f;        float gap = width/(n1-1);        float t = 0.7f;        float y1 = 3.5f;
		
		for(int i = 1; i<=n1; i++)
		{
			m ++;
			LevelController.t_algorithm_TotalMove [m] = t;
			t_algorithm_TOT [m] = t;
			x_algorithm_TOT [m] = x1 + (i-1) * gap;
			y_algorithm_TOT [m] = LevelController.ybase + y1;
			rot_algorithm_TOT [m] = 0;
			rot_time_algorithm_TOT [m] = t;
		}
		
		// The five upper points run right to left at x = 2.5, 1.25, 0, -1.25 and -2.5, so the
		// points from 1 to 8 form one loop.
		n1 = 5;        gap = width/(n1-1);          float y2 = 7.5f;
		
		for(int i = 1; i<=n1; i++)
		{
			m++;
			LevelController.t_algorithm_TotalMove [m] = t;
			t_algorithm_TOT [m] = t;
			x_algorithm_TOT [m] = x1 + width - (i-1) * gap;
			y_algorithm_TOT [m] = LevelController.ybase + y2;
			rot_algorithm_TOT [m] = 180;
			rot_time_algorithm_TOT [m] = t;
		}
		
		int nTot = m;
		for(int i = 1; i <= nTot ; i++)
		{
			makeBlockPatternFromLoop1(i,i,nTot);
		}

		LevelController.numOfBlocks = nTot;

	}

	/// <summary>
	/// These are scratch tables indexed from 1 by circuit point, and 50 entries bound nTot to 49.
	/// This class writes no element of isOff_algorithm_TOT, so the copied entries keep C#'s default
	/// false.
	/// </summary>
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];
	private float[] rot_time_algorithm_TOT = new float[50];
	private bool[] isOff_algorithm_TOT = new bool[50];
	
	void makeBlockPatternFromLoop1(int i, int l1, int nTot)
	{
		Debug.Log ("i : " + i + " from : " + l1 + " To : " + nTot);
		
		LevelController.block_l1 [i] = 0.3f; if(LevelController.isEasyfiedLevel){LevelController.block_l1[i]  = 0.5f;}
		LevelController.block_t1 [i] = 0.2f;
		// The stored y already includes ybase.
		LevelController.block_d1 [i] = y_algorithm_TOT [l1];   
		LevelController.block_color [i] = 1;
		LevelController.block_type [i] = 1;
		
		LevelController.n_algorithm [i] = nTot;
		
		// The two loops rotate the circuit. For l1 = 3, slots 1 to 6 get points 3 to 8, and slots
		// 7 and 8 get points 1 and 2. Slot 0 is not written here.
		int m = 0;
		for(int j =l1 ; j <= nTot ; j ++)
		{
			m++;
			LevelController.t_algorithm[i,m] = t_algorithm_TOT [j];
			LevelController.x_algorithm [i,m] = x_algorithm_TOT [j];
			LevelController.y_algorithm [i,m] = y_algorithm_TOT [j];
			LevelController.rot_algorithm [i,m] = rot_algorithm_TOT [j];
			// Each slot's second time sits nTot entries further along the same row, so slot 1 of
			// block i goes to t_algorithm[i, 9].
			LevelController.t_algorithm[i,m+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [j];
			LevelController.isOff_algorithm [i,m] = isOff_algorithm_TOT [j];
		}
		for(int j =1 ; j <= l1-1 ; j ++)
		{
			m++;
			LevelController.t_algorithm[i,m] = t_algorithm_TOT [j];
			LevelController.x_algorithm [i,m] = x_algorithm_TOT [j];
			LevelController.y_algorithm [i,m] = y_algorithm_TOT [j];
			LevelController.rot_algorithm [i,m] = rot_algorithm_TOT [j];
			LevelController.t_algorithm[i,m+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT [j];
			LevelController.isOff_algorithm [i,m] = isOff_algorithm_TOT [j];
		}
	}
}
