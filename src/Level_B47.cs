/*
 * Fills the shared LevelController tables for one level: five identical pins and one block that
 * loops over a closed four-segment path. Each segment's travel time is scaled by its length, so
 * the block keeps one speed. Each point also stores a rotation time in the upper part of its
 * t_algorithm row.
 */
using UnityEngine;

public class Level_B47 : MonoBehaviour {

	public Level_B47()
	{

	}

	public void ReadLevel( )
	{

		LevelController.numOfPins = 5;

		for (int i = 1; i <= LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}

		float stickFactor = 1.0f;
		if (LevelController.isEasyfiedLevel)
		{
			// In easy mode the block's length becomes 1.9 × 1.3 = 2.47 instead of 1.9.
			stickFactor = 1.3f;
		}
		
		LevelController.numOfBlocks = 1;

		int stickId = 1;
		LevelController.block_l1[stickId] = 1.9f *stickFactor;
		LevelController.block_t1[stickId] = 0.2f;
		LevelController.block_d1[stickId] = 3.5f;
		LevelController.block_color[stickId] = 1;
		LevelController.block_type[stickId] = 1;
		
		LevelController.n_algorithm[stickId] = 4;
		
		int n;

		float ttime = 0.6f;
		float rTTime = 0.2f;

		float rectWidth = 1.7f;
		float rectHeigth = 1.7f;
		
		// For a 1.7 by 1.7 box this is √5.78 ≈ 2.40, the length of each slanted leg between a side
		// point and the centre point at ybase + block_d1.
		float diagonal = Mathf.Sqrt(Mathf.Pow(rectWidth, 2.0f) + Mathf.Pow(rectHeigth, 2.0f));
		
		
		n = 0;
		
		LevelController.x_algorithm[stickId,n] = -rectWidth;
		LevelController.y_algorithm[stickId,n] = LevelController.ybase + LevelController.block_d1[stickId] + rectHeigth;
		// Rotation times go to column n + n_algorithm, so for n = 1 to 4 they sit in columns 5 to
		// 8, beside the travel times.
		LevelController.t_algorithm [stickId, n + LevelController.n_algorithm [stickId]] = rTTime;
		LevelController.rot_algorithm[stickId,n] = 0;
		n++;
		
		// Each travel time is distance × ttime / rectWidth, a speed of 1.7 / 0.6 ≈ 2.83 units/s.
		// This top edge is 2 × 1.7 = 3.4 long and takes 1.2 s.
		LevelController.t_algorithm[stickId,n] = ttime/rectWidth*2.0f*rectWidth;
		LevelController.x_algorithm[stickId,n] = rectWidth;
		LevelController.y_algorithm[stickId,n] = LevelController.ybase + LevelController.block_d1[stickId] + rectHeigth;
		LevelController.t_algorithm [stickId, n + LevelController.n_algorithm [stickId]] = rTTime;
		LevelController.rot_algorithm[stickId,n] = 0;
		n++;	
		
		// From the upper-right point down to the centre point is one diagonal: 2.40 × 0.6 / 1.7 ≈
		// 0.85 s.
		LevelController.t_algorithm[stickId,n] = ttime/rectWidth*diagonal;
		LevelController.x_algorithm[stickId,n] = 0.0f;
		LevelController.y_algorithm[stickId,n] = LevelController.ybase + LevelController.block_d1[stickId];
		LevelController.t_algorithm [stickId, n + LevelController.n_algorithm [stickId]] = rTTime;
		LevelController.rot_algorithm[stickId,n] = 0;
		n++;

		// Straight up through the middle, 2 × 1.7 = 3.4 units, again 1.2 s.
		LevelController.t_algorithm[stickId,n] = ttime/rectWidth*2.0f*rectHeigth;
		LevelController.x_algorithm[stickId,n] = 0.0f;
		LevelController.y_algorithm[stickId,n] = LevelController.ybase + LevelController.block_d1[stickId] + 2*rectHeigth;
		LevelController.t_algorithm [stickId, n + LevelController.n_algorithm [stickId]] = rTTime;
		LevelController.rot_algorithm[stickId,n] = 0;
		n++;
		
		LevelController.t_algorithm[stickId,n] = ttime/rectWidth*diagonal;
		// The last leg returns to point 0's position, so the path ends where it began.
		LevelController.x_algorithm[stickId,n] = -rectWidth;
		LevelController.y_algorithm[stickId,n] = LevelController.ybase + LevelController.block_d1[stickId] + rectHeigth;
		LevelController.t_algorithm [stickId, n + LevelController.n_algorithm [stickId]] = rTTime;
		LevelController.rot_algorithm[stickId,n] = 0;

	}

}
