/*
 * Configures a level with twelve small darts and two blocks that loop around a closed six-point
 * track. ReadLevel fills the private *_TOT arrays with one track, copies it into block 1 through
 * makeBlockPatternFromLoop1, then overwrites the same arrays with a deeper track and copies that
 * into block 2 from a different start point. Block 1 must be copied before the arrays are rebuilt,
 * because the helper reads whatever they hold at call time.
 */
using UnityEngine;
public class Level_B95 : MonoBehaviour
{
	public Level_B95 ()
	{
		
	}
	
	private float[] x_algorithm_TOT=new float[50];
	private float[] y_algorithm_TOT=new float[50];
	private float[] t_algorithm_TOT=new float[50];
	private float[] rot_algorithm_TOT=new float[50];
	private float[] rot_time_algorithm_TOT=new float[50];
	private bool[] isOff_algorithm_TOT=new bool[50];
	public void ReadLevel()
	{

		//Now read pins
		LevelController.isMoveOfMode2=true;
		LevelController.hasDouleTime=true;
		LevelController.numOfPins=12;
		for (int i = 1; i <= LevelController.numOfPins; i++) 
		{
			LevelController.dart_l1[i]=0.6f;
			LevelController.dart_t1[i]=0.2f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1f;
			
		}
		
		//Now read block details.
		int n1 = 4;
		
		int k0 = 0;
		int k2 = 0;
		// x11 = -2 gives track x values 2, 1, 0, -1, -2, 0; blockPX and blockPY only shift heights
		// relative to ybase+blockWidth.
		float x11=-2;
		float dt1=0.7f;
		float tPause1 = 0.3f;
		
		int nIndex1=0;
		nIndex1+=1;
		float blockWidth = 7;
		float blockPX = 0;
		float blockPY = -3;
		// With blockPX 0 and blockPY -3, the six points relative to ybase are (2, 7), (1, 5.5),
		// (0, 4), (-1, 5.5), (-2, 7) and (0, 7): a V downwards, then back along the top. Points 1
		// and 6 carry rotation 180, the rest 0; every step takes 0.7 with a second time of 0.3.
		LevelController.t_algorithm_TotalMove[nIndex1]=dt1;
		t_algorithm_TOT[nIndex1]=dt1;
		x_algorithm_TOT[nIndex1]=-x11;
		y_algorithm_TOT[nIndex1]=LevelController.ybase+blockWidth+blockPX;
		rot_algorithm_TOT[nIndex1]=180;
		rot_time_algorithm_TOT[nIndex1]=tPause1;
		
		nIndex1+=1;
		LevelController.t_algorithm_TotalMove[nIndex1]=dt1;
		t_algorithm_TOT[nIndex1]=dt1;
		x_algorithm_TOT[nIndex1]=-x11/2;
		y_algorithm_TOT[nIndex1]=LevelController.ybase+blockWidth+(blockPX+blockPY)/2;
		rot_algorithm_TOT[nIndex1]=0f;
		rot_time_algorithm_TOT[nIndex1]=tPause1;
		
		nIndex1+=1;
		LevelController.t_algorithm_TotalMove[nIndex1]=dt1;
		t_algorithm_TOT[nIndex1]=dt1;
		x_algorithm_TOT[nIndex1]=0f;
		y_algorithm_TOT[nIndex1]=LevelController.ybase+blockWidth+blockPY;
		rot_algorithm_TOT[nIndex1]=0f;
		rot_time_algorithm_TOT[nIndex1]=tPause1;
		
		nIndex1+=1;
		LevelController.t_algorithm_TotalMove[nIndex1]=dt1;
		t_algorithm_TOT[nIndex1]=dt1;
		x_algorithm_TOT[nIndex1]=x11/2;
		y_algorithm_TOT[nIndex1]=LevelController.ybase+blockWidth+(blockPX+blockPY)/2;
		rot_algorithm_TOT[nIndex1]=0;
		rot_time_algorithm_TOT[nIndex1]=tPause1;
		
		nIndex1+=1;
		LevelController.t_algorithm_TotalMove[nIndex1]=dt1;
		t_algorithm_TOT[nIndex1]=dt1;
		x_algorithm_TOT[nIndex1]=x11;
		y_algorithm_TOT[nIndex1]=LevelController.ybase+blockWidth+blockPX;
		rot_algorithm_TOT[nIndex1]=0;
		rot_time_algorithm_TOT[nIndex1]=tPause1;
		
		nIndex1+=1;
		LevelController.t_algorithm_TotalMove[nIndex1]=dt1;
		t_algorithm_TOT[nIndex1]=dt1;
		x_algorithm_TOT[nIndex1]=0;
		y_algorithm_TOT[nIndex1]=LevelController.ybase+blockWidth+blockPX;
		rot_algorithm_TOT[nIndex1]=180;
		rot_time_algorithm_TOT[nIndex1]=tPause1;
		
		// Block 1 starts at point 1 and walks points 1 to 6 in order.
		makeBlockPatternFromLoop1(0+1,1,6);
		
		
		float y2 = 1;
		float dt5 = 1f;
		// blockPX stays 0; the deeper blockPY of -4.5 moves the bottom point to ybase+2.5 and the
		// two midpoints to ybase+4.75, while dt5 of 1 keeps every step at 0.7.
		blockPX = -blockPX*y2;
		blockPY = -4.5f;
		
		k2=0;
		k2+=1;
		
		LevelController.t_algorithm_TotalMove[k2]=dt1;
		t_algorithm_TOT[k2]=dt1*dt5;
		x_algorithm_TOT[k2]=-x11;
		y_algorithm_TOT[k2]=LevelController.ybase+blockWidth+blockPX;
		rot_algorithm_TOT[k2]=180;
		rot_time_algorithm_TOT[k2]=tPause1;
		
		k2+=1;
		LevelController.t_algorithm_TotalMove[k2]=dt1;
		t_algorithm_TOT[k2]=dt1*dt5;
		x_algorithm_TOT[k2]=-x11/2;
		y_algorithm_TOT[k2]=LevelController.ybase+blockWidth+(blockPX+blockPY)/2;
		rot_algorithm_TOT[k2]=0f;
		rot_time_algorithm_TOT[k2]=tPause1;
		
		k2+=1;
		LevelController.t_algorithm_TotalMove[k2]=dt1;
		t_algorithm_TOT[k2]=dt1*dt5;
		x_algorithm_TOT[k2]=0f;
		y_algorithm_TOT[k2]=LevelController.ybase+blockWidth+blockPY;
		rot_algorithm_TOT[k2]=0f;
		rot_time_algorithm_TOT[k2]=tPause1;
		
		k2+=1;
		LevelController.t_algorithm_TotalMove[k2]=dt1;
		t_algorithm_TOT[k2]=dt1*dt5;
		x_algorithm_TOT[k2]=x11/2;
		y_algorithm_TOT[k2]=LevelController.ybase+blockWidth+(blockPX+blockPY)/2;
		rot_algorithm_TOT[k2]=0;
		rot_time_algorithm_TOT[k2]=tPause1;
		
		k2+=1;
		LevelController.t_algorithm_TotalMove[k2]=dt1;
		t_algorithm_TOT[k2]=dt1*dt5;
		x_algorithm_TOT[k2]=x11;
		y_algorithm_TOT[k2]=LevelController.ybase+blockWidth+blockPX;
		rot_algorithm_TOT[k2]=0;
		rot_time_algorithm_TOT[k2]=tPause1;
		
		k2+=1;
		LevelController.t_algorithm_TotalMove[k2]=dt1;
		t_algorithm_TOT[k2]=dt1*dt5;
		x_algorithm_TOT[k2]=0f;
		y_algorithm_TOT[k2]=LevelController.ybase+blockWidth+blockPX;
		rot_algorithm_TOT[k2]=180;
		rot_time_algorithm_TOT[k2]=tPause1;
		
		k0=k2;
		// Block 2 starts at point 5, (-2, ybase+7), so its slots 1 to 6 hold points 5, 6, 1, 2, 3,
		// 4 and the two blocks run their tracks out of phase.
		makeBlockPatternFromLoop1(0+2,5,6);
		
		LevelController.numOfBlocks = 2;
	}
	
