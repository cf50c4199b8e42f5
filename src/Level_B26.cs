/*
 * Configures one block on a closed five-leg triangular path. It turns to rotation 180 in place at
 * the lower right corner, climbs to the apex, descends to the lower left corner, turns back to 0
 * there, and then crosses the base to its start.
 */
using UnityEngine;

public class Level_B26 : MonoBehaviour {
	
	public Level_B26() {}
	
	public void ReadLevel() {
		float adjustment = 1 ;
		if (LevelController.isEasyfiedLevel) {
			adjustment = 1.25f ;
		}
		
		
		
		// Clears the controller's fade in and fade out flag for this level.
		LevelController.isFadeInFadeOutLevel = false;
		
		LevelController.numOfPins = 8 ;
		
		for (int i=1 ; i<=LevelController.numOfPins ; i++) {
			LevelController.dart_l1 [i] = 1f ;
			LevelController.dart_t1 [i] = 0.3f ;
			LevelController.dart_t2 [i] = 0.05f ;
			LevelController.dart_type [i] = 1 ;
			LevelController.dart_color [i] = 1 ;
			LevelController.dart_speed [i] = 1 ;
		}
		
		int i1 = 1 ;
		LevelController.numOfBlocks = 1 ;
		LevelController.block_l1 [1] = 1.8f *adjustment ;
		LevelController.block_t1 [1] = 0.2f ;
		LevelController.block_d1 [1] = 7f ; 
		LevelController.block_color [1]=1;
		LevelController.block_type [1]=1 ;
		LevelController.n_algorithm [1]=5 ;
		
		int i2 = 0 ;
		float t1 = 1.2f;
		float x1 = -2.1f ;
		float y1 = -3.5f;
		// l1 is the length of each slanted side: sqrt(2.1² + 3.5²) ≈ 4.08.
		float l1 = Mathf.Sqrt(Mathf.Pow(x1,2) + Mathf.Pow(y1,2)) ;
		
		LevelController.x_algorithm [i1,i2] = -x1 ;
		LevelController.y_algorithm [i1,i2] = LevelController.ybase + LevelController.block_d1 [i1] + y1 ;
		LevelController.rot_algorithm [i1,i2]=0;
		i2++ ;
		// This 0.2 leg has no change in position; only the rotation changes during it.
		LevelController.t_algorithm [i1,i2]=0.2f;
		LevelController.x_algorithm [i1,i2] = -x1 ;
		LevelController.y_algorithm [i1,i2] = LevelController.ybase + LevelController.block_d1 [i1] + y1 ;
		LevelController.rot_algorithm [i1,i2] = 180;
		i2++ ;
		LevelController.t_algorithm [i1,i2]=t1;
		LevelController.x_algorithm [i1,i2] = 0;
		LevelController.y_algorithm [i1,i2] = LevelController.ybase + LevelController.block_d1 [i1] ;
		LevelController.rot_algorithm [i1,i2]=180 ;
		i2++ ;
		LevelController.t_algorithm [i1,i2]=t1;
		LevelController.x_algorithm [i1,i2] = x1 ;
		LevelController.y_algorithm [i1,i2] = LevelController.ybase + LevelController.block_d1 [i1] + y1 ;
		LevelController.rot_algorithm [i1,i2]=180 ;
		i2++ ;
		LevelController.t_algorithm [i1,i2]=0.2f;
		LevelController.x_algorithm [i1,i2] = x1 ;
		LevelController.y_algorithm [i1,i2] = LevelController.ybase + LevelController.block_d1 [i1] + y1 ;
		LevelController.rot_algorithm [i1,i2]=0 ;
		i2++ ;
		// The base is 2 * 2.1 = 4.2 long. At the slanted legs' speed of l1 / t1 it takes 1.2 /
		// 4.08 * 4.2 ≈ 1.23.
		LevelController.t_algorithm [i1,i2]=t1 / l1 * 2 * Mathf.Abs(x1);
		LevelController.x_algorithm [i1,i2] = -x1 ;
		LevelController.y_algorithm [i1,i2] = LevelController.ybase + LevelController.block_d1 [i1] + y1 ;
		LevelController.rot_algorithm [i1,i2]=0;
	}
}
