/*
 * Defines a level with seven darts and two blocks that travel the same rectangle, x from -2 to 2
 * and y from ybase + 3.5 to ybase + 6.5, turning the same way. Each block has six path points:
 * index 0 holds only the start position, and indices 1–5 each pair a position with a time in
 * t_algorithm. Point 5 repeats the start, which closes the loop. Block 1 starts on the bottom edge
 * and block 2 on the top edge.
 */
using UnityEngine;

public class Level_A82 : MonoBehaviour {
    public void ReadLevel()
    {
        LevelController.numOfPins = 7;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.6f;
            LevelController.dart_t1[i] = 0.22f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1;
        }

        LevelController.numOfBlocks = 2;
        int num = 1;
        LevelController.block_l1[num] = 1.15f;
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 5;


        float t1 = 0.65f;
        float t2 = 0.3f;

        float pinRadius = 2;
        float rectY = 3;

        // Block 1 starts half its length plus 0.5 right of center: 1.15 / 2 + 0.5 = 1.075.
        float rectRadius = LevelController.block_l1[num] / 2 + 0.5f;
        // t3 scales t1 by the start's share of pinRadius: (1.075 / 2) × 0.65 ≈ 0.349. The first
        // move then takes t1 - t3 ≈ 0.301 and the last takes t1 + t3 ≈ 0.999, so the bottom edge
        // as a whole takes 2·t1 = 1.3 while the top edge takes t1 = 0.65.
        float t3 = (rectRadius / pinRadius) * t1;
        int n1 = 0;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        n1++;
        LevelController.t_algorithm[num, n1] = t1 - t3;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        n1++;
        LevelController.t_algorithm[num, n1] = t1;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        n1++;
        LevelController.t_algorithm[num, n1] = t1 + t3;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];

        // Block 2 starts on the top edge at x = 0.5 and heads left first. Here t3 = (0.5 / 2) ×
        // 0.65 = 0.1625, so its first move takes 0.8125 and its last 0.4875.
        num = 2;
        LevelController.block_l1[num] = 1;
        LevelController.block_t1[num] = 0.2f;
        // Copied from block 1, and both paths compute every y from block_d1, so changing block 1's
        // value shifts both.
        LevelController.block_d1[num] = LevelController.block_d1[1];
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 5;

        rectRadius = LevelController.block_l1[num] / 2;
        t3 = (rectRadius / pinRadius) * t1;
        n1 = 0;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        n1++;
        LevelController.t_algorithm[num, n1] = +t1 + t3;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        n1++;
        LevelController.t_algorithm[num, n1] = t1;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        n1++;
        LevelController.t_algorithm[num, n1] = t1 - t3;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;



    }
}
