/*
 * Configures a level of 4 pins and four blocks that run around the same rectangle, each starting
 * at a different corner. Each block also gets one pin of its own: on the front for blocks 1 and 2
 * and on the back for blocks 3 and 4. All values go into LevelController's static arrays. Each
 * block path has waypoints 0 to 4 with equal leg times, point 4 repeats point 0, and every
 * waypoint carries a rotation of 0 or 180.
 */
using UnityEngine;

public class Level_B45 : MonoBehaviour
{	
	public void ReadLevel()
	{	

		//Pins
		LevelController.numOfPins = 4;
		// The pin count stays at 4 in easy mode.
		for(int i=1; i<=LevelController.numOfPins; i++)
		{	
			LevelController.dart_l1[i] = 0.8f;	LevelController.dart_t1[i] = 0.3f;	
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}


		//Blocks
		LevelController.numOfBlocks = 4;
		// Blocks 1 and 2 each get one front pin whose t1, t2 and length match the loose pins (0.3,
		// 0.05, 0.8).
		for(int b=1; b<=2; b++){
			LevelController.block_Pins_Front_n[b] = 1;
			LevelController.block_Pins_Front_dis[b] = 0;
			LevelController.block_Pins_Front_t1[b] = 0.3f;	
			LevelController.block_Pins_Front_t2[b] = 0.05f; 
			LevelController.block_Pins_Front_l[b] = 0.8f;
		}
		// Blocks 3 and 4 get the same single pin on the back instead.
		for(int b=3; b<=4; b++){
			LevelController.block_Pins_Back_n[b] = 1;
			LevelController.block_Pins_Back_dis[b] = 0;
			LevelController.block_Pins_Back_t1[b] = 0.3f;	
			LevelController.block_Pins_Back_t2[b] = 0.05f; 
			LevelController.block_Pins_Back_l[b] = 0.8f;
		}

		// Corners sit at x = ±2.2 and y = ybase + 4.5 or ybase + 7.5.
		float x1=2.2f;
		float ym=3.0f;
		int i1 = 1;
		// Easy mode lengthens block 1 from 0.5 to 0.8. Blocks 2 to 4 copy block 1's length, so
		// this line sets all four.
		LevelController.block_l1[i1] = 0.5f; if(LevelController.isEasyfiedLevel){ LevelController.block_l1[i1] = 0.8f; } LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		int j;
		// Every leg of every block takes 1.0, in easy mode too.
		float t=1.0f;
		j = 0;
			// Block 1 cycles bottom-left, top-left, top-right, bottom-right, bottom-left, with
			// rotation 180 at the two top corners and 0 at the bottom ones.
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+ym;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 0.0f;
		
		i1 = 2;
		LevelController.block_l1[i1] = LevelController.block_l1[1]; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		j = 0;
			// Block 2 follows the same cycle from bottom-right, keeping 180 on the top corners.
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+ym;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 0.0f;

		i1 = 3;
		LevelController.block_l1[i1] = LevelController.block_l1[1]; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		j = 0;
			// Block 3 starts top-left on the same cycle, but its rotations are reversed: 0 at the
			// top corners and 180 at the bottom ones, as for the blocks that carry back pins.
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 0.0f;

		i1 = 4;
		LevelController.block_l1[i1] = LevelController.block_l1[1]; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 4.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 4;

		j = 0;
			// Block 4 starts top-right with the same reversed rotations as block 3, so the four
			// start points cover all four corners.
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.rot_algorithm[i1,j] = 180.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			j++;
			LevelController.t_algorithm[i1,j] = t;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + ym;
			LevelController.rot_algorithm[i1,j] = 0.0f;
	

	
	}
}
