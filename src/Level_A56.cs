/*
 * Sets up a level with six pins and one block that swings left and right around x = 0 at a fixed
 * height. The swing grows and then shrinks: the block starts at 0, alternates between +i*xd and
 * -i*xd for i = 1, 2, 3, then for i = 2, 1, and returns to 0. The Debug.Log calls print waypoint
 * indices and x values to the Unity console.
 */
using UnityEngine;

public class Level_A56 : MonoBehaviour
{
	 
	public void ReadLevel()
	{

		LevelController.numOfPins = 6;
		for (int i = 1; i <=LevelController.numOfPins; i++)
		{
			LevelController.dart_l1[i] = 1.1f;
			LevelController.dart_t1[i] = 0.3f;
			LevelController.dart_t2[i] = 0.05f;
			LevelController.dart_type[i] = 1;
			LevelController.dart_color[i] = 1;
			LevelController.dart_speed[i] = 1;
			
		}
	
		
		
		LevelController.numOfBlocks = 1;
		
		int j =1;
		LevelController.block_l1[j] = 4.5f;
		LevelController.block_t1[j] = 0.2f;
		LevelController.block_d1[j] = 5.5f;
		LevelController.block_color[j] = 1;
		LevelController.block_type[j] = 1;
		
		
		int ii;
		int n = 3;
		float wait_time = 0.8f;
		float size_x = 1.7f;
		float size_y = 1.7f;
		float dart_time = 0.2f;
		
		float xd = 0.75f;		
		
		float x0 = 1.0f;
		
		ii = 0;
		LevelController.x_algorithm[j, ii] = 0f;
		LevelController.y_algorithm[j,ii] = LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j, ii + LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		
		// That gives eleven segments: 2n from the growing loop, 2(n - 1) from the shrinking loop
		// and one final return. For n = 3 this is 6 + 4 + 1 = 11 = 4n - 1.
		LevelController.n_algorithm [j] = 4 * n - 1;
		
		for (int i = 1; i <= n; i++)
		{
			ii ++;
			
			
			// The first move, from 0 to +0.75, gets half the wait time (0.4). Every later move
			// uses 0.8 however far apart its ends are, so the block moves faster as the swing
			// widens.
			LevelController.t_algorithm[j, ii] = i == 1 ? wait_time/2 : wait_time;
			// With xd = 0.75, indices 1 to 6 get x values 0.75, -0.75, 1.5, -1.5, 2.25 and -2.25.
			LevelController.x_algorithm[j, ii] = i * xd;
			Debug.Log("j : " + ii + " xx : " + LevelController.x_algorithm[j,ii]);
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j];
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
			
			ii ++;
			LevelController.t_algorithm[j, ii] = wait_time;
			LevelController.x_algorithm[j, ii] = - i * xd;
			Debug.Log("j : " + ii + " xx : " + LevelController.x_algorithm[j,ii]);
			
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j];
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
		}
		
		// This loop starts at n - 1, so the widest pair (±2.25) is not repeated. Indices 7 to 10
		// get 1.5, -1.5, 0.75 and -0.75.
		for (int i = n-1; i >=1; i--)
		{
			ii ++;
			
			
			LevelController.t_algorithm[j, ii] = wait_time;
			LevelController.x_algorithm[j, ii] = i * xd;
			Debug.Log("j : " + ii + " xx : " + LevelController.x_algorithm[j,ii]);
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j];
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
			
			ii ++;
			LevelController.t_algorithm[j, ii] = wait_time;
			LevelController.x_algorithm[j, ii] = - i * xd;
			Debug.Log("j : " + ii + " xx : " + LevelController.x_algorithm[j,ii]);
			LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j];
			LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
			LevelController.rot_algorithm[j,ii] = 0;
		}
		
		// ii reaches 11 here, which matches n_algorithm[j]. The last move, from -0.75 back to 0,
		// gets half the wait time, like the first move.
		ii ++;
		Debug.Log(ii);
		LevelController.t_algorithm[j, ii] = wait_time/2;
		Debug.Log("j : " + ii + " xx : " + LevelController.x_algorithm[j,ii]);
		LevelController.x_algorithm[j, ii] = 0;
		LevelController.y_algorithm[j,ii] =  LevelController.ybase + LevelController.block_d1[j];
		LevelController.t_algorithm[j, ii+LevelController.n_algorithm[j]] = dart_time;
		LevelController.rot_algorithm[j,ii] = 0;
		

	}
	
}
