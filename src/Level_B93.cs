/*
 * Configures a level with six identical darts and one block that traces a closed zigzag through
 * three rows. Each waypoint stores a position, a travel time into it, a rotation of zero, and a
 * second time value kept n_algorithm slots further along the same t_algorithm row. The last
 * waypoint equals the start point, so the path is closed.
 */
using UnityEngine;
public class Level_B93 : MonoBehaviour
{
	public Level_B93 ()
	{
	}
	public void ReadLevel()
	{
		LevelController.isFadeInFadeOutLevel=true;
		LevelController.numOfPins=6;
		for (int i = 1; i <= LevelController.numOfPins; i++) 
		{
			LevelController.dart_l1[i]=1.1f;
			LevelController.dart_t1[i]=0.3f;
			LevelController.dart_t2[i]=0.05f;
			LevelController.dart_type[i]=1;
			LevelController.dart_color[i]=1;
			LevelController.dart_speed[i]=1f;
			
		}
		
		LevelController.numOfBlocks=1;
		int i1=1;
		LevelController.block_l1[i1]=2.2f;
		LevelController.block_t1[i1]=0.2f;
		LevelController.block_d1[i1]=3.5f;
		LevelController.block_color[i1]=1;
		LevelController.block_type[i1]=1;
		LevelController.n_algorithm[i1]=8;
		
		// tPause serves both as the travel time of the short vertical steps and as the second time
		// of every waypoint; tMove is scaled per horizontal step to 0.78, 1.04 and 1.3.
		float tMove=1.3f;
		float tPause=0.2f;
		float xM=1.7f;
		float yM=1.7f;
		int i2 = 0;
		LevelController.x_algorithm[i1,i2]=-xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1];
		// Second time values go at index i2 + n_algorithm, so waypoints 0 to 8 use slots 8 to 16;
		// n_algorithm must be set before these writes and the row must hold at least 17 entries.
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove*0.6f;
		LevelController.x_algorithm[i1,i2]=xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;
		
		i2+=1;
		// Rows sit at ybase+3.5, 1.7 above it and 3.4 above it; the route runs the bottom row left
		// to right, goes up, runs the middle row right to left, goes up, runs the top row left to
		// right, drops to the middle, runs left, then drops back to the start at (-1.7,
		// ybase+3.5).
		LevelController.t_algorithm[i1,i2]=tPause;
		LevelController.x_algorithm[i1,i2]=xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+yM;
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;

		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove*0.8f;
		LevelController.x_algorithm[i1,i2]=-xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+yM;
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;

		i2+=1;
		LevelController.t_algorithm[i1,i2]=tPause;
		LevelController.x_algorithm[i1,i2]=-xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+2*yM;
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;

		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove;
		LevelController.x_algorithm[i1,i2]=xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+2*yM;
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;
		
		i2+=1;
		LevelController.t_algorithm[i1,i2]=tPause;
		LevelController.x_algorithm[i1,i2]=xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+1*yM;
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;

		i2+=1;
		LevelController.t_algorithm[i1,i2]=tMove*0.8f;
		LevelController.x_algorithm[i1,i2]=-xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1]+1*yM;
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;
		
		i2+=1;
		// Travel times over one loop add up to 0.78 + 0.2 + 1.04 + 0.2 + 1.3 + 0.2 + 1.04 + 0.2 =
		// 4.96.
		LevelController.t_algorithm[i1,i2]=tPause;
		LevelController.x_algorithm[i1,i2]=-xM;
		LevelController.y_algorithm[i1,i2]=LevelController.ybase+LevelController.block_d1[i1];
		LevelController.t_algorithm[i1,i2+LevelController.n_algorithm[i1]]=tPause;
		LevelController.rot_algorithm[i1, i2]=0f;

	}
}
