using UnityEngine;

public class Level_B59: MonoBehaviour
{
	public void ReadLevel()
	{
		LevelController.block_Make_Order[1] = 1;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 2; 
		
		////////
		
		LevelController.numOfPins = 12;
		for(int i =1 ; i <= LevelController.numOfPins ;i++)
		{
			LevelController.dart_l1[i] = 0.6f;
			LevelController.dart_t1[i] = 0.22f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		float waitTime = 1.2f;
		

		// This flag is set in the same level as the public functionAfterDartCollisionToBlock
		// below.
		LevelController.levelHasCollisionFunction = true;


		LevelController.numOfBlocks = 3;
		int m;
		
		///////
		
		m = 1;

		// Block 1 is 1.08 long, or 1.44 in easy mode. Blocks 2 and 3 copy block_l1[1], so block 1
		// must be set first.
		float a = 0.9f; if(LevelController.isEasyfiedLevel){a = 1.2f;}
		LevelController.block_l1[m] = 1.2f * a;
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 3.5f;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;

		LevelController.n_algorithm[m] = 3;
		
		// The path heights come straight from c1y and c2y rather than from block_d1, unlike the
		// single-row levels.
		float c1y = 6.0f;        float c2y = 3.5f;

		// Block 1 runs top, right, left, then back to top.
		LevelController.x_algorithm[m,0] = 0.0f;							LevelController.y_algorithm [m,0] = LevelController.ybase + c1y;						
		LevelController.t_algorithm[m,1] = waitTime;                        LevelController.x_algorithm [m,1] = 2.5f;					LevelController.y_algorithm [m,1] = LevelController.ybase + c2y;
		LevelController.t_algorithm[m,2] = waitTime;                        LevelController.x_algorithm [m,2] = -2.5f;					LevelController.y_algorithm [m,2] = LevelController.ybase + c2y;
		LevelController.t_algorithm[m,3] = waitTime;						LevelController.x_algorithm [m,3] = 0.0f;					LevelController.y_algorithm [m,3] = LevelController.ybase + c1y;

		////////
		
		m = 2;

        LevelController.block_l1[m] = LevelController.block_l1[1];
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 3.5f;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;

		LevelController.n_algorithm[m] = 3;
		// Block 2 runs the same cycle from the right corner: right, left, top, right.
		LevelController.x_algorithm[m,0] = 2.5f;								LevelController.y_algorithm [m,0] = LevelController.ybase + c2y;						
		LevelController.t_algorithm[m,1] = waitTime;                        	LevelController.x_algorithm [m,1] = -2.5f;					LevelController.y_algorithm [m,1] = LevelController.ybase + c2y;
		LevelController.t_algorithm[m,2] = waitTime;                        	LevelController.x_algorithm [m,2] = 0.0f;					LevelController.y_algorithm [m,2] = LevelController.ybase + c1y;
		LevelController.t_algorithm[m,3] = waitTime;							LevelController.x_algorithm [m,3] = 2.5f;					LevelController.y_algorithm [m,3] = LevelController.ybase + c2y;
		
		////////
		
		m = 3;

        LevelController.block_l1[m] = LevelController.block_l1[1];
		LevelController.block_t1 [m] = 0.2f;
		LevelController.block_d1 [m] = 6.5f;   
		LevelController.block_color [m] = 1;
		LevelController.block_type [m] = 1;

		LevelController.n_algorithm[m] = 3;
		// Block 3 starts at the left corner: left, top, right, left.
		LevelController.x_algorithm[m,0] = -2.5f;								LevelController.y_algorithm [m,0] = LevelController.ybase + c2y;						
		LevelController.t_algorithm[m,1] = waitTime;                        	LevelController.x_algorithm [m,1] = 0.0f;					LevelController.y_algorithm [m,1] = LevelController.ybase + c1y;
		LevelController.t_algorithm[m,2] = waitTime;                        	LevelController.x_algorithm [m,2] = 2.5f;					LevelController.y_algorithm [m,2] = LevelController.ybase + c2y;
		LevelController.t_algorithm[m,3] = waitTime;							LevelController.x_algorithm [m,3] = -2.5f;				LevelController.y_algorithm [m,3] = LevelController.ybase + c2y;

	}
	
	/// <summary>
	/// For each block, exactly 1f switches it to br and exactly br switches it back to 1f. Since
	/// the comparisons are exact, any other speedScale leaves that block unchanged.
	/// </summary>
	public void functionAfterDartCollisionToBlock()
	{
		float br = 0.65f;
		for(int i = 1; i <= 3 ; i++)
		{
			// GameObject.Find returns null when no active object has that name, so Block_1 to
			// Block_3 must exist. The bound 3 matches numOfBlocks.
			GameObject block = GameObject.Find ("Block_" + i.ToString ());
			if(block.GetComponent<WoodController>().speedScale == 1f)
			{
				block.GetComponent<WoodController>().changeSpeedOfMove(br);
			}
			else if(block.GetComponent<WoodController>().speedScale == br)
			{
				block.GetComponent<WoodController>().changeSpeedOfMove(1f);
			}
		}
	}
}
