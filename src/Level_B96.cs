/*
 * Sets up a level with five darts, two rows of eight moving blocks and one separate block that
 * shifts left each time it is hit. ReadLevel builds an eight-point track in the private *_TOT
 * arrays, copies it into blocks 1 to 8, rebuilds it reversed and copies it into blocks 9 to 16
 * raised by 2.3, then defines block 17. It leaves n1 at 17 and dx_block at 0, which
 * functionAfterDartCollisionToBlock depends on, so ReadLevel must run before any collision call.
 */
using UnityEngine;
public class Level_B96 : MonoBehaviour
{
	public Level_B96 ()
	{
	}
	
	private int n1 ; 
	private float y11;
	private float lBlock;
	private float dx_block;
	private float[] x_algorithm_TOT=new float[50];
	private float[] y_algorithm_TOT=new float[50];
	private float[] t_algorithm_TOT=new float[50];
	private float[] rot_algorithm_TOT=new float[50];
	private float[] rot_time_algorithm_TOT=new float[50];
	private bool[] isOff_algorithm_TOT=new bool[50];
	
	public void ReadLevel()
	{
		LevelController.levelHasCollisionFunction=true;
		LevelController.levelHasShiftableObjects=true;
		LevelController.isMoveOfMode2=true;
		//Now read pins
		LevelController.numOfPins=5;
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
		int nLength1 = 8;
		int nWidth1 = 1;
		int k1 = 0;
		
		n1=nLength1*nWidth1+k1;
		int nIndex1=0;
		float blockWidth = 11f;
		float x11=-blockWidth/2;
		// n1 = 8 over width 11 gives spacing 11/7 ≈ 1.571 from x = -5.5 to 5.5, step time 4/8 =
		// 0.5, and block length half the spacing (≈ 0.786), leaving a gap between neighbours.
		float dx11=blockWidth/(n1-1) ;
		float dt1=4f/n1;
		lBlock = dx11*0.5f;
		
		for (int i2 = 1; i2 <= n1; i2++) 
		{
			LevelController.t_algorithm_TotalMove[i2]=dt1;
			t_algorithm_TOT[i2]=dt1;
			x_algorithm_TOT[i2]=x11+(i2-1)*dx11;
			y_algorithm_TOT[i2]=LevelController.ybase+3.3f;
			rot_algorithm_TOT[i2]=0;
			rot_time_algorithm_TOT[i2]=0f;
		}
		// Point 1 is reached by the wrap from point 8, so its time is halved to 0.25 and it alone
		// has isOff true.
		t_algorithm_TOT[1]=dt1*0.5f;
		isOff_algorithm_TOT[1]=true;
		
		for (int i=1;i<=nLength1;i++)
		{
			MakeBlockPatternFromLoop1(0+i,(i-1)*nWidth1+1,n1,0,0);
			// The helper sets colour 1, so this override must come after the call.
			LevelController.block_color[0+i]=3;
		}
		
		
		for (int i2 = 1; i2 <= n1; i2++) 
		{
			LevelController.t_algorithm_TotalMove[i2]=dt1;
			t_algorithm_TOT[i2]=dt1;
			// Same points in reverse order, from x = 5.5 down to -5.5; the first row must already
			// be copied, since these writes replace its source.
			x_algorithm_TOT[i2]=x11+blockWidth-(i2-1)*dx11;
			y_algorithm_TOT[i2]=LevelController.ybase+3.3f;
			rot_algorithm_TOT[i2]=0;
			rot_time_algorithm_TOT[i2]=0f;
		}
		t_algorithm_TOT[1]=dt1*0.5f;
		isOff_algorithm_TOT[1]=true;
		
		y11 = 2.3f;
		for (int i=1;i<=nLength1;i++)
		{
			// The upper row is offset by lBlock/2 (≈ 0.393) in x and by 2.3 in height, putting its
			// blocks at ybase+5.6.
			MakeBlockPatternFromLoop1(nLength1+i,(i-1)*nWidth1+1,n1,lBlock/2,y11);
			LevelController.block_color[nLength1+i]=3;
		}
		
		
		float l2 = 0.7f;
		
		
		//Now read destination wood.
		int i0=2*nLength1;
		int Tn=i0+1;
		// n1 now names block 17, the only block functionAfterDartCollisionToBlock acts on.
		n1=Tn;
		LevelController.block_hasSeprateMoveFromAllMove2[Tn]=true;
		
		LevelController.block_l1[Tn]=2;
		LevelController.block_t1[Tn]=0.2f;
		LevelController.block_d1[Tn]=8;
		LevelController.block_color[Tn]=1;
		LevelController.block_type[Tn]=1;
		
		// With n_algorithm 0 only slot 0 is written, so the block holds at x = 1, y = ybase+8.
		LevelController.n_algorithm[Tn]=0;
		
		LevelController.x_algorithm[Tn,0]=1;
		LevelController.y_algorithm[Tn,0]=LevelController.ybase+LevelController.block_d1[Tn];
		
		LevelController.numOfBlocks = 2 * nLength1 + 1;
		
		dx_block = 0;

	}
	
