/*
 * Sets up seven pins and two blocks that follow the same three-row circuit at different phases.
 * Each row is swept from left to right in its own time: t1h at block_d1, t2h at block_d1 +
 * ymaxMove and t3h at block_d1 + 2 * ymaxMove. Between rows the block returns to the left edge in
 * ts1, which is nearly zero. A block can start t1 units into a row, and then that row's sweep is
 * split into two legs whose times are in proportion to distance, so the row keeps its full
 * duration.
 */
using UnityEngine;

public class Level_B22 : MonoBehaviour {
	
	public Level_B22() {}
	
	public void ReadLevel() {
		// When isEasyfiedLevel is set, both block lengths are scaled by 1.4.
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
		
		LevelController.numOfBlocks = 2 ;
		
		float t1, ts;
		
		int j = 1 ;
		LevelController.block_l1 [j] = 2.2f * adjustment;
		LevelController.block_t1 [j] = 0.2f ;
		LevelController.block_d1 [j] = 3.5f ; 
		LevelController.block_color [j]=1;
		LevelController.block_type [j]=1 ;
		LevelController.n_algorithm [j]=7 ;
		
		
		// j2 indexes waypoints 0 to 7; n_algorithm of 7 counts the legs, and point 7 is the same
		// as point 0.
		int j2 ;
		float t1h = 2;
		float t2h = 2.5f;
		float t3h = 3;
		float ts1 = 0.0001f ;
		
		// Each row spans x from -5.2 to 5.2, which is 10.4 units.
		float xmaxMove = 5.2f ;
		
		float ymaxMove = 1.7f ;
		
		j2 = 0 ;
		t1 = 1f;
		// ts is the time for t1 units at the bottom row's speed: 1 / 10.4 * 2 ≈ 0.192. The leg
		// from x -4.2 to 5.2 therefore takes t1h - ts ≈ 1.808, and the closing leg from -5.2 back
		// to -4.2 takes ts.
		ts = t1 / (2*xmaxMove) * t1h;
		
		LevelController.x_algorithm [j,j2]=-xmaxMove + t1 ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] ;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		j2++;
		LevelController.t_algorithm [j,j2]=t1h - ts;
		LevelController.x_algorithm [j,j2]=xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j];
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		// A near-zero leg moves the block to the left edge of the middle row, and the next leg
		// sweeps that row in t2h.
		LevelController.t_algorithm [j,j2]=ts1;
		LevelController.x_algorithm [j,j2]=-xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=t2h;
		LevelController.x_algorithm [j,j2]=xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + ymaxMove ;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		// Moves up to the top row, which is swept in t3h.
		LevelController.t_algorithm [j,j2]=ts1;
		LevelController.x_algorithm [j,j2]=-xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + 2*ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=t3h;
		LevelController.x_algorithm [j,j2]=xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + 2*ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		// Moves back to the bottom row's left edge; the next leg completes the split bottom sweep.
		LevelController.t_algorithm [j,j2]=ts1;
		LevelController.x_algorithm [j,j2]=-xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j];
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=ts;
		LevelController.x_algorithm [j,j2]=-xmaxMove + t1 ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] ;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		
		
		// The second block runs the same circuit but starts 8 units into the middle row instead of
		// 1 unit into the bottom row.
		j = j + 1 ;
		LevelController.block_l1 [j] = 1.5f * adjustment;
		LevelController.block_t1 [j] = 0.2f ;
		LevelController.block_d1 [j] = 3.5f ; 
		LevelController.block_color [j]=1;
		LevelController.block_type [j]=1 ;
		LevelController.n_algorithm [j]=7 ;
		
		
		
		ts1 = 0.0001f ;
		
		t1 = 8f ;
		// ts = 8 / 10.4 * 2.5 ≈ 1.923, the time for the first 8 units of the middle row. The
		// remaining 2.4 units to the right edge take t2h - ts ≈ 0.577.
		ts = t1 / (2 * xmaxMove) * t2h;
		
		j2 = 0 ;
		LevelController.x_algorithm [j,j2]=-xmaxMove + t1;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + ymaxMove ;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		j2++;
		LevelController.t_algorithm [j,j2]=t2h - ts;
		LevelController.x_algorithm [j,j2]=xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=ts1;
		LevelController.x_algorithm [j,j2]=-xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + 2*ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		// The top row then takes t3h and the bottom row t1h, the same per-row durations as the
		// first block.
		LevelController.t_algorithm [j,j2]=t3h;
		LevelController.x_algorithm [j,j2]=xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + 2*ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=ts1;
		LevelController.x_algorithm [j,j2]=-xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j];
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=t1h;
		LevelController.x_algorithm [j,j2]=xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j];
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		// Moves back to the middle row's left edge; the final leg of ts returns the block to its
		// start at x 2.8.
		LevelController.t_algorithm [j,j2]=ts1;
		LevelController.x_algorithm [j,j2]=-xmaxMove ;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + ymaxMove;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		j2++;
		LevelController.t_algorithm [j,j2]=ts;
		LevelController.x_algorithm [j,j2]=-xmaxMove + t1;
		LevelController.y_algorithm [j,j2]=LevelController.ybase + LevelController.block_d1 [j] + ymaxMove ;
		LevelController.t_algorithm [j,j2+LevelController.n_algorithm [j]]=ts1;
		LevelController.rot_algorithm [j,j2]=0 ;
		
		
		
	}
}
