/*
 * Lays out a level in which twelve blocks share one twelve-point route: ten evenly spaced stops in
 * a row 11 units wide, then two far points below the row, one to each side. ReadLevel fills the
 * 1-based _TOT tables, and makeBlockPatternFromLoop1 gives block j that route started at point j.
 * When a dart hits a block, functionAfterDartCollisionToBlock adds the field y11 to that block's
 * dy_block entry and tweens the object Block_Base_N to that height in 0.1 s. dy_block is cleared
 * first in ReadLevel, so offsets from an earlier run do not carry over.
 */
using UnityEngine;
using System.Linq;
using System;
using UnityEngine.UI;

public class Level_B98 : MonoBehaviour {
	
	
	float[] x_algorithm_TOT = new float[50];
	float[] y_algorithm_TOT = new float[50];
	float[] t_algorithm_TOT = new float[50];
	float[] rot_algorithm_TOT = new float[50];
	float[] rot_time_algorithm_TOT = new float[50];
	bool[] isOff_algorithm_TOT = new bool[50];
	
	int n1;
	public void ReadLevel()
	{	
		System.Array.Clear(dy_block, 0, dy_block.Length);

		LevelController.levelHasCollisionFunction = true;
		LevelController.levelHasShiftableObjects = true;
		LevelController.isMoveOfMode2 = true;
		
		LevelController.numOfPins = 20;
		for (int i=1;i<=LevelController.numOfPins;i++)
		{
			LevelController.dart_l1[i] = 1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i]=1f;
		}
		
		// blocks horizontal movement
		int nBlock = 10;
		int nLocalBlocks = 1;
		int betweenSpaceBlocks = 0;
		// With 10 blocks, 1 per group and no gap, n1 is 10; it must exceed 1, or betweenDist
		// divides by zero.
		n1=nBlock*nLocalBlocks + betweenSpaceBlocks;
		int ix=0;
		float width1 = 11f;
		float x01 = -width1/2;
		// The spacing is 11 / 9 ≈ 1.222, so blocks are about 0.978 wide, and each leg takes 2.5 /
		// 10 = 0.25 s.
		float betweenDist = width1/(n1-1);
		float time1 = 2.5f/n1; // move time distance
		lBlock = betweenDist*0.8f; // width of block
		
		for (int i=1;i<=n1;i++)
		{
			LevelController.t_algorithm_TotalMove[i] = time1;
			t_algorithm_TOT[i] = time1;
			x_algorithm_TOT[i] = x01 + (i-1)*betweenDist;
			y_algorithm_TOT[i] = LevelController.ybase + 3.5f;
			rot_algorithm_TOT[i] = 0f;
			rot_time_algorithm_TOT[i] = 0f;
		}
		
		// Points 11 and 12 lie 10 units past each end of the row, at x = 15.5 and -15.5, and 8.5
		// below ybase.
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = time1;
		t_algorithm_TOT[n1] = time1;
		x_algorithm_TOT[n1] = x01 + width1 + 10f;
		y_algorithm_TOT[n1] = LevelController.ybase - 8.5f;
		rot_algorithm_TOT[n1] = 0f;
		rot_time_algorithm_TOT[n1] = 0f;
		
		n1++;
		LevelController.t_algorithm_TotalMove[n1] = time1;
		t_algorithm_TOT[n1] = time1;
		x_algorithm_TOT[n1] = x01  - 10f;
		y_algorithm_TOT[n1] = LevelController.ybase - 8.5f;
		rot_algorithm_TOT[n1] = 0f;
		rot_time_algorithm_TOT[n1] = 0f;
		
		// Only the table copied to blocks changes: its first leg becomes 0.2 s, while
		// t_algorithm_TotalMove[1] stays 0.25.
		t_algorithm_TOT[1] = time1*0.8f;
		
		for (int j=1;j<=(nBlock+2);j++)
		{
			// Because nLocalBlocks = 1, the start index equals j. The 0 passed as the last
			// argument hides the y11 field inside the method.
			makeBlockPatternFromLoop1(j,(j-1)*nLocalBlocks + 1,n1,0);
		}
		
