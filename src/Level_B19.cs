/*
 * Builds a one-block level with four pins in which the block zigzags. It climbs diagonally from x
 * 1.4 to -1.4 while rising 4.5, drops straight back down, then climbs diagonally back to 1.4 and
 * drops again. hasDouleTime is switched on, and a second set of times, all 0.3, is written after
 * the keyframe times.
 */
using UnityEngine;

public class Level_B19 : MonoBehaviour
{

    public Level_B19()
    {

    }

    public void ReadLevel()
    {
        LevelController.numOfPins = 4;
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
        float delx_rot;

        i1 = 1;     // block number
        LevelController.block_l1[i1] = 1.8f;
        if(LevelController.isEasyfiedLevel){
            LevelController.block_l1[i1] = 2.8f;
        }
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 3f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 4;
        LevelController.hasDouleTime = true;
         // cycle_time_max serves as the vertical rise of 4.5, and delx_rot below serves as the 1.1
         // time of each diagonal climb.
         float cycle_time_max = 4.5f;
        float t2 = 0.3f;
        float delx = 1.4f;

        delx_rot = 1.1f;
            j1 = 0;
        LevelController.x_algorithm[i1, j1] = delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        // The second time set starts at index n_algorithm, so keyframes 0 to 4 fill slots 4 to 8,
        // and n_algorithm must already be set. Slot 4 is also keyframe 4's step time; both writes
        // are t2, so the later one leaves the value unchanged.
        LevelController.t_algorithm[i1, j1+ LevelController.n_algorithm[i1]] = t2;
        LevelController.rot_algorithm[i1, j1] = 0.0f;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = delx_rot;
        LevelController.x_algorithm[i1, j1] = -delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + cycle_time_max;
        LevelController.t_algorithm[i1, j1+ LevelController.n_algorithm[i1]] = t2;
        LevelController.rot_algorithm[i1, j1] = 0.0f;

        j1 = j1 + 1;
        // The drop covers 4.5 units in 0.3, far quicker than the 1.1 climb.
        LevelController.t_algorithm[i1, j1] = t2;
        LevelController.x_algorithm[i1, j1] = -delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] ;
        LevelController.t_algorithm[i1, j1+ LevelController.n_algorithm[i1]] = t2;
        LevelController.rot_algorithm[i1, j1] = 0.0f;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = delx_rot;
        LevelController.x_algorithm[i1, j1] = delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + cycle_time_max;
        LevelController.t_algorithm[i1, j1+ LevelController.n_algorithm[i1]] = t2;
        LevelController.rot_algorithm[i1, j1] = 0.0f;

        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = t2;
        LevelController.x_algorithm[i1, j1] = delx;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.t_algorithm[i1, j1+ LevelController.n_algorithm[i1]] = t2;
        LevelController.rot_algorithm[i1, j1] = 0.0f;
    }
}
