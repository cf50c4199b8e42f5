/*
 * Sets fourteen darts and two blocks that circle the same rectangle, x from -2 to 2 and y from
 * ybase + 3.5 to ybase + 6.5, turning the same way. Block 1 starts on the bottom edge and block 2
 * on the top edge. Each block has path points 0–5. Point 0 is the start; points 1–5 each pair a
 * move time in t_algorithm with a position and a rotation target in rot_algorithm. Point 5 repeats
 * point 0 to close the loop.
 */
using UnityEngine;

public class Level_A83 : MonoBehaviour {
    public void ReadLevel()
    {
        LevelController.numOfPins = 14;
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

        // Block 1 starts at 1.15 / 2 + 0.5 = 1.075 right of center on the bottom edge.
        float rectRadius = LevelController.block_l1[num] / 2 + 0.5f;
        // t3 = (1.075 / 2) × 0.65 ≈ 0.349, so the short first move takes t1 - t3 ≈ 0.301 and the
        // long last move takes t1 + t3 ≈ 0.999.
        float t3 = (rectRadius / pinRadius) * t1;
        int n1 = 0;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        LevelController.rot_algorithm[num, n1] = 0;
        n1++;
        LevelController.t_algorithm[num, n1] = t1 - t3;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        LevelController.rot_algorithm[num, n1] = 0;
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        // Block 1's rotation target becomes 180 at both top corners and returns to 0 once it is
        // back on the bottom edge.
        LevelController.rot_algorithm[num, n1] = 180;
        n1++;
        LevelController.t_algorithm[num, n1] = t1;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        LevelController.rot_algorithm[num, n1] = 180;
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        LevelController.rot_algorithm[num, n1] = 0;
        n1++;
        LevelController.t_algorithm[num, n1] = t1 + t3;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        LevelController.rot_algorithm[num, n1] = 0;

        num = 2;
        LevelController.block_l1[num] = 1;
        LevelController.block_t1[num] = 0.2f;
        // Copied from block 1, so both blocks' y values follow block 1's d1.
        LevelController.block_d1[num] = LevelController.block_d1[1];
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 5;

        rectRadius = LevelController.block_l1[num] / 2;
        // Block 2 starts at x = 0.5 on the top edge: t3 = (0.5 / 2) × 0.65 = 0.1625, so its first
        // leftward move takes 0.8125 and its final return takes 0.4875.
        t3 = (rectRadius / pinRadius) * t1;
        n1 = 0;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        LevelController.rot_algorithm[num, n1] = 0;
        n1++;
        LevelController.t_algorithm[num, n1] = +t1 + t3;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        LevelController.rot_algorithm[num, n1] = 0;
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = -pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        // In block 2 the 180 targets sit on the two bottom corners, while its top-edge points keep
        // 0.
        LevelController.rot_algorithm[num, n1] = 180;
        n1++;
        LevelController.t_algorithm[num, n1] = t1;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num];
        LevelController.rot_algorithm[num, n1] = 180;
        n1++;
        LevelController.t_algorithm[num, n1] = t2;
        LevelController.x_algorithm[num, n1] = pinRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        LevelController.rot_algorithm[num, n1] = 0;
        n1++;
        LevelController.t_algorithm[num, n1] = t1 - t3;
        LevelController.x_algorithm[num, n1] = rectRadius;
        LevelController.y_algorithm[num, n1] = LevelController.ybase + LevelController.block_d1[num] + rectY;
        LevelController.rot_algorithm[num, n1] = 0;


    }
}
