/*
 * Describes a one-block level with four pins. The block carries three front and two back pins and
 * runs a rectangular loop, turning over at the top. It goes right 2 units, rises 2.5 while
 * rotating to 180, crosses to -2 at the top, drops back while turning to 0, and returns to the
 * start. The easier variant scales both the block length and the loop width by 1.2.
 */
using UnityEngine;

public class Level_B17 : MonoBehaviour
{

    public Level_B17()
    {

    }

    public void ReadLevel()
    {
        float blockLengthScale = 1f;
        if(LevelController.isEasyfiedLevel){
            blockLengthScale = 1.2f;
        }
        LevelController.numOfPins = 4;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 1.1f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
            // Unlike the other dart settings, the per-pin timer is also zeroed here.
            LevelController.dart_timer[i] = 0;  
        }

        LevelController.numOfBlocks = 1;
        int i1, j1;
        float cycle_time;

        i1 = 1;     // block number
        LevelController.block_l1[i1] = 2.4f*blockLengthScale;
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 4.5f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 5;
        LevelController.block_Pins_Front_n[i1] = 3;
        // Front pins are spread over the length minus 0.6: (2.4-0.6)/2 = 0.9 apart, or
        // (2.88-0.6)/2 = 1.14 in the easier variant.
        LevelController.block_Pins_Front_dis[i1] = (LevelController.block_l1[i1] - 0.6f) / (LevelController.block_Pins_Front_n[i1] - 1);
        LevelController.block_Pins_Front_t1[i1] = 0.3f;
        LevelController.block_Pins_Front_t2[i1] = 0.05f;
        LevelController.block_Pins_Front_l[i1] = 1.1f;
        // The back side gets one pin fewer than the front, at the same spacing.
        LevelController.block_Pins_Back_n[i1] = LevelController.block_Pins_Front_n[i1] - 1;
        LevelController.block_Pins_Back_dis[i1] = LevelController.block_Pins_Front_dis[i1];
        LevelController.block_Pins_Back_t1[i1] = 0.3f;
        LevelController.block_Pins_Back_t2[i1] = 0.05f;
        LevelController.block_Pins_Back_l[i1] = 1.1f;
        float delRotNew = 0.3f;
        cycle_time = 0.8f;
        // Width grows with blockLengthScale but cycle_time does not, so the easier variant moves
        // faster: 2.4/0.8 = 3 units per time instead of 2.5.
        float delx_new = 2.0f*blockLengthScale;
        j1 = 0;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.rot_algorithm[i1, j1] = 0.0f;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_time;
        LevelController.x_algorithm[i1, j1] = delx_new;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.rot_algorithm[i1, j1] = 0.0f;
        j1 = j1 + 1;
        // delRotNew is the time for each 2.5-unit vertical step, during which rot changes by 180.
        LevelController.t_algorithm[i1, j1] = delRotNew;
        LevelController.x_algorithm[i1, j1] = delx_new;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + 2.5f;
        LevelController.rot_algorithm[i1, j1] = 180.0f;
        j1 = j1 + 1;
        // Twice cycle_time for twice the distance, 2 to -2, so the horizontal speed matches the
        // first step.
        LevelController.t_algorithm[i1, j1] = 2 * cycle_time;
        LevelController.x_algorithm[i1, j1] = -delx_new;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1] + 2.5f;
        LevelController.rot_algorithm[i1, j1] = 180.0f;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = delRotNew;
        LevelController.x_algorithm[i1, j1] = -delx_new;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.rot_algorithm[i1, j1] = 0.0f;
        j1 = j1 + 1;
        LevelController.t_algorithm[i1, j1] = cycle_time;
        LevelController.x_algorithm[i1, j1] = 0.0f;
        LevelController.y_algorithm[i1, j1] = LevelController.ybase + LevelController.block_d1[i1];
        LevelController.rot_algorithm[i1, j1] = 0.0f;
    }
}
