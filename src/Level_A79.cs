/*
 * Builds a level of nine pins and nine blocks, each shuttling right and then left over a 5.6-unit
 * span shifted sideways by its own offset. Five short blocks form a lower row, and four longer
 * ones sit 3 higher, placed between them. Blocks 2 to 9 record block 1 as their parent block.
 */
using UnityEngine;

public class Level_A79 : MonoBehaviour {
	
	
	public Level_A79() {
				
	}
	
	
	
	public void ReadLevel() {
		LevelController.numOfPins = 9;
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.30f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
				
		LevelController.numOfBlocks = 9;
		
		
		int iBlk = 0;
		float l1  = 0.3f;
		float deltaX = 1.1f;
		// xini = -2.2 places the five lower blocks at offsets -2.2, -1.1, 0, 1.1 and 2.2. The
		// upper four get an extra half step, giving -1.65 to 1.65.
		float xini = -deltaX*2;
		for (int i = 1; i <= 5; i=i+1 ) {
			iBlk	= iBlk+1;
			makeBlock(iBlk,l1,deltaX*(i-1)+xini,0f);	
		}
		
		l1  = 0.6f;
		
		for (int i = 1; i <= 4; i=i+1 ) {
			iBlk	= iBlk+1;
			makeBlock(iBlk,l1,deltaX*(i-1)+deltaX/2+xini,3f);	
		}
		for (int i = 2; i <= LevelController.numOfBlocks; i=i+1 ) {
			LevelController.block_parentBlockNumber[i] = 1;
		}
		
	}
	
	/// <summary>
	/// The deltaX parameter is the block's sideways offset, not the spacing. Block 1, with -2.2,
	/// shuttles between -5.0 and 0.6 and takes W = 2 for each of its two legs.
	/// </summary>
	private void makeBlock(int i, float l1,float deltaX, float DeltaY) {
		
		
		LevelController.block_l1[i] = l1;
		LevelController.block_t1[i] = 0.20f;
		LevelController.block_d1[i] = 3.5f+DeltaY;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm[i] = 2;
		
		float W;
		int j;
		float t0 = 0.00001f;

		
		W = 2;
		float xFinalTarget = 2.8f;
		
		
			
		j = 0;
		LevelController.x_algorithm[i,j] = -xFinalTarget+deltaX;
		LevelController.y_algorithm[i,j] = LevelController.ybase + LevelController.block_d1[i];
		LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = t0;
		LevelController.rot_algorithm[i,j] = 0f;
		
		j = j + 1;
		LevelController.t_algorithm[i,j] = W;
		LevelController.x_algorithm[i,j] = xFinalTarget+deltaX;
		LevelController.y_algorithm[i,j] = LevelController.ybase + LevelController.block_d1[i];
		LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = t0;
		LevelController.rot_algorithm[i,j] = 0f;
		
		
		j = j + 1;
		LevelController.t_algorithm[i,j] = W;
		LevelController.x_algorithm[i,j] = -xFinalTarget+deltaX;
		LevelController.y_algorithm[i,j] = LevelController.ybase + LevelController.block_d1[i];
		LevelController.t_algorithm[i,j+LevelController.n_algorithm[i]] = t0;
		LevelController.rot_algorithm[i,j] = 0f;
	
	}
	
	
}
