/*
 * Sets up a level with five identical pins and one block moving left and right at a fixed height,
 * by writing only to static LevelController tables.
 */
using UnityEngine;

public class Level_A1 : MonoBehaviour {

	public void ReadLevel() {
	LevelController.numOfPins = 5;
        // Pin tables are 1-based: slots 1 to numOfPins are written and slot 0 is left untouched.
        for (int i = 1; i <= LevelController.numOfPins; i++) {
            LevelController.dart_l1[i] = 1.0f;
            LevelController.dart_t1[i] = 0.30f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1f;
        }

        LevelController.numOfBlocks = 1;
        LevelController.block_l1[1] = 3.0f;
        LevelController.block_t1[1] = 0.20f;
        LevelController.block_d1[1] = 3.5f;
        LevelController.block_color[1] = 1;
        LevelController.block_type[1] = 1;

        // Slot 0 is the start point and slots 1 to 3 are the waypoints. x runs 0, +2.2, -2.2, 0
        // with times 1.6, 3.2, 1.6, so each time is its x distance (2.2, 4.4, 2.2) divided by
        // 1.375. Every y is ybase plus block_d1.
        LevelController.n_algorithm[1] = 3;
        LevelController.x_algorithm[1, 0] = 0.0f;
        LevelController.y_algorithm[1, 0] = LevelController.ybase + LevelController.block_d1[1];
        LevelController.t_algorithm[1, 1] = 1.6f;
        LevelController.x_algorithm[1, 1] = +2.2f;
        LevelController.y_algorithm[1, 1] = LevelController.ybase + LevelController.block_d1[1];
        LevelController.t_algorithm[1, 2] = 3.2f;
        LevelController.x_algorithm[1, 2] = -2.2f;
        LevelController.y_algorithm[1, 2] = LevelController.ybase + LevelController.block_d1[1];
        LevelController.t_algorithm[1, 3] = 1.6f;
        LevelController.x_algorithm[1, 3] = 0.0f;
        LevelController.y_algorithm[1, 3] = LevelController.ybase + LevelController.block_d1[1];
	}
}
