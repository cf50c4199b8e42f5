/*
 * Lays eight evenly spaced points along one horizontal line and derives four blocks from them.
 * Each block runs the same loop over those points from a different start point and at a different
 * height, and blocks 2 to 4 carry front pins. ReadLevel first fills the private _TOT arrays, and
 * makeBlockPatternFromLoop1 then copies them into LevelController, rotated to begin at a chosen
 * point. Each dart hit on block n raises the object Block_Base_n by one unit, up to a per-block
 * limit.
 */
using UnityEngine;

public class Level_B86 : MonoBehaviour {

	private int n1;
	private float y11;
	private float lBlock;
	private float[] x_algorithm_TOT = new float[50];
	private float[] y_algorithm_TOT = new float[50];
	private float[] t_algorithm_TOT = new float[50];
	private float[] rot_algorithm_TOT = new float[50];
	private float[] rot_time_algorithm_TOT = new float[50];
	private bool[] isOff_algorithm_TOT = new bool[50];
	
	/// <summary>
	/// Upward shift per block, indexed by block numbers 1 to 4. ReadLevel clears it so no shift
	/// carries over from an earlier setup.
	/// </summary>
	private float[] dy_block = new float[20];
	
	public void ReadLevel(){
		
		System.Array.Clear( dy_block, 0, dy_block.Length);
		
		LevelController.levelHasCollisionFunction = true;
		LevelController.levelHasShiftableObjects = true;
		LevelController.isMoveOfMode2 = true;
		
		LevelController.numOfPins =10;
		for (int i=1; i<= LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i]= 1f;  	LevelController.dart_t1[i]= 0.3f;	LevelController.dart_t2[i]= 0.05f;
			LevelController.dart_type[i]= 1;      	LevelController.dart_color[i]= 1;	LevelController.dart_speed[i]= 1f; 
		}
		
		int n12 =8;
		int j=1;
		
		int n022=0;
		// n1 = 8 * 1 + 0 = 8 points.
		n1 = n12*j+ n022;
		
		int n01 =0;
		 
		float La = 11.0f;
		// Spacing is 11 / 7 ≈ 1.571, so the points run from x = -5.5 through -3.93, ..., 3.93 to
		// 5.5.
		float lb = La/(n1-1);
		float xa11 = -La/2f;
		
		// Each leg takes 3 / 8 = 0.375, or 0.45 in easy mode. Blocks are as long as the spacing:
		// 1.571, or 1.729 in easy mode.
		float tM = 3f/n1;
		if(LevelController.isEasyfiedLevel) tM *= 1.2f;
		
		
		lBlock = lb;
		if(LevelController.isEasyfiedLevel) lBlock *= 1.1f;
		
		for(int i=1; i<= n1; i++)
		{
			LevelController.t_algorithm_TotalMove[i] = tM;	t_algorithm_TOT[i] = tM;x_algorithm_TOT[i] = xa11+(i-1)*lb;
			y_algorithm_TOT[i] = LevelController.ybase+3.5f;	rot_algorithm_TOT[i]= 0;rot_time_algorithm_TOT[i] = 0;
		}
		
		// Point 1 gets half a leg's time and the isOff flag. Every block reaches point 1 straight
		// after point 8, a leg that spans the full 11-unit width.
		t_algorithm_TOT[1] = tM*0.5f;
		isOff_algorithm_TOT[1] = true;
		
		y11 =1f;
		
		// Block_1;
		
		
		for(int i= 1;i<= (n12/2);i++)
		{
			// Block i starts at point 2i (points 2, 4, 6 and 8) and is raised i-1 units, from 0 to
			// 3.
			makeBlockPatternFromLoop1(i, i*2 , n1, (i-1)*1f);
		}
		
		
		float countWidth =0.35f;
		// Front pins: none on block 1, one on block 2, two on block 3 and three on block 4. Each
		// block also stores its own distance value.
		makePinOnBlock(2,1,0f);
		makePinOnBlock(3,2,countWidth);
		makePinOnBlock(4,3,countWidth);
		
