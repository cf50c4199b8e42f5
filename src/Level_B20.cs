/*
 * Configures a one-block level with five pins whose block swings in a V. From x 0 at ybase+7 it
 * goes down 4 units to one side, back up, down 4 to the other side and up again, each step taking
 * the same time. The easier variant makes the block longer, the V wider and the steps slower.
 */
using UnityEngine;

public class Level_B20 : MonoBehaviour
{

    public Level_B20()
    {

    }

    public void ReadLevel()
    {
        LevelController.numOfPins = 5;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 1.1f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
        }



        LevelController.numOfBlocks = 1;
        int i1, j1;
        
        i1 = 1;     // block number
        LevelController.block_l1[i1] = 2.42f;
        if(LevelController.isEasyfiedLevel){
            LevelController.block_l1[i1] = 3.2f;
        }
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 7f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 4;
        float xbase = -1.5f;
        if(LevelController.isEasyfiedLevel){
            xbase = -1.8f;
        }
        // step lowers the side keyframes: with xbase at -1.5 they sit at (-1.5, ybase+3) and (1.5,
        // ybase+3).
        float step = -4f;
        float cycle_timeNew = 0.8f;
        if(LevelController.isEasyfiedLevel){
            cycle_timeNew = 1.3f;
        }

        // Four equal steps of cycle_timeNew make one V loop of 3.2 time units, or 5.2 in the
        // easier variant.
        j1 = 0;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_timeNew;
        LevelController.x_algorithm[i1, j1] = xbase;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + step;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_timeNew;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_timeNew;
        // Negating xbase mirrors the first low point, so the V is symmetric about x 0.
        LevelController.x_algorithm[i1, j1] = -xbase;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + step;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_timeNew;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
    }
}
