/*
 * Sets up a level with five pins and one block that carries four pins from the start and moves
 * left and right at a fixed height, writing only to static LevelController tables.
 */
using UnityEngine;

public class Level_A10 : MonoBehaviour {

	public void ReadLevel() {
	  LevelController.numOfPins = 5;
        for (int i = 1; i <= LevelController.numOfPins; i++) {
            LevelController.dart_l1[i] = 1.0f;
            LevelController.dart_t1[i] = 0.30f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1f;
        }

        LevelController.numOfBlocks = 1;

        // Block 1 gets the block_Pins_Front settings: a count of four and a spacing of 0.7. Its t1
        // and t2 match the thrown pins, and its l is 1.10 against their 1.0.
        LevelController.block_Pins_Front_n[1] = 4;
        LevelController.block_Pins_Front_dis[1] = 0.7f;
        LevelController.block_Pins_Front_t1[1] = 0.30f;
        LevelController.block_Pins_Front_t2[1] = 0.05f;
        LevelController.block_Pins_Front_l[1] = 1.10f;

        LevelController.block_l1[1] = 3.0f;
        LevelController.block_t1[1] = 0.20f;
        LevelController.block_d1[1] = 5.5f;
        LevelController.block_color[1] = 1;
        LevelController.block_type[1] = 1;


        // These are the same waypoints as Level_A1 (x 0, +2.2, -2.2, 0 over 1.6, 3.2, 1.6), but
        // every y now sits at ybase + 5.5 because it is read from block_d1.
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
