/*
 * Sets hasDouleTime, fourteen darts and three blocks that run around one triangle, with the lower
 * corner at (0, ybase + 3.5) and the upper corners at (±2.5, ybase + 6.5); each block starts one
 * corner further along. Every block has points 0–3, with moves of t11 = 1.8 stored at t_algorithm
 * indices 1–3. Each point also gets a rotation target in rot_algorithm and a rotation time t8 =
 * 0.3, stored further along the same t_algorithm row. The loop counter tracks which point's
 * rotation values are being written and is reset to 0 before each block.
 */
using UnityEngine;

public class Level_A86 : MonoBehaviour {
    public void ReadLevel()
    {
        LevelController.hasDouleTime = true;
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

        float t11 = 1.8f;

        LevelController.numOfBlocks = 3;
        int num = 1;

        LevelController.block_l1[num] = 1f;
        LevelController.block_t1[num] = 0.2f;
        LevelController.block_d1[num] = 3.5f;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 3;

        float y1 = 3.5f;
        float y2 = 6.5f;

        // Rotation time given to every point of every block.
        float t8 = 0.3f;

        int loop;



        loop = 0;
        LevelController.x_algorithm[num, 0] = 0;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y1;

        // Rotation times go to column loop + n_algorithm, so points 0–3 use columns 3–6. Column 3
        // is also where the third move's time is written, and that t11 write comes later, so the
        // move keeps 1.8. Placing the index-3 move time above this line would leave 0.3 there
        // instead.
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;
        loop++;

        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = 2.5f;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;
        loop++;

        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = -2.5f;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        // Block 1's rotation target is 180 only at the upper-left corner and back to 0 when it
        // returns to its start.
        LevelController.rot_algorithm[num, loop] = 180;
        loop++;

        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = 0;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;


        // Reset so the next block's rotation entries start again at point 0, column 3.
        loop = 0;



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
        // As in block 1, this writes column 3, which the later index-3 move time replaces with
        // t11.
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;
        loop++;

        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = -2.5f;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        // Block 2 holds 180 only at its point 1, the upper-left corner.
        LevelController.rot_algorithm[num, loop] = 180;
        loop++;

        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = 0;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;
        loop++;

        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = 2.5f;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;

        loop = 0;

        num = 3;

        LevelController.block_l1[num] = LevelController.block_l1[1];
        LevelController.block_t1[num] = 0.2f;
        // d1 is 3.5 + 3 = 6.5, the height above ybase of this block's upper-left start corner.
        LevelController.block_d1[num] = 3.5f + 3;
        LevelController.block_color[num] = 1;
        LevelController.block_type[num] = 1;
        LevelController.n_algorithm[num] = 3;
        LevelController.x_algorithm[num, 0] = -2.5f;
        LevelController.y_algorithm[num, 0] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;
        loop++;
        LevelController.t_algorithm[num, 1] = t11;
        LevelController.x_algorithm[num, 1] = 0;
        LevelController.y_algorithm[num, 1] = LevelController.ybase + y1;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        // Block 3 holds 180 at its points 1 and 2, the lower corner and the upper-right corner,
        // and 0 at its start and end.
        LevelController.rot_algorithm[num, loop] = 180;
        loop++;
        LevelController.t_algorithm[num, 2] = t11;
        LevelController.x_algorithm[num, 2] = 2.5f;
        LevelController.y_algorithm[num, 2] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 180;
        loop++;
        LevelController.t_algorithm[num, 3] = t11;
        LevelController.x_algorithm[num, 3] = -2.5f;
        LevelController.y_algorithm[num, 3] = LevelController.ybase + y2;
        LevelController.t_algorithm[num, loop + LevelController.n_algorithm[num]] = t8;
        LevelController.rot_algorithm[num, loop] = 0;


    }
}