		// Set after the routes are built, so it only changes the collision step.
		y11 = 1.5f;
		float trollTime1 = 0.7f;

		LevelController.numOfBlocks = (nBlock+2);
		
	}
	
	/// <summary>
	/// Spreads nPin pins along the block: a single pin gets spacing 0, which avoids dividing by
	/// zero. Otherwise the block width minus 0.3 is split into nPin - 1 gaps, so width 1.3 with 3
	/// pins gives 0.5.
	/// </summary>
	private void makePinOnBlock(int blockNum, int nPin)
	{
		LevelController.block_Pins_Front_n[blockNum] = nPin;
		if (nPin == 1)
		{
			LevelController.block_Pins_Front_dis[blockNum] = 0f;
		}
		else
		{
			LevelController.block_Pins_Front_dis[blockNum] = (LevelController.block_l1[blockNum]-0.3f) / (nPin-1);
		}
		LevelController.block_Pins_Front_t1[blockNum] = 0.3f;
		LevelController.block_Pins_Front_t2[blockNum] = 0.05f;
		LevelController.block_Pins_Front_l[blockNum]=1f;
	}

	/// <summary>
	/// Waypoint 0 repeats the start point l1, and entries 1..nTot hold points l1..nTot followed by
	/// 1..l1-1, each y raised by y11. Rotation times go at column n + nTot, up to 2 * nTot.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11)
	{
		Debug.Log("i : "+i+ " from : "+l1 + " To : "+nTot);
		LevelController.block_l1[i] = lBlock;
		LevelController.block_t1[i] = 0.2f;
		LevelController.block_d1[i] = y_algorithm_TOT[l1] + y11;
		LevelController.block_color[i] = 1;
		LevelController.block_type[i] = 1;
		LevelController.n_algorithm[i] = nTot;
		
		int n = 0;  
		LevelController.t_algorithm[i,n] = t_algorithm_TOT[l1];
		LevelController.x_algorithm[i,n] = x_algorithm_TOT[l1];
		LevelController.y_algorithm[i,n] = y_algorithm_TOT[l1] + y11;
		LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[l1];
		LevelController.t_algorithm[i,n+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[l1];
		LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[l1];

		for (int j=l1;j<=nTot;j++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[j] + y11;
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i,n+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[j];
		}
		
		for (int j=1;j<=(l1-1);j++)
		{
			n++;
			LevelController.t_algorithm[i,n] = t_algorithm_TOT[j];
			LevelController.x_algorithm[i,n] = x_algorithm_TOT[j];
			LevelController.y_algorithm[i,n] = y_algorithm_TOT[j] + y11;
			LevelController.rot_algorithm[i,n] = rot_algorithm_TOT[j];
			LevelController.t_algorithm[i,n+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
			LevelController.isOff_algorithm[i,n] = isOff_algorithm_TOT[j];
		}
	}
	
	float y11;
	float lBlock;
	/// <summary>
	/// Indexed by collision number, so block numbers must stay below 20.
	/// </summary>
	float[] dy_block = new float[20];
	public void functionAfterDartCollisionToBlock()
	{
		GameObject Tw = GameObject.Find("Block_"+LevelController.collision_WoodNumber.ToString()).gameObject;
		
		float deltaDist = y11;
		// Offsets add up: a third hit on block 4 leaves dy_block[4] at 3 * 1.5 = 4.5.
		dy_block[LevelController.collision_WoodNumber] = dy_block[LevelController.collision_WoodNumber] + deltaDist;
		float moveTime = 0.1f;
		iTween.MoveTo(GameObject.Find("Block_Base_"+ LevelController.collision_WoodNumber.ToString()).gameObject,
		              iTween.Hash(
			"position",new UnityEngine.Vector3(0,dy_block[LevelController.collision_WoodNumber],0),
			"time",moveTime,
			"easeType",iTween.EaseType.linear,
			"loopType",iTween.LoopType.none
			));
		
	}
	
}
