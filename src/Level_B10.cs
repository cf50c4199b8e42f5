using UnityEngine;

public class Level_B10 : MonoBehaviour
{
	public void ReadLevel ()
	{
		
		LevelController.numOfPins = 5;
		
		for (int j = 1; j <= LevelController.numOfPins; j++) {
			LevelController.dart_l1 [j] = 1.1f;	//ダートの長さ0.6<i<2.0を推奨
			LevelController.dart_t1 [j] = 0.3f;	//発射する間隔0.1<i<2.0  0.1*(n_dart-1)がケツ
			LevelController.dart_t2 [j] = 0.05f;	//発射する時間0.01<i<0.1
			LevelController.dart_type [j] = 1;	//使うダートのタイプ1,2,3,4
			LevelController.dart_color [j] = 1;	//ダートの色
			LevelController.dart_speed [j] = 1f;	//1でデフォ,1.1から1.9で加速、dart_t2も適切な値に変更すること
		}
		
		
		//動くブロックの定義
		LevelController.numOfBlocks = 1;
		int i = 1;
		LevelController.block_l1 [i] = 3.5f;  //horizontal length
		LevelController.block_t1 [i] = 0.2f;  //vertical length
		LevelController.block_d1 [i] = 7.5f;  //height of center of block
		LevelController.block_color [i] = 1;
		LevelController.block_type [i] = 1;  //form of block
		
		//algorithm
		LevelController.n_algorithm[i] = 5; //５つアルゴリズム行列要素（足し算ではない）
		
		// t0 is used as an x coordinate here, not a time: the block runs out to x = -5.5.
		float t0 = -5.5f;	//in this particular code, xN = t0, orbit is set to cross pin 
		// but t1 would have to be big to cross dart shooter in case of mode 2
		float t1 = 1.1f;
		int n;				//moving order
		n = 0;
		LevelController.x_algorithm[i, n] = 0f;									//基準のxN,yN,tNを設定する
		LevelController.y_algorithm[i, n] = LevelController.ybase + LevelController.block_d1 [i];
		
		n++;
		LevelController.t_algorithm[i, n] = t1;
		LevelController.x_algorithm[i, n] = t0;								//アルゴリズムを書く
		LevelController.y_algorithm[i, n] = LevelController.ybase + LevelController.block_d1 [i];	//y値固定してます
		
		n++;	//for broad movement need y to differ
		// Near-instant drop of 3 at the edge, so the horizontal return runs on a lower line.
		LevelController.t_algorithm[i, n] = 0.01f;
		LevelController.x_algorithm[i, n] = t0;
		LevelController.y_algorithm[i, n] = LevelController.ybase + LevelController.block_d1 [i] - 3f;
		
		n++;
		// Crosses the whole width of 11, twice the distance of the first leg, hence twice t1.
		LevelController.t_algorithm[i, n] = 2f * t1;										//移動時間
		LevelController.x_algorithm[i, n] = -t0;										//移動完了時の座標
		LevelController.y_algorithm[i, n] = LevelController.ybase + LevelController.block_d1 [i] - 3f;
		n++;
		LevelController.t_algorithm[i, n] = 0.01f;
		LevelController.x_algorithm[i, n] = -t0;
		LevelController.y_algorithm[i, n] = LevelController.ybase + LevelController.block_d1 [i];
		
		n++;
		LevelController.t_algorithm[i, n] = t1;
		LevelController.x_algorithm[i, n] = 0f;
		LevelController.y_algorithm[i, n] = LevelController.ybase + LevelController.block_d1 [i];	
		// so right now algorithm will be  ( t0, y1 ) ( t0, y2 ) ( -t0, y2 ) ( -t0, y1 ),
		//	y1 = LevelController.ybase + LevelController.block_d1 [i], y2 = LevelController.ybase + LevelController.block_d1 [i] - 3f;
		//first term is location of base (x1, yi) [given limit of moving box]
		//then makes a pair of two (x_algorithm, y_algorithm, t_algorithm)
		//where (x_algorithm[moving order], y_algorithm[moving order]) are coordination of next block
		
		//algorithm defined
	}	
}
