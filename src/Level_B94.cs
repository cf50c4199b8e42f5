/*
 * Builds a level where ten equal blocks share one straight track of ten evenly spaced points, each
 * block starting at a different point, so they move as a phase-shifted row. ReadLevel fills the
 * private *_TOT arrays with the track, MakeBlockPatternFromLoop1 copies a rotated copy of it into
 * LevelController's per-block rows, and MakePinOnBlock sets a front pin layout on each block. The
 * *_TOT arrays are the state shared between these methods and must be filled before any copy.
 */
using UnityEngine;
public class Level_B94 : MonoBehaviour
{
	public Level_B94 ()
	{

	}
	private int n1 ; 
	private float y11;
	private float lBlock;
	private float[] x_algorithm_TOT=new float[50];
	private float[] y_algorithm_TOT=new float[50];
	private float[] t_algorithm_TOT=new float[50];
	private float[] rot_algorithm_TOT=new float[50];
	private float[] rot_time_algorithm_TOT=new float[50];
	private bool[] isOff_algorithm_TOT=new bool[50];
	public void ReadLevel()
	{

		LevelController.isFadeInFadeOutLevel=true;
		LevelController.levelHasCollisionFunction=true;
		LevelController.levelHasShiftableObjects=true;
		LevelController.isMoveOfMode2=true;
		//Now read pins
		LevelController.numOfPins=8;
		if (LevelController.isEasyfiedLevel)
		{
			LevelController.numOfPins = 6;
		}
		
		for (int i = 1; i <= LevelController.numOfPins; i++) 
		{
			LevelController.dart_l1[i]=1f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1f;
			
		}
		
		//Now read block details.
		int nLength1 = 10;
		int nWidth1 = 1;
		int k1 = 0;
		
		n1=nLength1*nWidth1+k1;
		int nIndex1=0;
		float blockWidth = 9f;
		float x11=-blockWidth/2;
		// With n1 = 10 and width 9, points sit at x = -4.5, -3.5, ... 4.5 (dx11 = 1), each step
		// takes 4/10 = 0.4, and block length equals the point spacing.
		float dx11=blockWidth/(n1-1) ;
		float dt1=4f/n1;
		lBlock = dx11;
		for (int i2 = 1; i2 <= n1; i2++) 
		{
			LevelController.t_algorithm_TotalMove[i2]=dt1;
			t_algorithm_TOT[i2]=dt1;
			x_algorithm_TOT[i2]=x11+(i2-1)*dx11;
			y_algorithm_TOT[i2]=LevelController.ybase+5.5f;
			rot_algorithm_TOT[i2]=0;
			rot_time_algorithm_TOT[i2]=0f;
		}
		// Point 1 is reached by the wrap from point 10, so its step time is halved to 0.2 and it
		// alone carries isOff true.
		t_algorithm_TOT[1]=dt1*0.5f;
		isOff_algorithm_TOT[1]=true;

		y11 = 1f;
		// nWidth1 is 1, so block i starts at track point i with no height offset.
		for (int i=1;i<=nLength1;i++)
		   MakeBlockPatternFromLoop1(0+i,(i-1)*nWidth1+1,n1,0);
		
		y11=1f;
		float y12 = 0.7f;
		for (int i=1;i<=nLength1;i++)
			MakePinOnBlock(0+i,1);

		LevelController.numOfBlocks = nLength1;
	}
	
	private void MakePinOnBlock(int BlockNum,int nPin)
	{
		LevelController.block_Pins_Front_n[BlockNum]=nPin;
		// A single pin gets spacing 0; otherwise pins spread over the block length minus 0.3, e.g.
		// length 1 with 3 pins gives 0.7 / 2 = 0.35.
		if(nPin==1)LevelController.block_Pins_Front_dis[BlockNum]=0;
		else LevelController.block_Pins_Front_dis[BlockNum]=(LevelController.block_l1[BlockNum]-0.3f)/(nPin-1);
		LevelController.block_Pins_Front_t1[BlockNum]=0.3f;
		LevelController.block_Pins_Front_t2[BlockNum]=0.05f;
		LevelController.block_Pins_Front_l[BlockNum]=1f;
	}
	
	
	/// <summary>
	/// Writes nTot+1 waypoints: slot 0 repeats start point l1, then points l1..nTot, then 1..l1-1.
	/// For l1 = 3 and nTot = 10, slots 0 to 10 hold points 3, 3, 4, ... 10, 1, 2. Second times go
	/// at slot + nTot, and y11 is added to every height and to block_d1.
	/// </summary>
	private void MakeBlockPatternFromLoop1(int i,int l1,int nTot,float y11)
	{
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i]=lBlock;
		LevelController.block_t1[i]=0.2f;
		LevelController.block_d1[i]=y_algorithm_TOT[l1]+y11;
		LevelController.block_color[i]=1;
		LevelController.block_type[i]=1;
		LevelController.n_algorithm[i]=nTot;
		
		int i2=0;
		LevelController.t_algorithm[i,i2]=t_algorithm_TOT[l1];
		LevelController.x_algorithm[i,i2]=x_algorithm_TOT[l1];
		LevelController.y_algorithm[i,i2]=y_algorithm_TOT[l1]+y11;
		LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[l1];
		LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[l1];
		LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[l1];
		
		for (int i3 = l1; i3 <= nTot; i3++) 
		{
			i2+=1;
			LevelController.t_algorithm[i,i2]=t_algorithm_TOT[i3];
			LevelController.x_algorithm[i,i2]=x_algorithm_TOT[i3];
			LevelController.y_algorithm[i,i2]=y_algorithm_TOT[i3]+y11;
		    LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[i3];
		    LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[i3];
		  LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[i3];

			
		}
		
		for (int i3 = 1; i3 <= l1-1; i3++) 
		{
			i2+=1;
			LevelController.t_algorithm[i,i2]=t_algorithm_TOT[i3];
			LevelController.x_algorithm[i,i2]=x_algorithm_TOT[i3];
			LevelController.y_algorithm[i,i2]=y_algorithm_TOT[i3]+y11;
		    LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[i3];
		    LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[i3];
		    LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[i3];
		
		}
		
		
		
	}
	
};
