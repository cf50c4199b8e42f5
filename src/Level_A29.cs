/*
 * Configures a two-block level in LevelController's static arrays and sets
 * levelHasCollisionFunction and the block_isRewindable flags of both blocks. The pin count is
 * built by adding to a numOfPins that was first set to zero. Both blocks share one horizontal
 * schedule: start at centre, go to x = 2, cross to x = -2, then come back. Block 1 runs at ybase +
 * 6 and block 2 at ybase + 4 with the same length, so the pair moves in step two units apart.
 */
using UnityEngine;

public class Level_A29 : MonoBehaviour {
	
	public void ReadLevel()
	{
		LevelController.numOfPins=0;
		
		LevelController.levelHasCollisionFunction=true;
		
		int order=0;
		
		int euImageLevel=8;
		
		LevelController.numOfPins+=euImageLevel;
		// numOfPins has just gone from 0 to 8, so i runs from 0 to 8 and writes nine entries,
		// index 0 included.
		for(int i=LevelController.numOfPins-euImageLevel;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]=1.1f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1;
		}
		
		
		LevelController.numOfBlocks=2;
		
		
		
		//LoadLevel
		int blockNo;
		
		blockNo=1;
		LevelController.block_isRewindable[blockNo]=true;
		LevelController.block_l1[blockNo]=1.5f;
		LevelController.block_t1[blockNo]=0.2f;
		LevelController.block_d1[blockNo]=4.0f;
		LevelController.block_color[blockNo]=1;
		LevelController.block_type[blockNo]=1;
		
		LevelController.n_algorithm[blockNo]=3;
		
		order=0;
		
		float xPos1=2.0f;
		
		float deltaY1=2.0f;
		
		float waitU=0.7f;
		
		//LoadLevel
		order=0;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		order++;
		// The 4-unit crossing gets twice the 0.7 given to each 2-unit leg, which keeps every leg
		// at 2 / 0.7 ≈ 2.86 units per time unit.
		LevelController.t_algorithm[blockNo,order]=waitU*2;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		
		blockNo=2;
		// Reset after block 1 has used it, so block 2's keyframes sit at ybase + 4 instead of
		// ybase + 6.
		deltaY1=0.0f;
		LevelController.block_isRewindable[blockNo]=true;
		// Copies block 1's length (1.5), which has to be set earlier in the method.
		LevelController.block_l1[blockNo]=LevelController.block_l1[1];
		LevelController.block_t1[blockNo]=0.2f;
		LevelController.block_d1[blockNo]=4.0f;
		LevelController.block_color[blockNo]=1;
		LevelController.block_type[blockNo]=1;
		
		LevelController.n_algorithm[blockNo]=3;
		
		order=0;
		
		//LoadLevel
		order=0;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU*2;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
	}
}
