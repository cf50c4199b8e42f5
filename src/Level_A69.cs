/*
 * Builds a level of twelve pins and four blocks that follow one rectangle in the same direction,
 * with x from -2.2 to 2.2 and y from ybase + 4.5 to ybase + 7.5. Each block starts at a different
 * corner, so after every 0.9 leg the four blocks hold all four corners. The locals val_x2 and
 * val_y2 carry over between blocks, and blocks 2 to 4 copy block 1's block_l1, so the blocks must
 * be written in order.
 */
using UnityEngine;

public class Level_A69 : MonoBehaviour {
	public Level_A69() {}
	
	public void ReadLevel() {
	
		LevelController.numOfPins = 12;
		
		// Pins fill indices 1 through 12.
		for (int i = 1;i <= LevelController.numOfPins;i ++) {
			// set level controller data
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}
		
		// in block 1
		LevelController.numOfBlocks = 4;

		int j;
		
		// val_x1 is the half width and val_y1 the full height; the bottom edge has y offset 0 and
		// the top edge has offset val_y1.
		float val_x1 = 2.2f;
		float val_y1 = 3.0f;
		
		j = 1;
		
		// block j
		
		LevelController.block_l1[j] = 1.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 4;
		int l;
		// Every edge takes 0.9, so a lap takes 3.6. The 4.4 wide edges are run at about 4.9 per
		// unit time and the 3 tall ones at about 3.3.
		float walktime = 0.9f;
		float val_x2, val_y2;
		
		l = 0;
		{
			// Block 1 starts bottom left and goes up, right, down and left back to its start.
			val_x2 = -val_x1;
			val_y2 = 0;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = 0;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = 0;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			
		}
		
		j = 2;
		
		// Copies block 1's length, which must already be set.
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 4;
		// Block 2 starts bottom right, the corner block 1 reaches after three legs.
		l = 0;
		{
			LevelController.x_algorithm[j,l] = val_x1;
			// val_y2 still holds 0 from block 1's last waypoint, which puts this start on the
			// bottom edge. Changing val_y2 before this line moves the start.
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			LevelController.x_algorithm[j,l] = -val_x1;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = 0;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			
		}

		j = 3;
		
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		// Four legs over five waypoints, as for the other blocks.
		LevelController.n_algorithm[j] = 4;
		l = 0;
		{
			// Block 3 starts top left, the corner block 1 reaches after one leg.
			val_x2 = -val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = 0;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = 0;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = val_y1;
			LevelController.x_algorithm[j,l] = val_x2;
			// The fifth waypoint repeats the first, which closes the loop after four legs.
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
		}
		j = 4;
		
		// Same length, line and leg time as the other blocks; only the start corner differs.
		LevelController.block_l1[j] = LevelController.block_l1[1];
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 4.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		LevelController.n_algorithm[j] = 4;
		l = 0;
		{
			// Block 4 starts top right, two legs ahead of block 1, which fills the last corner.
			val_x2 = val_x1;
			val_y2 = val_y1;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = 0;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = 0;
			
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = -val_x1;
			val_y2 = val_y1;
			LevelController.x_algorithm[j,l] = val_x2;
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
			l ++;
			LevelController.t_algorithm[j,l] = walktime;
			val_x2 = val_x1;
			val_y2 = val_y1;
			LevelController.x_algorithm[j,l] = val_x2;
			// Back at top right after 3.6.
			LevelController.y_algorithm[j,l] = LevelController.ybase + LevelController.block_d1[j] + val_y2;
		}

		
	}
}
