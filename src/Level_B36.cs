/*
 * Defines a six-block level by filling LevelController's static dart, block and path arrays, and
 * reverses block motion when a dart hits. ReadLevel sets blocks 1 and 2 as mirror-image horizontal
 * sweeps, then derives blocks 3 to 6 from them with makeCopyBlockOf, so both sources must be
 * complete before copying. The collision handler maps a hit block to its source block and calls
 * changeDirectionOfMove on the object named Block_1 or Block_2.
 */
using UnityEngine;

public class Level_B36 : MonoBehaviour {
	
	public Level_B36(){

	}
	
	public void ReadLevel(){
		// Blocks 1 to 6 get a permutation of the numbers 1 to 6; index 0 is left alone.
		LevelController.block_Make_Order[1] = 4;
		LevelController.block_Make_Order[2] = 3;
		LevelController.block_Make_Order[3] = 5;
		LevelController.block_Make_Order[4] = 6;
		LevelController.block_Make_Order[5] = 2;
		LevelController.block_Make_Order[6] = 1;
		
		LevelController.numOfPins = 6;
		for (int i = 1; i <= LevelController.numOfPins; i++) {	
			LevelController.dart_l1[i] = 1.0f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1f;
		}
		
		LevelController.levelHasCollisionFunction = true;
		
		
		
		
		int j;
		
		j = 1;
		float l_x = 0.3f;
		float l_y = 1.1f;
		
		LevelController.block_l1[j] = l_x;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 3.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		float WOOD_SPEED = 2.8f;
		
		float timeSale = 0.00001f;
		
		// With x = -2 and y = 2.8, block 1 goes from x-y = -4.8 to x+y = 0.8 and back to -4.8, all
		// at height ybase + 3.5.
		float x = -2f;
		float y = 2.8f;
		LevelController.n_algorithm[j] = 2;
		
		int k;
		
		k = 0;
		LevelController.x_algorithm[j, k] = x-y;
		LevelController.y_algorithm[j, k] = LevelController.ybase+LevelController.block_d1[j];
		// A second time per point sits n_algorithm[j] columns further on, here column k+2, and is
		// always the tiny timeSale.
		LevelController.t_algorithm[j, k+LevelController.n_algorithm[j]] = timeSale;
		LevelController.rot_algorithm[j, k] = 0;
		k++;
		LevelController.t_algorithm[j, k] = WOOD_SPEED;
		LevelController.x_algorithm[j, k] = x+y;
		LevelController.y_algorithm[j, k] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, k+LevelController.n_algorithm[j]] = timeSale;
		LevelController.rot_algorithm[j, k] = 0;
		k++;
		LevelController.t_algorithm[j, k] = WOOD_SPEED;
		LevelController.x_algorithm[j, k] = x-y;
		LevelController.y_algorithm[j, k] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, k+LevelController.n_algorithm[j]] = timeSale;
		LevelController.rot_algorithm[j, k] = 0;
		
		
		
		
		
		
		
		
		j = 2;
		LevelController.block_l1[j] = l_x;
		LevelController.block_t1[j] = 0.2f;
		// Easy mode doubles block 2's length to 0.6, while block 1 stays at 0.3.
		if (LevelController.isEasyfiedLevel) {
			LevelController.block_l1[j] = l_x * 2;
		}
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		LevelController.n_algorithm[j] = 2;
		WOOD_SPEED = 2.8f;
		timeSale = 0.00001f;
		// After negation x = 2 and y = -2.8, so block 2 mirrors block 1 and goes from 4.8 to -0.8
		// and back.
		x = -x;
		y = -y;
		k = 0;
		LevelController.x_algorithm[j, k] = x-y;
		LevelController.y_algorithm[j, k] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, k+LevelController.n_algorithm[j]] = timeSale;
		LevelController.rot_algorithm[j, k] = 0;
		k++;
		LevelController.t_algorithm[j, k] = WOOD_SPEED;
		LevelController.x_algorithm[j, k] = x+y;
		LevelController.y_algorithm[j, k] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, k+LevelController.n_algorithm[j]] = timeSale;
		LevelController.rot_algorithm[j, k] = 0;
		k++;
		LevelController.t_algorithm[j, k] = WOOD_SPEED;
		LevelController.x_algorithm[j, k] = x-y;
		LevelController.y_algorithm[j, k] = LevelController.ybase+LevelController.block_d1[j];
		LevelController.t_algorithm[j, k+LevelController.n_algorithm[j]] = timeSale;
		LevelController.rot_algorithm[j, k] = 0;
		
		l_y = 2.0f;
		// Blocks 3 and 4 copy block 1 with its start shifted right by 2 and 4, to -2.8 and -0.8.
		for (int i = 1; i <= 2; i++) {
			++j;
			makeCopyBlockOf(j, 1, i*l_y, 0);
		}
		l_y = -l_y;
		// Blocks 5 and 6 copy block 2 shifted left by 2 and 4; because this runs after the
		// easy-mode widening, they inherit block 2's final length.
		for (int i = 1; i <= 2; i++) {
			++j;
			makeCopyBlockOf(j, 2, i*l_y, 0);
		}
		
		
		LevelController.numOfBlocks = j;
		

	}
	
	/// <summary>
	/// Copies size, color, type and point count from block i2 to block i, but only the first path
	/// point, shifted by DeltaX and DeltaY; later points, times and rotations are not written here.
	/// It also records i2 as the parent.
	/// </summary>
	private void makeCopyBlockOf(int i, int i2, float DeltaX, float DeltaY) {
		LevelController.block_l1[i] = LevelController.block_l1[i2];
		LevelController.block_t1[i] = LevelController.block_t1[i2];
		LevelController.block_d1[i] = LevelController.block_d1[i2];
		LevelController.block_color[i] = LevelController.block_color[i2];
		LevelController.block_type[i] = LevelController.block_type[i2];
		LevelController.n_algorithm[i] = LevelController.n_algorithm[i2];
		LevelController.x_algorithm[i, 0] = LevelController.x_algorithm[i2, 0] + DeltaX;
		LevelController.y_algorithm[i, 0] = LevelController.y_algorithm[i2, 0] + DeltaY;
		
		LevelController.block_parentBlockNumber[i] = i2;
		
	}
	
	public void functionAfterDartCollisionToBlock() {
		// Hits on blocks 1, 3 or 4 reverse Block_1 and hits on 2, 5 or 6 reverse Block_2; any
		// other number does nothing.
		if (LevelController.collision_WoodNumber == 1 || LevelController.collision_WoodNumber == 3 || LevelController.collision_WoodNumber == 4) {
			GameObject.Find("Block_1").GetComponent<WoodController>().changeDirectionOfMove();
		} 
		else if (LevelController.collision_WoodNumber == 2 || LevelController.collision_WoodNumber == 5 || LevelController.collision_WoodNumber == 6) {
			GameObject.Find("Block_2").GetComponent<WoodController>().changeDirectionOfMove();
		}
	}
			
}
