/*
 * Sets fifteen darts and three blocks of equal length that follow each other around one triangle,
 * with the lower corner at (0, ybase + 3.5) and the upper corners at (±2.5, ybase + 6.5). Each
 * block has points 0–3, where point 0 is its start and point 3 repeats it, and every move lasts
 * t11 = 2. The blocks start one corner apart and move in the same order, so their spacing stays
 * the same.
 */
using UnityEngine;

public class Level_A84 : MonoBehaviour {
    public void ReadLevel()
    {
        LevelController.numOfPins = 15;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.6f;
            LevelController.dart_t1[i] = 0.22f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1;

        }

        // Duration shared by every move of every block.
        float t11 = 2;

        LevelController.numOfBlocks = 3;
        int num = 1;

        LevelController.block_l1[num] = 1.3f;
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        // Three timed moves per block, at t_algorithm indices 1–3; index 0 gets only a start
        // position.
        LevelController.n_algorithm[num] = 3;

        float y1 = 3.5f;
        LevelController.x_algorithm[num, 0] = 0;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = 2.5f;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y1 + 3;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = -2.5f;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y1 + 3;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = 0;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y1;

        // Block 2 runs the same corner order, starting from the upper-right corner.
        num = 2;

        // Length copied from block 1, so changing block 1's length resizes all three blocks.
        LevelController.block_l1[num] = LevelController.block_l1[1];
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 3;
        LevelController.x_algorithm[num, 0] = 2.5f;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y1 + 3;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = -2.5f;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y1 + 3;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = 0;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = 2.5f;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y1 + 3;

        // Block 3 starts at the upper-left corner, and its d1 is 3.5 + 3 = 6.5, that corner's
        // height above ybase.
        num = 3;

        LevelController.block_l1[num] = LevelController.block_l1[1];
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f + 3;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 3;
        LevelController.x_algorithm[num, 0] = -2.5f;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y1 + 3;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = 0;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = 2.5f;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y1 + 3;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = -2.5f;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y1 + 3;

    }
}
