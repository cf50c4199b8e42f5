/*
 * Configures a level by filling LevelController's static arrays with ten identical pins and one
 * block whose seven keyframes trace a symmetric V. Entry 0 sets only the start position at ybase +
 * 3.0, and entries 1 to 6 each pair a time with a position and a rotation, so n_algorithm = 6
 * matches the last index. The block climbs to the left peak and changes rotation from 0 to 180 in
 * place. It then drops back to centre, climbs to the mirrored right peak, rotates back to 0 and
 * returns.
 */
using UnityEngine;
using Parse;

public class Level_A26 : MonoBehaviour {
	
	public void ReadLevel()
	{
		LevelController.numOfPins=10;
		for(int i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]=1.1f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1;
		}


		
		LevelController.numOfBlocks=1;
		
		
		
		//LoadLevel
		int blockNo;
		
		blockNo=1;
		LevelController.block_l1[blockNo]=1.8f;
		LevelController.block_t1[blockNo]=0.2f;
		LevelController.block_d1[blockNo]=3.0f;
		LevelController.block_color[blockNo]=1;
		LevelController.block_type[blockNo]=1;
		
		LevelController.n_algorithm[blockNo]=6;
		
		int order=0;
		
		// Negated for the right peak, so the two peaks sit 2.2 units either side of centre.
		float xPos1=-2.2f;
		
		float deltaY1=2.7f;
		
		// waitU times the moving legs, and waitD times the in-place steps, where the position
		// repeats and only rot changes.
		float waitU=0.8f;
		float waitD=0.2f;
		
		//LoadLevel
		order=0;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo];
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitD;
		LevelController.x_algorithm[blockNo,order]=xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo];
		LevelController.rot_algorithm[blockNo,order]=180;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=180;
		
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitD;
		LevelController.x_algorithm[blockNo,order]=-xPos1;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo]+deltaY1;
		LevelController.rot_algorithm[blockNo,order]=0;
		
		order++;
		LevelController.t_algorithm[blockNo,order]=waitU;
		LevelController.x_algorithm[blockNo,order]=0;
		LevelController.y_algorithm[blockNo,order]=LevelController.ybase+LevelController.block_d1[blockNo];
		LevelController.rot_algorithm[blockNo,order]=0;
	}
}
