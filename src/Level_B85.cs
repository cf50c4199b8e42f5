/*
 * Builds a four-block level in which every block travels the same rectangle, each starting on a
 * different corner, so the blocks stay one leg apart. The corners sit at x = ±2.2 and at y = ybase
 * + 4.5 and ybase + 7.5. Each block has waypoints 0 to 4, and waypoint 4 repeats waypoint 0 to
 * close the lap. All blocks take the corners in the order bottom-left, top-left, top-right,
 * bottom-right. Block 1 starts at bottom-left, block 2 at bottom-right, block 3 at top-left and
 * block 4 at top-right.
 */
using UnityEngine;

public class Level_B85 : MonoBehaviour {

	public void ReadLevel()
	{
		
		// Maps creation slots to block numbers: slot 1 makes block 3, slot 2 makes block 4, slot 3
		// makes block 1 and slot 4 makes block 2. Each block appears exactly once.
		LevelController.block_Make_Order[1] = 3;
		LevelController.block_Make_Order[2] = 4;
		LevelController.block_Make_Order[3] = 1;
		LevelController.block_Make_Order[4] = 2;
		
		// Sixteen pins, each 0.8 long, fill slots 1 to 16. This level sets no collision function.
		LevelController.numOfPins =16;
		
		for (int i=1; i<= LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]= 0.8f;  	LevelController.dart_t1[i]= 0.3f;	LevelController.dart_t2[i]= 0.05f;
			LevelController.dart_type[i]= 1;      	LevelController.dart_color[i]= 1;	LevelController.dart_speed[i]= 1f; 
		}
		
		LevelController.numOfBlocks =4;
		
		// block_1
		int iB =1;
		
		// a1 is half the rectangle's width and a2 its height, so the top edge is 3 units above
		// block_d1 = 4.5.
		float a1 = 2.2f;
		float a2 =3f;		
		
		iB=1;
		LevelController.block_l1[iB] = 1.2f;  LevelController.block_t1[iB]= 0.2f;LevelController.block_d1[iB]= 4.5f;
		LevelController.block_color[iB]= 1;   LevelController.block_type[iB]= 1;LevelController.n_algorithm[iB] =4; 
		
		float t1 = 1.0f;
		// Each leg takes t1, so a lap of four legs takes 4, or 4.8 in easy mode.
		if(LevelController.isEasyfiedLevel) t1 = 1.2f;
		
		// cT is the waypoint index and advances after each waypoint is written. Waypoint 0 is the
		// start point and is given no time.
		int cT=0;
		LevelController.x_algorithm[iB,cT] = 	-a1;               
		LevelController.y_algorithm[iB,cT] = LevelController.ybase+ LevelController.block_d1[iB];LevelController.rot_algorithm[iB,cT] =0;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT]= 	  -a1;               
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		// Rotation is 180 while a block is on the edge opposite its starting edge. That means the
		// top corners for blocks 1 and 2, and the bottom corners for blocks 3 and 4.
		LevelController.rot_algorithm[iB,cT] =	180;    cT++;
		
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT]=     a1;             
		LevelController.y_algorithm[iB,cT] = LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 180;    cT++;
		LevelController.t_algorithm[iB,cT] = t1;LevelController.x_algorithm[iB,cT]=  a1;             
		LevelController.y_algorithm[iB,cT] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT] =0;    cT++;
		// Closing waypoint, equal to waypoint 0, so the lap ends where it began.
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT]=-a1;               
		LevelController.y_algorithm[iB,cT] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 0;
		
		// block_2
		iB=2;
		// Block 2 reuses block 1's length of 1.2. It starts at bottom-right and reaches
		// bottom-left, block 1's start, after one leg.
		LevelController.block_l1[iB]= LevelController.block_l1[1];  	LevelController.block_t1[iB]= 0.2f;	LevelController.block_d1[iB]= 4.5f;
		LevelController.block_color[iB]= 1;      	LevelController.block_type[iB]= 1;		LevelController.n_algorithm[iB] =4;
		
		cT=0;
		LevelController.x_algorithm[iB,cT] = a1;                   
		LevelController.y_algorithm[iB,cT] = LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT] =0;    cT++;
		
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	-a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 	0;    cT++;
		
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT]=  	-a1;   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	180;    cT++;
		
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT]=  	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	180;    cT++;
		
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT]=  	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 	0;
		
		// block_3
		iB=3;
		LevelController.block_l1[iB]= LevelController.block_l1[1];  	LevelController.block_t1[iB]= 0.2f;LevelController.block_d1[iB]= 4.5f;
		LevelController.block_color[iB]= 1;      	LevelController.block_type[iB]= 1;LevelController.n_algorithm[iB] =4;
		
		
		cT=0;
		// Block 3 starts at top-left, the corner block 1 reaches after its first leg. Its path is
		// block 1's path shifted by one leg, with rotations flipped because it starts on the top
		// edge.
		LevelController.x_algorithm[iB,cT] = -a1;                   
		LevelController.y_algorithm[iB,cT] = LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT] =0;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	0;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 	180;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	-a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 	180;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	-a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	0;
		
		// block_4
		iB=4;
		LevelController.block_l1[iB]= LevelController.block_l1[1];  	LevelController.block_t1[iB]= 0.2f;LevelController.block_d1[iB]= 4.5f;
		LevelController.block_color[iB]= 1;      	LevelController.block_type[iB]= 1;LevelController.n_algorithm[iB] =4;
		
		cT=0;
		// Block 4 starts at top-right, where block 1 arrives after two legs. Together with the
		// other three blocks, this covers all four corners at every leg boundary.
		LevelController.x_algorithm[iB,cT] = 	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	0;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 	180;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	-a1;                   
		LevelController.y_algorithm[iB,cT]=   	LevelController.ybase+ LevelController.block_d1[iB];
		LevelController.rot_algorithm[iB,cT]= 	180;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	-a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	0;    cT++;
		LevelController.t_algorithm[iB,cT] = 	t1;LevelController.x_algorithm[iB,cT] =  	a1;                   
		LevelController.y_algorithm[iB,cT] =	LevelController.ybase+ LevelController.block_d1[iB]+a2;
		LevelController.rot_algorithm[iB,cT]= 	0;
		
	}
}
