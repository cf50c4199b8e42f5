/*
 * Loads a level with five identical darts and one block that swings horizontally at a fixed
 * height. Its three-step path is written straight into LevelController, starting at slot 0.
 */
using UnityEngine;

public class Level_B1 : MonoBehaviour
{
	public void ReadLevel ()
	{
		
		LevelController.numOfPins = 5;
		
		for (int i = 1; i <= LevelController.numOfPins; i++) {
			LevelController.dart_l1 [i] = 1.1f;	//ダートの長さ0.6<i<2.0を推奨
			LevelController.dart_t1 [i] = 0.3f;	//発射する間隔0.1<i<2.0  0.1*(n_dart-1)がケツ
			LevelController.dart_t2 [i] = 0.05f;	//発射する時間0.01<i<0.1
			LevelController.dart_type [i] = 1;	//使うダートのタイプ1,2,3,4
			LevelController.dart_color [i] = 1;	//ダートの色
			LevelController.dart_speed [i] = 1f;	//1でデフォ,1.1から1.9で加速、dart_t2も適切な値に変更すること
		}
		
		
		//動くブロックの定義
		LevelController.numOfBlocks = 1;
		int i1 = 1;
		LevelController.block_l1 [i1] = 3.5f;  //horizontal length
		LevelController.block_t1 [i1] = 0.2f;  //vertical length
		LevelController.block_d1 [i1] = 4.5f;  //height of center of block
		LevelController.block_color [i1] = 1;
		LevelController.block_type [i1] = 1;  //form of block
		
		//algorithm
		LevelController.n_algorithm[i1] = 3; //３つアルゴリズム行列要素（足し算ではない）

		float t0 = 1.4f;	//時間が短くなると引っかからなくなってしまう・仕様です
		
		// Slot 0 holds the start point. t_algorithm[i1, k] is the time to move from point k-1 to
		// point k, so time indices run one ahead of the point they lead to.
		LevelController.x_algorithm[i1, 0] = 0f;									//基準のxN,yN,tNを設定する
		LevelController.y_algorithm[i1, 0] = LevelController.ybase + LevelController.block_d1 [i1];
		LevelController.t_algorithm[i1, 1] = t0;
		
		LevelController.x_algorithm[i1, 1] = -1.8f;								//アルゴリズムを書く
		LevelController.y_algorithm[i1, 1] = LevelController.ybase + LevelController.block_d1 [i1];	//y値固定してます
		// Moving 3.6 units in 2*t0 = 2.8 keeps the same speed as the 1.8-unit legs that take t0 =
		// 1.4, about 1.29 units per time unit, over a 5.6 cycle.
		LevelController.t_algorithm[i1, 2] = 2f*t0;										//移動時間
		
		LevelController.x_algorithm[i1, 2] = 1.8f;										//移動完了時の座標
		LevelController.y_algorithm[i1, 2] = LevelController.ybase + LevelController.block_d1 [i1];
		LevelController.t_algorithm[i1, 3] = t0;
		
		LevelController.x_algorithm[i1, 3] = 0f;
		LevelController.y_algorithm[i1, 3] = LevelController.ybase + LevelController.block_d1 [i1];
				
		//algorithm defined
	}	
}
