/*
 * Fills LevelController with a level of five pin slots and two blocks. Block 1 swings through x 0,
 * 2.2, -2.2 and 0 at ybase+6. Block 2, at ybase+4, carries two front pins and sweeps from -3.8 to
 * 3.8 before jumping back almost instantly. The easier variant scales both block lengths by 1.3
 * and slows block 2's sweep from 1.6 to 2.
 */
using UnityEngine;

public class Level_B16 : MonoBehaviour
{
    public Level_B16()
    {

    }

    public void ReadLevel()
    {
        Debug.Log("Reading 61");
        // Reset first so the += below counts from zero rather than from the value left by the
        // previous level.
        LevelController.numOfPins = 0;
        int n1;
        float blockLengthScale = 1f;
        if(LevelController.isEasyfiedLevel){
            blockLengthScale = 1.3f;
        }

        n1 = 4;
        LevelController.numOfPins += n1;
        // Runs from 0 through 4 inclusive, so five slots get dart values, index 0 included.
        for (int i = LevelController.numOfPins - n1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 1.1f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
        }

        //block 1
        LevelController.numOfBlocks = 2;
        int i1, j1;
        float dis_y, cycle_time, delx, t1;

        i1 = 1;     // block number
        LevelController.block_l1[i1] = 1.5f*blockLengthScale;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 4f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 3;
        // dis_y lifts block 1 two units above its block_d1 of 4, so its keyframes sit at ybase+6
        // while block 2 stays at ybase+4.
        dis_y = 2.0f;
        cycle_time = 0.7f;
        delx = 2.2f;
        j1 = 0;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
        j1 = j1 + 1;
        // Step times 0.7, 1.4 and 0.7 follow the distances 2.2, 4.4 and 2.2, so the swing runs at
        // one speed.
        LevelController.t_algorithm[i1, j1] = cycle_time;
        LevelController.x_algorithm[i1, j1] = delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = 2 * cycle_time;
        LevelController.x_algorithm[i1, j1] = -delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_time;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
        
        //block 2
        i1 = 2;     // block number
        LevelController.block_l1[i1] = 1.25f*blockLengthScale;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 4f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 2;
        dis_y = 0.0f;
        cycle_time = 1.6f;
        if(LevelController.isEasyfiedLevel){
            cycle_time = 2f;
        }
        delx = 3.8f;
        LevelController.block_Pins_Front_n[i1] = 2;
        // The two pins are spaced by the length minus 0.3: 1.25-0.3 = 0.95 normally, and 1.625-0.3
        // = 1.325 in the easier variant.
        LevelController.block_Pins_Front_dis[i1] = LevelController.block_l1[i1] - 0.3f;
        LevelController.block_Pins_Front_t1[i1] = 0.3f;
        LevelController.block_Pins_Front_t2[i1] = 0.05f;
        LevelController.block_Pins_Front_l[i1] = 1.1f;
        j1 = 0;
        LevelController.x_algorithm[i1, j1] = -delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_time;
        LevelController.x_algorithm[i1, j1] = delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
        j1 = j1 + 1;
        // This near-zero step resets block 2 from 3.8 to -3.8 at once, so each pass covers 7.6
        // units in one cycle_time.
        t1 = 0.0001f;
        LevelController.t_algorithm[i1, j1] = t1;
        LevelController.x_algorithm[i1, j1] = -delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + dis_y;
    }
}
