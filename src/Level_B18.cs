/*
 * Lays out six pins and three stacked blocks that each sweep from x -4.5 to 4.5 and then snap
 * back. The blocks sit 1.5 apart, at ybase+4, ybase+5.5 and ybase+7. Each higher block is longer
 * and faster, with sweeps of 3.0, 2.6 and 2.2 time units. Only the lowest block carries front
 * pins.
 */
using UnityEngine;

public class Level_B18 : MonoBehaviour
{

    public Level_B18()
    {

    }

    public void ReadLevel()
    {
        LevelController.numOfPins = 6;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.9f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
        }

        //block 1
        LevelController.numOfBlocks = 3;
        int i1, j1;
        float cycle_time;
        float y_base_stationary;
        float cycle_time_stationary;
        float delx_rot;

        //RowWise replication
        delx_rot = 1.5f;
        // Rows follow block_d1 = 2.5 + i1*1.5, so blocks 1, 2 and 3 get 4.0, 5.5 and 7.0; delx_rot
        // serves as the row spacing here.
        y_base_stationary = 2.5f;

        //First row of blocks
        i1 = 1;
        float blockScaleX = 1f;
        if(LevelController.isEasyfiedLevel){
            // The easier variant widens all three blocks by 1.3.
            blockScaleX = 1.3f;
        }
        LevelController.block_l1[i1] = 1.2f*blockScaleX;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = y_base_stationary + i1*delx_rot;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 2;
        LevelController.block_Pins_Front_n[i1] = 2;
        // Two front pins spaced 1.0, set on block 1 only.
        LevelController.block_Pins_Front_dis[i1] = 1.0f;
        LevelController.block_Pins_Front_t1[i1] = 0.3f;
        LevelController.block_Pins_Front_t2[i1] = 0.05f;
        LevelController.block_Pins_Front_l[i1] = 0.9f;
        cycle_time = 1.5f;
        float cycle_time_max = 4.5f;
        cycle_time_stationary = 0.0f;
        float deltCycle_time_stationary = cycle_time_stationary/cycle_time_max*cycle_time;
        j1 = 0;
        // cycle_time_max serves as the x extent of the sweep here, not as a time.
        LevelController.x_algorithm[i1, j1] = -cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        // The whole 9-unit sweep takes 2*cycle_time, 3.0 for block 1. The 0.0001 step after it
        // returns the block to -4.5 at once.
        LevelController.t_algorithm[i1, j1] = 2 * cycle_time;
        LevelController.x_algorithm[i1, j1] = cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = 0.0001f;
        LevelController.x_algorithm[i1, j1] = -cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];

        //Second one
        i1 = 2;
        LevelController.block_l1[i1] = 1.38f*blockScaleX;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = y_base_stationary + i1*delx_rot;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 2;
        cycle_time = 1.3f;
        cycle_time_stationary = 0.6f;
        deltCycle_time_stationary = cycle_time_stationary/cycle_time_max*cycle_time;
        j1 = 0;
        LevelController.x_algorithm[i1, j1] = -cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = 2 * cycle_time;
        LevelController.x_algorithm[i1, j1] = cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = 0.0001f;
        LevelController.x_algorithm[i1, j1] = -cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];

        i1 = 3;
        // Length is 1.2*1.3 = 1.56, scaled again by blockScaleX in the easier variant.
        LevelController.block_l1[i1] = 1.2f*1.3f*blockScaleX;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = y_base_stationary + i1*delx_rot;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 2;
        cycle_time = 1.1f;
        cycle_time_stationary += cycle_time_stationary;
        deltCycle_time_stationary = cycle_time_stationary/cycle_time_max*cycle_time;
        j1 = 0;
        LevelController.x_algorithm[i1, j1] = -cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        // 2*1.1 = 2.2 per sweep, the fastest of the three blocks.
        LevelController.t_algorithm[i1, j1] = 2 * cycle_time;
        LevelController.x_algorithm[i1, j1] = cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = 0.0001f;
        LevelController.x_algorithm[i1, j1] = -cycle_time_max;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
    }
}