	private void MakePinOnBlock(int BlockNum,int nPin)
	{
		LevelController.block_Pins_Front_n[BlockNum]=nPin;
		if(nPin==1)LevelController.block_Pins_Front_dis[BlockNum]=0;
		else LevelController.block_Pins_Front_dis[BlockNum]=(LevelController.block_l1[BlockNum]-0.3f)/(nPin-1);
		LevelController.block_Pins_Front_t1[BlockNum]=0.3f;
		LevelController.block_Pins_Front_t2[BlockNum]=0.05f;
		LevelController.block_Pins_Front_l[BlockNum]=1f;
	}
	
	
	/// <summary>
	/// Same rotation as Level_B94's helper (slot 0 repeats start point l1, then l1..nTot, then
	/// 1..l1-1), with x00 and y11 added to every x and y.
	/// </summary>
	private void MakeBlockPatternFromLoop1(int i,int l1,int nTot,float x00,float y11)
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
		LevelController.x_algorithm[i,i2]=x_algorithm_TOT[l1]+x00;
		LevelController.y_algorithm[i,i2]=y_algorithm_TOT[l1]+y11;
		LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[l1];
		LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[l1];
		LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[l1];
		
		for (int i3 = l1; i3 <= nTot; i3++) 
		{
			i2+=1;
			LevelController.t_algorithm[i,i2]=t_algorithm_TOT[i3];
			LevelController.x_algorithm[i,i2]=x_algorithm_TOT[i3]+x00;
			LevelController.y_algorithm[i,i2]=y_algorithm_TOT[i3]+y11;
			LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[i3];
			LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[i3];
			LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[i3];
			
			
		}
		
		for (int i3 = 1; i3 <= l1-1; i3++) 
		{
			i2+=1;
			LevelController.t_algorithm[i,i2]=t_algorithm_TOT[i3];
			LevelController.x_algorithm[i,i2]=x_algorithm_TOT[i3]+x00;
			LevelController.y_algorithm[i,i2]=y_algorithm_TOT[i3]+y11;
			LevelController.rot_algorithm[i, i2]=rot_algorithm_TOT[i3];
			LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]]=rot_time_algorithm_TOT[i3];
			LevelController.isOff_algorithm[i,i2]=isOff_algorithm_TOT[i3];
		}
		
		
		
	}
	
	public void functionAfterDartCollisionToBlock()
	{
		Debug.Log("Move Left : ");
		// Only block 17 reacts, and a scene object named Block_17 must exist. Each hit adds 0.5 to
		// dx_block and tweens the block over 0.4 with spring easing to its base x minus the
		// running total, so from x = 1 successive hits send it to 0.5, 0, -0.5 and so on, while y
		// stays at its base.
		if(LevelController.collision_WoodNumber==n1)
		{
			GameObject B1 = GameObject.Find("Block_"+LevelController.collision_WoodNumber).gameObject;
			float L00 =0.5f;
			dx_block = dx_block + L00;
			
			float dtt = 0.4f;
			iTween.MoveTo(B1,iTween.Hash("position",new Vector3(LevelController.x_algorithm[LevelController.collision_WoodNumber,0]-dx_block,LevelController.y_algorithm[LevelController.collision_WoodNumber,0],0),"time",dtt,"easeType",iTween.EaseType.spring,"loopType",iTween.LoopType.none));
		}
		
	}
}
