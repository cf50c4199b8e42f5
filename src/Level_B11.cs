using UnityEngine;

public class Level_B11 : MonoBehaviour
{
	public void ReadLevel ()
	{
		
		LevelController.numOfPins = 7;
		
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 1.0f;	//ダートの長さ0.6<i<2.0を推奨
			LevelController.dart_t1 [i] = 0.3f;	//発射する間隔0.1<i<2.0  0.1*(n_dart-1)がケツ
			LevelController.dart_t2 [i] = 0.05f;	//発射する時間0.01<i<0.1
			LevelController.dart_type [i] = 1;	//使うダートのタイプ1,2,3,4
			LevelController.dart_color [i] = 1;	//ダートの色
			LevelController.dart_speed [i] = 1f;	//1でデフォ,1.1から1.9で加速、dart_t2も適切な値に変更すること
			// Resets each dart's timer when the level loads.
			LevelController.dart_timer[i] = 0;
		}

		//動くブロックの定義
		LevelController.numOfBlocks = 1;
		int i1 = 1;
		LevelController.block_l1 [i1] = 2f;  //horizontal length
		LevelController.block_t1 [i1] = 0.2f;  //vertical length
		LevelController.block_d1 [i1] = 4.5f;  //height of center of block
		LevelController.block_color [i1] = 1;
		LevelController.block_type [i1] = 1;  //form of block
		
		//algorithm
		LevelController.n_algorithm[i1] = 5; //５つアルゴリズム行列要素（足し算ではない）
		float t0 = 0.8f;
		if (LevelController.isEasyfiedLevel) {
			t0 = 0.95f;
			// The easier variant also widens the block from 2 to 2.4.
			LevelController.block_l1 [i1] = 2.4f; //only because this particular level, works always
		}

		// Short vertical steps; keep at least 0.3 so the jump does not look abrupt.
		float t0b = 0.3f; //for t1 at first move, for not mysterious, make them at least 0.3f
		float x0 = 2f; //in this particular code, xN = -x0 (so -xN inserted among next a few rows)

		LevelController.x_algorithm[i1, 0] = 0f;
		LevelController.y_algorithm[i1, 0] = LevelController.ybase + LevelController.block_d1 [i1];
		LevelController.rot_algorithm [i1, 0] = 0f;
		// Half-span time; the full crossing at step 3 takes 2*t0 for the same speed.
		LevelController.t_algorithm[i1, 1] = t0;
		
		LevelController.x_algorithm[i1, 1] = x0; //(-1)*xN making t0b specific n=2 to more distinctive, (offhand if n=2 for duplicate, might work poorly)
		LevelController.y_algorithm[i1, 1] = LevelController.ybase + LevelController.block_d1 [i1];
		LevelController.rot_algorithm [i1, 1] = 0f;
		LevelController.t_algorithm[i1, 2] = t0b;
		
		LevelController.x_algorithm[i1, 2] = x0;
		// Rises 2.5 above the base line, flipped, for the return pass.
		LevelController.y_algorithm[i1, 2] = LevelController.ybase + LevelController.block_d1 [i1] + 2.5f;
		LevelController.rot_algorithm [i1, 2] = 180f;
		LevelController.t_algorithm[i1, 3] = 2f*t0;
		
		LevelController.x_algorithm[i1, 3] = -x0; //(-1)*xN making t0b specific n=4
		LevelController.y_algorithm[i1, 3] = LevelController.ybase + LevelController.block_d1 [i1] + 2.5f;
		LevelController.rot_algorithm [i1, 3] = 180f;
		LevelController.t_algorithm[i1, 4] = t0b; //(-1)*xN making t0b specific n=4 to more distinctive

		LevelController.x_algorithm[i1, 4] = -x0;
		LevelController.y_algorithm[i1, 4] = LevelController.ybase + LevelController.block_d1 [i1]; //y1
		LevelController.rot_algorithm [i1, 4] = 0f;
		LevelController.t_algorithm[i1, 5] = t0;
		
		// Ends at the start point so the path can repeat without a jump.
		LevelController.x_algorithm[i1, 5] = 0;
		LevelController.y_algorithm[i1, 5] = LevelController.ybase + LevelController.block_d1 [i1]; //y1
		LevelController.rot_algorithm [i1, 5] = 0f;


		//first term is location of base (x1, yi) [given limit of moving box]
		//then makes a pair of two (x_algorithm, y_algorithm, t_algorithm)
		//where (x_algorithm[moving order], y_algorithm[moving order]) are coordination of next block
	}	

}
