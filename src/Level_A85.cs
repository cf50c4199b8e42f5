/*
 * Sets fifteen darts and three blocks of equal length that follow each other around an
 * upward-pointing triangle, with its top corner at (0, ybase + 6) and its lower corners at (±2.5,
 * ybase + 3.5). Each block has points 0–3, where point 0 is the start and point 3 repeats it, and
 * every move lasts t11 = 2. Each block starts at a different corner and all move in the same
 * order.
 */
using UnityEngine;

public class Level_A85 : MonoBehaviour {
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
        LevelController.n_algorithm[num] = 3;

        // y1 is the top corner's height and y2 the base height, so the top corner sits 2.5 above
        // the lower two.
        float y1 = 6;
        float y2 = 3.5f;
        LevelController.x_algorithm[num, 0] = 0;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = 2.5f;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = -2.5f;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = 0;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y1;

        // Block 2 starts at the lower-right corner and follows the same corner order.
        num = 2;

        // Length copied from block 1, so changing block 1's length resizes all three blocks.
        LevelController.block_l1[num] = LevelController.block_l1[1];
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 3;
        LevelController.x_algorithm[num, 0] = 2.5f;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = -2.5f;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = 0;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = 2.5f;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y2;

        // Block 3 starts at the lower-left corner; its d1 is set to 3.5 + 3 = 6.5.
        num = 3;

        LevelController.block_l1[num] = LevelController.block_l1[1];
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f + 3;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 3;
        LevelController.x_algorithm[num, 0] = -2.5f;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = 0;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = 2.5f;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = -2.5f;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y2;

    }
}