		LevelController.numOfBlocks =n12/2;
		
	}
	
	private void makePinOnBlock(int blockNum, int nPin, float dis1){
		
		LevelController.block_Pins_Front_n[blockNum] = nPin;
		LevelController.block_Pins_Front_dis[blockNum] = dis1;
		LevelController.block_Pins_Front_t1[blockNum] = 0.3f;
		LevelController.block_Pins_Front_t2[blockNum] = 0.05f;
		LevelController.block_Pins_Front_l[blockNum] = 1f;
	}
	
	/// <summary>
	/// Inside this method the parameter y11 hides the field of the same name. Waypoints 0 and 1 are
	/// both point l1, then the path runs on to nTot and wraps from 1 to l1-1, giving nTot + 1
	/// waypoints. For l1 = 4 and nTot = 8 the order is 4, 4, 5, 6, 7, 8, 1, 2, 3.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1,int nTot, float y11){
		
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i]= lBlock;  	LevelController.block_t1[i]= 0.2f;LevelController.block_d1[i]= y_algorithm_TOT[l1]+y11;
		LevelController.block_color[i]= 1;      	LevelController.block_type[i]= 1;	LevelController.n_algorithm[i] =nTot;
		
		int cT =0;
		LevelController.t_algorithm[i,cT] = t_algorithm_TOT[l1];
		LevelController.x_algorithm[i,cT] = x_algorithm_TOT[l1];               
		LevelController.y_algorithm[i,cT] = y_algorithm_TOT[l1]+y11;
		LevelController.rot_algorithm[i,cT] =rot_algorithm_TOT[l1];
		// Each waypoint's rotation time is stored n_algorithm slots further along its t_algorithm
		// row.
		LevelController.t_algorithm[i,cT+LevelController.n_algorithm[i]] =  rot_time_algorithm_TOT[l1];
		LevelController.isOff_algorithm[i,cT] = isOff_algorithm_TOT[l1];
		
		for(int k=l1; k<= nTot; k++)
		{
			cT++;
			LevelController.t_algorithm[i,cT] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,cT] = x_algorithm_TOT[k];               
			LevelController.y_algorithm[i,cT] = y_algorithm_TOT[k]+y11;
			LevelController.rot_algorithm[i,cT] =rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,cT+LevelController.n_algorithm[i]] =  rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,cT] = isOff_algorithm_TOT[k];
		}
		
		for(int k=1; k<= l1-1; k++)
		{
			cT++;
			LevelController.t_algorithm[i,cT] = t_algorithm_TOT[k];
			LevelController.x_algorithm[i,cT] = x_algorithm_TOT[k];               
			LevelController.y_algorithm[i,cT] = y_algorithm_TOT[k]+y11;
			LevelController.rot_algorithm[i,cT] =rot_algorithm_TOT[k];
			LevelController.t_algorithm[i,cT+LevelController.n_algorithm[i]] =  rot_time_algorithm_TOT[k];
			LevelController.isOff_algorithm[i,cT] = isOff_algorithm_TOT[k];
		}
		
	}
	
	public void functionAfterDartCollisionToBlock(){
		
		Debug.Log("functionAfterDartCollisionToBlock : "+LevelController.collision_WoodNumber );
		float countLength = 1f;
		
		if(LevelController.collision_WoodNumber==1)
		{
			// The limits 3.5, 2.5, 1.5 and 0.5 allow 4, 3, 2 and 1 steps. Added to the starting
			// lifts of 0, 1, 2 and 3, every block ends 4 units up. For block 1 the shift goes 0 →
			// 1 → 2 → 3 → 4, then the check 4 < 3.5 fails.
			if(dy_block[LevelController.collision_WoodNumber]<3.5f*countLength)
				dy_block[LevelController.collision_WoodNumber]+=countLength;
		}
		else if(LevelController.collision_WoodNumber==2)	
		{
			if(dy_block[LevelController.collision_WoodNumber]<2.5f*countLength)
				dy_block[LevelController.collision_WoodNumber]+=countLength;
		}
		else if(LevelController.collision_WoodNumber==3)
		{
			if(dy_block[LevelController.collision_WoodNumber]<1.5f*countLength)
				dy_block[LevelController.collision_WoodNumber]+=countLength;
		}
		else if(LevelController.collision_WoodNumber==4)
		{
			if(dy_block[LevelController.collision_WoodNumber]<0.5f*countLength)
				dy_block[LevelController.collision_WoodNumber]+=countLength;
		}
		// Any other wood number skips the step but still issues the move for the Block_Base_
		// object of that number.
		float time0 = 0.1f;
		
		Debug.Log(" y to : " + dy_block[LevelController.collision_WoodNumber]);
		// Moves the object to (0, shift, 0) over 0.1 with linear easing and no looping.
		iTween.MoveTo(GameObject.Find("Block_Base_"+LevelController.collision_WoodNumber).gameObject,
		              iTween.Hash("position", new Vector3(0,dy_block[LevelController.collision_WoodNumber],0), "time",time0, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
		
	}
}
