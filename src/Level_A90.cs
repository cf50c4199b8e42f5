using UnityEngine;

public class Level_A90 : MonoBehaviour {

	// Use this for initialization
	public void ReadLevel() {
		LevelController.numOfPins=9;
		for(int i = 1; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1[i] = 1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
		}
		
		
		int i1 = 1;
		float x1 = 0.4f;
		float x11 = 1.1f;
		LevelController.block_l1[i1] = x1;	//Block Length in Unity Unit, 
		LevelController.block_t1[i1] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[i1] = 3.5f;	//Block Distance from bottom in Unit.
		LevelController.block_color[i1] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[i1] = 1;	//Block Type, Not Using so far.
		LevelController.n_algorithm[i1] = 2;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.		
		
		int i2;
		float u, t2, deltax, shift;
		u = 2.8f;
		// The turn time is very small, close to zero, with no 0 used as a divisor; all rotations
		// here are 0 anyway.
		t2 = 0.00001f;
		deltax = -2f;
		shift = 2.8f;
		
		i2 = 0;
		// The block moves from x = -4.8 to 0.8 and back, each way in 2.8 time units.
		LevelController.x_algorithm[i1,i2] = deltax - shift;LevelController.y_algorithm[i1,i2] = LevelController.ybase + LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2 + LevelController.n_algorithm[i1]] = t2;LevelController.rot_algorithm[i1,i2] = 0;i2++;
		LevelController.t_algorithm[i1,i2] = u;
		LevelController.x_algorithm[i1,i2] = deltax + shift;LevelController.y_algorithm[i1,i2] = LevelController.ybase + LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2 + LevelController.n_algorithm[i1]] = t2;LevelController.rot_algorithm[i1,i2] = 0;i2++;
		LevelController.t_algorithm[i1,i2] = u;
		LevelController.x_algorithm[i1,i2] = deltax - shift;LevelController.y_algorithm[i1,i2] = LevelController.ybase + LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2 + LevelController.n_algorithm[i1]] = t2;LevelController.rot_algorithm[i1,i2] = 0;
		
		i1 = 2;
		LevelController.block_l1[i1] = x1;	//Block Length in Unity Unit, 
		LevelController.block_t1[i1] = 0.2f;	//Block Thickness in Unity Unit.
		LevelController.block_d1[i1] = 5.5f;	//Block Distance from bottom in Unit.
		LevelController.block_color[i1] = 1;	//Block Color , Not Using so far.
		LevelController.block_type[i1] = 1;	//Block Type, Not Using so far.
		LevelController.n_algorithm[i1] = 2;	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
		


		// Flipping both values mirrors block 2: it moves from 4.8 to -0.8.
		deltax = -deltax;
		shift = -shift; 
		
		i2 = 0;
		LevelController.x_algorithm[i1,i2] = deltax - shift;LevelController.y_algorithm[i1,i2] = LevelController.ybase + LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2 + LevelController.n_algorithm[i1]] = t2;LevelController.rot_algorithm[i1,i2] = 0;i2++;
		LevelController.t_algorithm[i1,i2] = u;
		LevelController.x_algorithm[i1,i2] = deltax + shift;LevelController.y_algorithm[i1,i2] = LevelController.ybase + LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2 + LevelController.n_algorithm[i1]] = t2;LevelController.rot_algorithm[i1,i2] = 0;i2++;
		LevelController.t_algorithm[i1,i2] = u;
		LevelController.x_algorithm[i1,i2] = deltax - shift;LevelController.y_algorithm[i1,i2] = LevelController.ybase + LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2 + LevelController.n_algorithm[i1]] = t2;LevelController.rot_algorithm[i1,i2] = 0;
	
		x11 = 2f;
		for(int i=1; i<=2;i++) {
			i1 = i1+1;
			// The copies are blocks 3 and 4, moved right by 2 and 4 from block 1; blocks 5 and 6
			// are moved left by 2 and 4 from block 2.
			makeCopyBlockOf (i1, 1, i*x11, 0f);
		}
		x11 = -x11;
		for(int i=1; i<=2;i++) {
			i1 = i1+1;
			makeCopyBlockOf (i1, 2, i*x11, 0f);
		}
		
		LevelController.numOfBlocks = i1;

	
	}	
	
	
	/// <summary>
	/// Only the size and waypoint 0 are copied, with the offset added. The rest of the path is not
	/// copied, and the copy is linked to its source through block_parentBlockNumber.
	/// </summary>
	void makeCopyBlockOf(int i, int i2, float DeltaX, float DeltaY) {
			LevelController.block_l1[i] = LevelController.block_l1[i2];	//Block Length in Unity Unit, 
			LevelController.block_t1[i] = LevelController.block_t1[i2];	//Block Thickness in Unity Unit.
			LevelController.block_d1[i] = LevelController.block_d1[i2];	//Block Distance from bottom in Unit.
			LevelController.block_color[i] = LevelController.block_color[i2];	//Block Color , Not Using so far.
			LevelController.block_type[i] = LevelController.block_type[i2];	//Block Type, Not Using so far.
			LevelController.n_algorithm[i] = LevelController.n_algorithm[i2];	//Block Movement Algorithm, Array of No. of Steps  X,Y, Rotation in Unity Unity.
			LevelController.x_algorithm[i,0] = LevelController.x_algorithm[i2,0] + DeltaX;
			LevelController.y_algorithm[i,0] = LevelController.y_algorithm[i2,0] + DeltaY;
		LevelController.block_parentBlockNumber[i] = i2;
	}
	
	
}
