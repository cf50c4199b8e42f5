/*
 * Configures a single-block level with four pins. The block sits at ybase+4.5, carries three pins
 * on its front, and swings from x 0 to -1.76, over to 1.76 and back. The easier variant lengthens
 * the block from 3 to 4 and widens the front pin spacing to match.
 */
using UnityEngine;

public class Level_B15 : MonoBehaviour
{

    public Level_B15()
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
        float cycle_time, delx;
        
        i1 = 1;     // block number
        LevelController.block_l1[i1] = 3.0f;
        if(LevelController.isEasyfiedLevel){
            LevelController.block_l1[i1] = 4.0f;
        }
        LevelController.block_t1[i1] = 0.2f;
        LevelController.block_d1[i1] = 4.5f;
        LevelController.block_color[i1] = 1;
        LevelController.block_type[i1] = 1;    // makes the block motion as algorithm number 1
        LevelController.n_algorithm[i1] = 3;
        LevelController.block_Pins_Front_n[1] = 3;
        // Pins are spread over the block length minus 1.4: (3+0.3-1.7)/(3-1) = 0.8 apart. The
        // front-pin arrays are indexed with the literal 1, the same slot as i1.
        LevelController.block_Pins_Front_dis[1] = (LevelController.block_l1[i1]+0.3f-1.7f)/(LevelController.block_Pins_Front_n[1]-1);
        if(LevelController.isEasyfiedLevel){
            // In the easier variant the spacing is (4-2)/2 = 1.0.
            LevelController.block_Pins_Front_dis[1] = (LevelController.block_l1[i1]-2)/(LevelController.block_Pins_Front_n[1]-1);
        }
        LevelController.block_Pins_Front_t1[1] = 0.3f;
        LevelController.block_Pins_Front_t2[1] = 0.05f;
        LevelController.block_Pins_Front_l[1] = 1.1f;
        float laserScale = 0.8f;
        // laserScale shrinks time and distance alike, to 0.88 and 1.76, so the speed stays at 2
        // units per time unit while the swing narrows.
        cycle_time = 1.1f*laserScale;
        delx = 2.2f*laserScale;
        j1 = 0;
        LevelController.x_algorithm[i1,j1] = 0.0f;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time;
        LevelController.x_algorithm[i1,j1] = -delx;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = 2*cycle_time;
        LevelController.x_algorithm[i1,j1] = delx;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        j1 = j1 + 1;
        LevelController.t_algorithm[i1,j1] = cycle_time;
        LevelController.x_algorithm[i1,j1] = 0.0f;
        LevelController.y_algorithm[i1,j1] = LevelController.ybase + LevelController.block_d1[i1];
        
    }
}
