/*
 * Fills LevelController's static level tables with seven identical pins and one block on a closed
 * zigzag path. For each waypoint k it sets x, y and rotation, and t_algorithm[j,k] holds the time
 * of the leg that ends at k. The slot k plus n_algorithm in the same t_algorithm row gets a second
 * per-point time.
 */
using UnityEngine;

public class Level_B21 : MonoBehaviour {
	
	public Level_B21() {}
	
	public void ReadLevel() {
		// When isEasyfiedLevel is set, only the block length changes: 1.8 becomes 2.52.
		float adjustment = 1 ;
		if (LevelController.isEasyfiedLevel) {
			adjustment = 1.4f ;
		}
		
		LevelController.numOfPins = 7 ;
		
		for (int i=1 ; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1 [i] = 1.1f ;
			LevelController.dart_t1 [i] = 0.3f ;
			LevelController.dart_t2 [i] = 0.05f ;
			LevelController.dart_type [i] = 1 ;
			LevelController.dart_color [i] = 1 ;
			LevelController.dart_speed [i] = 1 ;
		}
		
		LevelController.numOfBlocks = 1 ;
		int j = 1 ;
		LevelController.block_l1 [j] = 1.8f * adjustment;
		LevelController.block_t1 [j] = 0.2f ;
		LevelController.block_d1 [j] = 6.5f ; 
		LevelController.block_color [j]=1;
		LevelController.block_type [j]=1 ;
		LevelController.n_algorithm [j]=4 ;
		
		LevelController.hasDouleTime = true;
		
		// Diagonal legs take t1 and vertical legs take ts.
		float t1 = 1.1f;
		float ts = 0.3f;
		
		float x2 = 1.4f ;
		float y2 = -3.5f;
		
		// The path goes from (1.4, top) to (-1.4, top - 3.5) in 1.1, up to (-1.4, top) in 0.3 with
		// rotation 180, diagonally to (1.4, top - 3.5) in 1.1, then up in 0.3 with rotation 0.
		// Here top is ybase + block_d1, which is 6.5.
		int k2;
		k2 = 0 ;
		LevelController.x_algorithm [j,k2]=x2 ;
		LevelController.y_algorithm [j,k2]=LevelController.ybase + LevelController.block_d1 [j] ;
		LevelController.t_algorithm [j,k2+LevelController.n_algorithm [j]]=ts;
		LevelController.rot_algorithm [j,k2]=0 ;
		
		k2++;
		LevelController.t_algorithm [j,k2]=t1;
		LevelController.x_algorithm [j,k2]=-x2 ;
		LevelController.y_algorithm [j,k2]=LevelController.ybase + LevelController.block_d1 [j] + y2 ;
		LevelController.t_algorithm [j,k2+LevelController.n_algorithm [j]]=ts;
		LevelController.rot_algorithm [j,k2]=0 ;
		
		k2++;
		LevelController.t_algorithm [j,k2]=ts;
		LevelController.x_algorithm [j,k2]=-x2 ;
		LevelController.y_algorithm [j,k2]=LevelController.ybase + LevelController.block_d1 [j] ;
		LevelController.t_algorithm [j,k2+LevelController.n_algorithm [j]]=ts;
		LevelController.rot_algorithm [j,k2]=180 ;
		
		k2++;
		LevelController.t_algorithm [j,k2]=t1;
		LevelController.x_algorithm [j,k2]=x2 ;
		LevelController.y_algorithm [j,k2]=LevelController.ybase + LevelController.block_d1 [j] + y2 ;
		LevelController.t_algorithm [j,k2+LevelController.n_algorithm [j]]=ts;
		LevelController.rot_algorithm [j,k2]=180 ;
		
		// This point repeats point 0, which closes the loop; n_algorithm of 4 counts the legs.
		k2++;
		LevelController.t_algorithm [j,k2]=ts;
		LevelController.x_algorithm [j,k2]=x2 ;
		LevelController.y_algorithm [j,k2]=LevelController.ybase + LevelController.block_d1 [j] ;
		LevelController.t_algorithm [j,k2+LevelController.n_algorithm [j]]=ts;
		LevelController.rot_algorithm [j,k2]=0 ;
		
		
		
	}
}
