/*
 * Sets up eight pins and two blocks that bounce between x 2.5 and -2.5 at the same speed, block 1
 * at ybase+5.8 and block 2 at ybase+3.5. Block 1 starts 1.4 units along the path from where block
 * 2 starts. Its first step time is shortened and its last lengthened so that its speed stays even.
 */
using UnityEngine;

public class Level_B14 : MonoBehaviour
{

    public Level_B14()
    {

    }

    public void ReadLevel()
    {
        float blockLengthScale = 1.0f;
        // In the easier variant both block lengths grow by 1.4 times, because block 2 copies block
        // 1's length.
        if(LevelController.isEasyfiedLevel){
            blockLengthScale = 1.4f;
        }
        
        LevelController.numOfPins = 8;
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
        LevelController.numOfBlocks = 2;
        int i1, j1;
        float cycle_time, delx;
        
        i1 = 1;     // block number
        LevelController.block_l1[i1] = 1.7f*blockLengthScale;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 5.8f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 3;
        cycle_time = 1.3f;
        delx = 2.5f;
        float tTraveScale = 1.4f;
        // Time to cover the starting offset at the block's speed of 2.5 per 1.3 is 1.4/2.5*1.3 =
        // 0.728. The first step then takes 1.3-0.728 = 0.572 for 1.1 units and the last takes
        // 1.3+0.728 = 2.028 for 3.9 units. Both work out to about 1.92 units per time, matching 5
        // units in 2.6.
        float deltTravel = tTraveScale/delx*cycle_time;
        j1 = 0;
        // tTraveScale serves as the starting x here, not as a scale.
        LevelController.x_algorithm[i1,j1] = tTraveScale;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time-deltTravel;
        LevelController.x_algorithm[i1,j1] = delx;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = 2*cycle_time;
        LevelController.x_algorithm[i1,j1] = -delx;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time+deltTravel;
        LevelController.x_algorithm[i1,j1] = tTraveScale;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];

        //block 2
        i1 = 2;     // block number
        // Copies block 1's length, so block 1 must be set up first.
        LevelController.block_l1[i1] = LevelController.block_l1[1];
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 3.5f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 3;
        cycle_time = 1.3f;
        delx = 2.5f;
        // With a zero offset deltTravel is 0, giving step times 1.3, 2.6 and 1.3 from x 0. Both
        // blocks keep the same period of 5.2 and stay 1.4 apart along the path.
        tTraveScale = 0.0f;
        deltTravel = tTraveScale/delx*cycle_time;
        j1 = 0;
        LevelController.x_algorithm[i1,j1] = tTraveScale;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time-deltTravel;
        LevelController.x_algorithm[i1,j1] = delx;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = 2*cycle_time;
        LevelController.x_algorithm[i1,j1] = -delx;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time+deltTravel;
        LevelController.x_algorithm[i1,j1] = tTraveScale;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];

    }
}
