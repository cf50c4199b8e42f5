/*
 * Loads one level's layout into LevelController's static arrays. It sets up five pin slots with
 * shared dart settings and two blocks, each following a list of keyframe positions with a time for
 * each step. Block 1 swings from x 0 to 2.2, across to -2.2 and back to 0 at height ybase+4. Block
 * 2 sweeps from -4.4 to 4.4 at ybase+6 and then returns almost at once.
 */
using UnityEngine;

public class Level_B12 : MonoBehaviour
{
    public Level_B12()
    {

    }

    public void ReadLevel()
    {
        // numOfPins is zeroed before the += below, so the count starts from nothing rather than
        // from what the static field held before.
        LevelController.numOfPins = 0;
        LevelController.block_Make_Order[1] = 2;
        LevelController.block_Make_Order[2] = 1;

        int n1;
        n1 = 4;
        LevelController.numOfPins += n1;
        // With n1 = 4 the loop runs from 0 through 4 inclusive, so five slots get the same dart
        // values, index 0 among them.
        for (int i = LevelController.numOfPins - n1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 1.1f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
        }
        
        LevelController.numOfBlocks = 2;
        int i1, j1;
        float dis_y, t1;
        float delx_rot, cycle_time_rot;

        i1=1;
        dis_y = 0.0f;
        delx_rot = 2.2f;
        LevelController.block_l1[i1] = 1.0f;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 4f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 3;
        cycle_time_rot = 0.7f;
        j1 = 0;
        LevelController.x_algorithm[i1,j1] = 0.0f;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;
        j1 = j1 + 1;
        // Each step's time matches its distance: 2.2 units in 0.7, then 4.4 units in 1.4, then 2.2
        // in 0.7. Block 1 therefore keeps one steady speed around its loop.
        LevelController.t_algorithm[i1,j1] = cycle_time_rot;
        LevelController.x_algorithm[i1,j1] = delx_rot;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = 2*cycle_time_rot;
        LevelController.x_algorithm[i1,j1] = -delx_rot;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time_rot;
        LevelController.x_algorithm[i1,j1] = 0.0f;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;


        i1=2;
        dis_y = 2.0f;
        delx_rot = 4.4f;
        LevelController.block_l1[i1] = 2.0f;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 4f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 2;
        cycle_time_rot = 1.8f;
        j1 = 0;
        LevelController.x_algorithm[i1,j1] = -delx_rot;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time_rot;
        LevelController.x_algorithm[i1,j1] = delx_rot;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;

        j1 = j1 + 1;
        // The 0.0001 step takes block 2 from 4.4 back to -4.4 almost instantly, so it only ever
        // sweeps left to right, taking 1.8 per pass.
        t1 = 0.0001f;
        LevelController.t_algorithm[i1,j1] = t1;
        LevelController.x_algorithm[i1,j1] = -delx_rot ;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1]+dis_y;
    }
}
