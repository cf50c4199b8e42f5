/*
 * Builds a level of 13 pins (12 in easy mode) and two blocks that zigzag through three rows spaced
 * y1 apart above ybase + 3.5, writing everything into LevelController's static arrays. Each block
 * path has waypoints 0 to 9 with n_algorithm = 9. A second time per waypoint is stored n_algorithm
 * slots further on in t_algorithm, and each waypoint gets a rotation of 0 or 180. Both blocks
 * cross each row in the same time (ta bottom, tm middle, tm2 top) and change rows in tm3.
 */
using UnityEngine;

public class Level_B44 : MonoBehaviour
{	
	public void ReadLevel()
	{	
		

		//Pins
		LevelController.numOfPins = 13;
		if(LevelController.isEasyfiedLevel){ LevelController.numOfPins=12;}
		for(int i=1; i<=LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 0.55f;	LevelController.dart_t1[i] = 0.22f;	
			LevelController.dart_t2[i] = 0.05f; 
			LevelController.dart_type[i] = 1; LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1.0f;
		}

		//Blocks
		LevelController.numOfBlocks = 2;
		float tma,t2;
		int i1 = 1;
		LevelController.block_l1[i1] = 1.3f; LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 3.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 9;

		int j;
		// ta, tm and tm2 are the times for a full crossing from -x1 to x1 on the bottom, middle
		// and top row. tm3 is used for each change of row and for every second time value.
		float ta=1.1f;
		float tm=1.5f;
		float tm2=2.0f;
		float tm3=0.2f;
		
		float x1=1.7f;
		float y1=1.7f;
		
		j = 0;
		// tma is how far the start sits from the left edge -x1, which puts the start at x =
		// -block_l1/2; with length 1.3, tma = 1.7 - 0.65 = 1.05 and the start is -0.65.
		tma = x1-LevelController.block_l1[i1]/2;
		// t2 is the share of a bottom-row crossing for that distance: 1.05 / 3.4 × 1.1 ≈ 0.340.
		// The first leg to x1 takes ta - t2 ≈ 0.760 and the last leg back takes t2, together one
		// full ta.
		t2 = tma/(2*x1)*ta;
			LevelController.x_algorithm[i1,j] = -x1+tma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = ta-t2/1;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3; 
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			// From here the path climbs the right side to the middle row and crosses it leftward.
			// It then climbs to the top row and crosses rightward, drops to the middle and crosses
			// leftward again, and drops to the bottom row.
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3; 
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+2*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm2;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+2*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+1*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+1*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3; 
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			// The final waypoint returns to the start position, closing the loop.
			LevelController.t_algorithm[i1,j] = t2/1;
			LevelController.x_algorithm[i1,j] = -x1+tma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1];
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3; 
			LevelController.rot_algorithm[i1,j] = 0.0f;
		
	
		i1 = 2;
		LevelController.block_l1[i1] = 0.5f;
		// Easy mode widens block 2 from 0.5 to 0.72, which also moves its start point, since tma
		// depends on the length.
		if(LevelController.isEasyfiedLevel){ LevelController.block_l1[i1] = 0.72f;}
		LevelController.block_t1[i1] = 0.2f; LevelController.block_d1[i1] = 3.5f;
		LevelController.block_color[i1] = 1;
		LevelController.block_type[i1] = 1;
		LevelController.n_algorithm[i1] = 9;
		
		j = 0;
		// Block 2 starts on the middle row at x = -block_l1/2 and heads left first. Here tma = 1.7
		// - 0.25 = 1.45 and t2 = 1.45 / 3.4 × 1.5 ≈ 0.640, a share of the middle-row time tm
		// because that is the row it starts on.
		tma = x1-LevelController.block_l1[i1]/2;
		t2 = tma/(2*x1)*tm;
			LevelController.x_algorithm[i1,j] = -x1+tma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = t2;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3; 
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			// Block 2 then climbs to the top row, crosses rightward in tm2, drops and crosses the
			// middle leftward in tm, drops and crosses the bottom rightward in ta, climbs back,
			// and finishes the middle crossing in tm - t2 ≈ 0.860.
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+2*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm2;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+2*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+1*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3; 
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+1*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = -x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + 0*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = ta;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1] + 0*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 180.0f;
			
			j++;
			LevelController.t_algorithm[i1,j] = tm3;
			LevelController.x_algorithm[i1,j] = x1; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+1*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
		
			j++;
			LevelController.t_algorithm[i1,j] = tm-t2;
			LevelController.x_algorithm[i1,j] = -x1+tma; LevelController.y_algorithm[i1,j] = LevelController.ybase + LevelController.block_d1[i1]+1*y1;
			LevelController.t_algorithm[i1,j+LevelController.n_algorithm[i1]] = tm3;
			LevelController.rot_algorithm[i1,j] = 0.0f;
		
	}
}
