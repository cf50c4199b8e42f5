/*
 * Configures one level by writing straight into LevelController's static arrays: a dart count with
 * identical dart sizes, then two blocks that slide back and forth along horizontal waypoint paths.
 * ReadLevel sets every count it uses, so values left by an earlier level do not add to this one.
 */
using UnityEngine;
public class Level_B92 : MonoBehaviour
{
	public Level_B92 ()
	{
	}
	public void ReadLevel()
	{
		// Reset to zero before the += below, so the final count equals PinPerDart (8, or 7 on the
		// easier variant) instead of growing from a previous level's count.
		LevelController.numOfPins=0;
		LevelController.isFadeInFadeOutLevel=true;
		int PinPerDart=8;
		if (LevelController.isEasyfiedLevel)
		{
			PinPerDart = 7;
		}
		
		LevelController.numOfPins += PinPerDart;
		for (int i = LevelController.numOfPins-PinPerDart; i <= LevelController.numOfPins; i++) 
		{
			LevelController.dart_l1[i]=1.1f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1f;
			
		}

		LevelController.numOfBlocks=2;
		int i1=1;
		float L1=2.5f;
		float DY1=2f;
		float y11 = 2.2f;
		LevelController.block_l1[i1]=L1;
		LevelController.block_t1[i1]=0.2f;
		LevelController.block_d1[i1]=4f;
		LevelController.block_color[i1]=1;
		LevelController.block_type[i1]=1;
		LevelController.n_algorithm[i1]=3;
		float tMove=1.4f;
		int i2 = 0;
		LevelController.x_algorithm[i1,i2]=0f;
		// Waypoint 0 is the start point; waypoints 1 to 3 each pair a travel time with a target x,
		// giving 0 → 2.2 → -2.2 → 0 at height ybase+6 (block_d1 4 plus DY1 2), a cycle of 1.4 +
		// 2.8 + 1.4 = 5.6.
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove;
		LevelController.x_algorithm[i1,i2]=y11;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=2*tMove;
		LevelController.x_algorithm[i1,i2]=-y11;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove;
		LevelController.x_algorithm[i1,i2]=0f;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;


		// The second block is half as long and uses half the step time (0.7) over the same x
		// range, so its 2.8 cycle runs twice per cycle of the first; DY1 of 0 puts it at ybase+4,
		// two units lower.
		i1=2;
		DY1=0f;
		y11 = 2.2f;
		LevelController.block_l1[i1]=1.25f;
		LevelController.block_t1[i1]=0.2f;
		LevelController.block_d1[i1]=4f;
		LevelController.block_color[i1]=1;
		LevelController.block_type[i1]=1;
		LevelController.n_algorithm[i1]=3;
		tMove=0.7f;
		i2 = 0;
		LevelController.x_algorithm[i1,i2]=0f;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove;
		LevelController.x_algorithm[i1,i2]=y11;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=2*tMove;
		LevelController.x_algorithm[i1,i2]=-y11;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove;
		LevelController.x_algorithm[i1,i2]=0f;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+DY1;
				
	}
}
