using UnityEngine;

public class Level_A9 : MonoBehaviour {

	// Use this for initialization
	public void ReadLevel() {
		LevelController.numOfPins=8;
		for(int i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i] = 1;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
			LevelController.dart_timer[i] = 0;
		}
		
		
		LevelController.numOfBlocks = 1;

		int i1 = 1;
		LevelController.block_l1[i1] = 2;	//Block Length in Unity Unit, 
		LevelController.block_t1[i1] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[i1] = 4.5f;	//Block Distance from bottom in Unit.
		LevelController.block_color[i1] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[i1] = 1;	//Block Type, Not Using so far.
		LevelController.n_algorithm[i1] = 5;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		
		float t1 = 1f;
		// Waypoint 0 is the start and has no time. The path is a rectangle 2.4 wide and 1 high,
		// and the block turns 180 on the upper side.
		LevelController.x_algorithm[i1,0] = 0; LevelController.y_algorithm[i1,0] = LevelController.ybase + LevelController.block_d1[i1]; LevelController.rot_algorithm[i1,0] = 0f;
		LevelController.t_algorithm[i1,1] = t1; LevelController.x_algorithm[i1,1] = (1.2f); LevelController.y_algorithm[i1,1] = LevelController.ybase + LevelController.block_d1[i1]; LevelController.rot_algorithm[i1,1] = 0;
		LevelController.t_algorithm[i1,2] = (0.5f); LevelController.x_algorithm[i1,2] = (1.2f); LevelController.y_algorithm[i1,2] = LevelController.ybase + LevelController.block_d1[i1] + 1f; LevelController.rot_algorithm[i1,2] = 180f;
		// Crossing the upper side takes 2 × t1, because it is twice the width of the half sides
		// timed t1.
		LevelController.t_algorithm[i1,3] = (2f*t1); LevelController.x_algorithm[i1,3] = (-1.2f); LevelController.y_algorithm[i1,3] = LevelController.ybase + LevelController.block_d1[i1] + 1f; LevelController.rot_algorithm[i1,3] = 180f;
		LevelController.t_algorithm[i1,4] = (0.5f); LevelController.x_algorithm[i1,4] = (-1.2f); LevelController.y_algorithm[i1,4] = LevelController.ybase + LevelController.block_d1[i1]; LevelController.rot_algorithm[i1,4] = .0f;
		LevelController.t_algorithm[i1,5] = (t1); LevelController.x_algorithm[i1,5] = (0); LevelController.y_algorithm[i1,5] = LevelController.ybase + LevelController.block_d1[i1]; LevelController.rot_algorithm[i1,5] = 0f;
		
	}
}