	/// <summary>
	/// Fills only slots 1 to nTot, with no slot 0, rotating the track to begin at l1; block_d1 is
	/// the start point's height and block length is fixed at 1. Second times go at slot + nTot.
	/// isOff values come from an array this class never sets, so they stay false.
	/// </summary>
	private void makeBlockPatternFromLoop1(int i,int l1,int nTot)
	{
		Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
		LevelController.block_l1[i]=1;
		LevelController.block_t1[i]=0.2f;
		LevelController.block_d1[i]=y_algorithm_TOT[l1];
		LevelController.block_color[i]=1;
		LevelController.block_type[i]=1;
		LevelController.n_algorithm[i]=nTot;
		
		int i2=0;
		for (int i3 = l1; i3 <= nTot; i3++) 
		{
			i2+=1;
			LevelController.t_algorithm[i,i2]=t_algorithm_TOT[i3];
			LevelController.x_algorithm[i,i2]=x_algorithm_TOT[i3];
			LevelController.y_algorithm[i,i2]=y_algorithm_TOT[i3];
			LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[i3];
			LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[i3];
			LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[i3];
			
			
		}
		
		for (int i3 = 1; i3 <= l1-1; i3++) 
		{
			i2+=1;
			LevelController.t_algorithm[i,i2]=t_algorithm_TOT[i3];
			LevelController.x_algorithm[i,i2]=x_algorithm_TOT[i3];
			LevelController.y_algorithm[i,i2]=y_algorithm_TOT[i3];
			LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[i3];
			LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[i3];
			LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[i3];
			
		}
		
		
		
	}

}
