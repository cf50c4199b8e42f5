/*
 * Sets up a one-pin level with two blocks of the same length at the same height, ybase+8. Block 1
 * swings around x -1.5, out to -4.2, across to 1.2 and back. Block 2 starts at 1.5 and is linked
 * to block 1 as its parent instead of getting its own path.
 */
using UnityEngine;

public class Level_B2 : MonoBehaviour
{
    public Level_B2()
    {

    }

    public void ReadLevel()
    {
        LevelController.numOfPins = 1;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 1.1f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
        }

        LevelController.numOfBlocks = 2;
        int i1;
        float xoff = -1.5f;

        //generate props for block 1, walking laser
        i1 = 1;
        float xrange = 2.7f;
        LevelController.block_l1[i1] = 2.7f;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 8f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 3;

        float cycle_time_max = 1.4f;
        // Keyframes are shifted by xoff, so -1.5 becomes the centre and the swing spans -4.2 to
        // 1.2. That is 5.4 units in 2.8 and 2.7 units in each 1.4 step.
        LevelController.x_algorithm[i1, 0] = 0.0f + xoff;
        LevelController.y_algorithm[i1, 0] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.t_algorithm[i1, 1] = cycle_time_max;
        LevelController.x_algorithm[i1, 1] = -xrange + xoff;
        LevelController.y_algorithm[i1, 1] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.t_algorithm[i1, 2] = 2 * cycle_time_max;
        LevelController.x_algorithm[i1, 2] = xrange + xoff;
        LevelController.y_algorithm[i1, 2] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.t_algorithm[i1, 3] = cycle_time_max;
        LevelController.x_algorithm[i1, 3] = 0.0f + xoff;
        LevelController.y_algorithm[i1, 3] = LevelController.ybase + LevelController.block_d1[i1];

        //generate props for block 2, walking laser
        i1 = 2;
        // Mirrors the offset to +1.5 for block 2's start, placing it 3 units to the right of block
        // 1's.
        xoff = -xoff;
        // Block 2 copies block 1's length and depth, so block 1 must be filled first.
        LevelController.block_l1[i1] = LevelController.block_l1[1];
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = LevelController.block_d1[1];
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as parent block motion
        LevelController.n_algorithm[i1] = 3;
        LevelController.x_algorithm[i1, 0] = 0.0f + xoff;
        LevelController.y_algorithm[i1, 0] = LevelController.ybase + LevelController.block_d1[i1];
        // Only keyframe 0 is written for block 2; its t slots and later x and y slots are left as
        // they are. It is tied to block 1 through this parent number.
        LevelController.block_parentBlockNumber[i1] = 1;
    }

}
