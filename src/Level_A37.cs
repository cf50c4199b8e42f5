/*
 * Sets up a six-pin level with one block that traces a two-triangle path, giving each point a
 * rotation as well as a position and time. hasDouleTime is turned on. Points 1 to 6 put interTime
 * in t_algorithm at their own index. Points 2 to 6 also put flipTime in a second slot, their index
 * plus n_algorithm. Rotation is 0 at most points and 180 at one lowered corner of each triangle.
 */
using UnityEngine;
 
public class Level_A37 : MonoBehaviour
{	
	
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel = false;
		LevelController.numOfPins = 6;
	
		for (int pinNum = 1; pinNum <= LevelController.numOfPins; pinNum++)
		{
			LevelController.dart_l1[pinNum] = 1.0f;
			LevelController.dart_t1[pinNum] = 0.3f;
			LevelController.dart_t2[pinNum] = 0.05f;
			LevelController.dart_type[pinNum] = 1;
			LevelController.dart_color[pinNum] = 1;
			LevelController.dart_speed[pinNum] = 1.0f;
		}
		
		// This level sets the flag and also fills the t_algorithm slots past n_algorithm. The two
		// are written together in this method.
		LevelController.hasDouleTime = true;

		int blockNum = 1;
		LevelController.numOfBlocks = 1;
		LevelController.block_l1[1] = 2f;
		LevelController.block_t1[1] = 0.2f;
		LevelController.block_d1[1] = 6f;
		LevelController.block_color[1] = 1;
		LevelController.block_type[1] = 1;	
		//////////////////////////////////////////////////////////////////////////////////////////////					
		LevelController.n_algorithm[1] = 6;
		
		// interTime goes into t_algorithm at indices 1 to 6, and flipTime goes into indices 8 to
		// 12 (point index plus n_algorithm, which is 6). Index 7 is not written here.
		float interTime = 1.0f;
		float flipTime = 0.2f;
		int vIndex = 0;
		float l = 2f;
		
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		// Point 0 gets a position and rotation 0, but no time and no offset slot.
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		
		LevelController.t_algorithm[blockNum, vIndex] = interTime;
		LevelController.x_algorithm[blockNum, vIndex] = l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] - 2.5f;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = interTime;
		LevelController.x_algorithm[blockNum, vIndex] = -l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] - 2.5f;
		// Because n_algorithm[1] is 6, this writes index 2 + 6 = 8. A different n_algorithm would
		// move every offset slot.
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		// Across the points the rotations run 0, 0, 180, 0, 0, 180, 0. The second lowered corner
		// reached in each triangle gets 180.
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = interTime;
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
	
		LevelController.t_algorithm[blockNum, vIndex] = interTime;
		LevelController.x_algorithm[blockNum, vIndex] = -l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] - 2.5f;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = interTime;
		LevelController.x_algorithm[blockNum, vIndex] = l;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1] - 2.5f;
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		LevelController.rot_algorithm[blockNum, vIndex] = 180;
		vIndex++;
		LevelController.t_algorithm[blockNum, vIndex] = interTime;
		LevelController.x_algorithm[blockNum, vIndex] = 0;
		LevelController.y_algorithm[blockNum, vIndex] = LevelController.ybase + LevelController.block_d1[1];
		LevelController.t_algorithm[blockNum, vIndex+LevelController.n_algorithm[blockNum]] = flipTime;
		// The last point returns to (0, ybase + 6) with rotation 0, matching point 0, so the loop
		// closes without a jump.
		LevelController.rot_algorithm[blockNum, vIndex] = 0;
	}
}
