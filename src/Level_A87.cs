using UnityEngine;

public class Level_A87 : MonoBehaviour {

	// Use this for initialization
	public void ReadLevel() {
		LevelController.hasDouleTime = true; 
		LevelController.numOfPins=14;
		// Pins are indexed from 1 to numOfPins inclusive, so slot 0 of each dart array is never
		// written here.
		for(int i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i] = 0.6f;
			LevelController.dart_t1[i] = 0.22f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
		}
		// This local ybase is the step time written into t_algorithm for waypoints 1 to 3; it is
		// not LevelController.ybase, which is the vertical offset added to every y.
		float ybase = 1.8f;
		LevelController.numOfBlocks = 3;
		int blockNo = 1;
		LevelController.block_l1[blockNo] = 1;	//Block Length in Unity Unit, 
		LevelController.block_t1[blockNo] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[blockNo] = 3.5f;	//Block Distance from bottom in Unit.
		LevelController.block_color[blockNo] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[blockNo] = 1;	//Block Type, Not Using so far.
		// With n_algorithm set to 3, each path has waypoints 0 to 3, and the turn time for
		// waypoint k sits at t_algorithm[block, k + 3].
		LevelController.n_algorithm[blockNo] = 3;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		
		int i1;
		float y0 = 6.5f;
		float y = 3.5f;
		float deltax = 2.5f; //For Pathway
		float t1 = 0.3f;
		
		i1 = 0;
		// Waypoint 0 is the start position and gets no travel time; only waypoints 1 and up carry
		// a step time in t_algorithm.
		LevelController.x_algorithm[blockNo,0] = 0;LevelController.y_algorithm[blockNo,0] = LevelController.ybase + y0;
		// The turn time is written at i1 + n_algorithm, so n_algorithm must already be set before
		// this line or the time lands in the travel time slots.
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0;i1++;
		LevelController.t_algorithm[blockNo,1] = ybase;
		LevelController.x_algorithm[blockNo,1] = deltax;LevelController.y_algorithm[blockNo,1] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0;i1++;
		LevelController.t_algorithm[blockNo,2] = ybase;
		LevelController.x_algorithm[blockNo,2] = -deltax;LevelController.y_algorithm[blockNo,2] = LevelController.ybase + y;
		// This waypoint has rotation 180 while the others have 0, which gives one half turn on
		// each lap of the path.
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 180f;i1++;
		LevelController.t_algorithm[blockNo,3] = ybase;
		// The last waypoint repeats waypoint 0, so the loop closes, for example (0, ybase + 6.5)
		// to (0, ybase + 6.5).
		LevelController.x_algorithm[blockNo,3] = 0;LevelController.y_algorithm[blockNo,3] = LevelController.ybase + y0;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0f;
		
		
		// Block 2 follows the same four corners as block 1 but starts one corner later, so the
		// blocks chase each other on one shared loop.
		blockNo = 2; //BLOCK - 2
		// The length is copied from block 1, so block 1 must be set up first.
		LevelController.block_l1[blockNo] = LevelController.block_l1[1];	//Block Length in Unity Unit, 
		LevelController.block_t1[blockNo] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[blockNo] = 3.5f;	//Block Distance from bottom in Unit.
		LevelController.block_color[blockNo] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[blockNo] = 1;	//Block Type, Not Using so far.
		LevelController.n_algorithm[blockNo] = 3;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		
		i1 = 0;
		LevelController.x_algorithm[blockNo,0] = deltax;LevelController.y_algorithm[blockNo,0] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0;i1++;
		LevelController.t_algorithm[blockNo,1] = ybase;
		LevelController.x_algorithm[blockNo,1] = -deltax;LevelController.y_algorithm[blockNo,1] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 180f;i1++;
		LevelController.t_algorithm[blockNo,2] = ybase;
		LevelController.x_algorithm[blockNo,2] = 0;LevelController.y_algorithm[blockNo,2] = LevelController.ybase + y0;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0;i1++;
		LevelController.t_algorithm[blockNo,3] = ybase;
		LevelController.x_algorithm[blockNo,3] = deltax;LevelController.y_algorithm[blockNo,3] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0f;
		
		//BLOCK - 3
		blockNo = 3;
		LevelController.block_l1[blockNo] = LevelController.block_l1[1];	//Block Length in Unity Unit, 
		LevelController.block_t1[blockNo] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[blockNo] = 6.5f;	//Block Distance from bottom in Unit.
		LevelController.block_color[blockNo] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[blockNo] = 1;	//Block Type, Not Using so far.
		LevelController.n_algorithm[blockNo] = 3;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		
		i1 = 0;
		LevelController.x_algorithm[blockNo,0] = -deltax;LevelController.y_algorithm[blockNo,0] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0;i1++;
		LevelController.t_algorithm[blockNo,1] = ybase;
		LevelController.x_algorithm[blockNo,1] = 0;LevelController.y_algorithm[blockNo,1] = LevelController.ybase + y0;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 180f;i1++;
		LevelController.t_algorithm[blockNo,2] = ybase;
		LevelController.x_algorithm[blockNo,2] = deltax;LevelController.y_algorithm[blockNo,2] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 180f;i1++;
		LevelController.t_algorithm[blockNo,3] = ybase;
		LevelController.x_algorithm[blockNo,3] = -deltax;LevelController.y_algorithm[blockNo,3] = LevelController.ybase + y;
		LevelController.t_algorithm[blockNo, i1 + LevelController.n_algorithm[blockNo]] = t1;LevelController.rot_algorithm[blockNo,i1] = 0;
	}
	
	
	
}
