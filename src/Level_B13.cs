/*
 * Builds one level in which two blocks travel the same closed loop of four points, each starting
 * at a different point. ReadLevel first sets the pins and the motion flags. It then fills the
 * private TOT arrays with the loop: two points at ybase+3.5 with rotation 180 and two at ybase+7.5
 * with rotation 0. makeBlockPatternFromLoop1 copies that loop into LevelController's keyframe
 * arrays, rotated so it begins at a chosen point.
 */
using UnityEngine;

public class Level_B13 : MonoBehaviour
{
    /// <summary>
    /// Scratch loop shared between ReadLevel and makeBlockPatternFromLoop1, indexed from 1 by the
    /// running counter m. ReadLevel must fill these arrays before any copy is made.
    /// </summary>
    private float[] x_algorithm_TOT = new float[50];
    private float[] y_algorithm_TOT = new float[50];
    private float[] t_algorithm_TOT = new float[50];
    private float[] rot_algorithm_TOT = new float[50];
    private float[] rot_time_algorithm_TOT = new float[50];
    /// <summary>
    /// No line in this class assigns these values, so every copied isOff value is the array
    /// default, false.
    /// </summary>
    private bool[] isOff_algorithm_TOT = new bool[50];

    public Level_B13()
    {
    }

    public void ReadLevel()
    {
        LevelController.block_Make_Order[1] = 2;
        LevelController.block_Make_Order[2] = 1;
        LevelController.isMoveOfMode2 = true;
        LevelController.hasDouleTime = true;
        LevelController.numOfPins = 7;
        for(int i = 1; i<= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.8f;
            LevelController.dart_t1[i] = 0.25f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1.0f;
        }
        int n_stationary;
        int m, i1, m1;
        float xrange_stationary, xdis_stationary, delxc_stationary, yc_stationary;
        float cycle_time_stationary;
        n_stationary = 2;      // n_stationary = number of stationary points
        m=0;
        xrange_stationary = 3.5f;
        delxc_stationary = -xrange_stationary/2;
        // Gap between points in a row is 3.5/(2-1) = 3.5, so with delxc at -1.75 the first row
        // lands at x -1.75 and 1.75. n_stationary must be at least 2; with 1, the float division
        // gives infinity and the first x becomes NaN.
        xdis_stationary = xrange_stationary/(n_stationary-1);
        cycle_time_stationary = 1.2f;
        //All the top ones
        yc_stationary = 3.5f;
        for (i1 = 1; i1 <= n_stationary; i1++)
        {
            m = m+1;
            LevelController.t_algorithm_TotalMove[m] = cycle_time_stationary;
            t_algorithm_TOT[m] = cycle_time_stationary;
            x_algorithm_TOT[m] = delxc_stationary + (i1-1)*xdis_stationary;
            y_algorithm_TOT[m] = LevelController.ybase+yc_stationary;
            rot_algorithm_TOT[m] = 180;
            
            rot_time_algorithm_TOT[m] = cycle_time_stationary/2;
           }
        
        //All the bottom ones
        n_stationary = 2;      // n_stationary = number of stationary points
        xdis_stationary = xrange_stationary/(n_stationary-1);
        yc_stationary = 7.5f;
        for (i1 = 1; i1 <= n_stationary; i1++)
        {
            m = m+1;
            LevelController.t_algorithm_TotalMove[m] = cycle_time_stationary;
            t_algorithm_TOT[m] = cycle_time_stationary;
            // The second row runs the other way: m = 3 gets x 1.75 and m = 4 gets x -1.75. Points
            // 1 to 4 therefore trace a rectangle rather than a zigzag.
            x_algorithm_TOT[m] = delxc_stationary + xrange_stationary - (i1-1)*xdis_stationary;
            y_algorithm_TOT[m] = LevelController.ybase+yc_stationary;
            rot_algorithm_TOT[m] = 0;
            rot_time_algorithm_TOT[m] = cycle_time_stationary/2;
        }
        

        //----Time to make the block
        n_stationary = m;
        m1 = 3;
        i1 = 1;
        
        // m1 = 3 makes block 1 start from point 3 and visit 3, 4, 1, 2. Block 2 below starts from
        // point 4 and visits 4, 1, 2, 3.
        makeBlockPatternFromLoop1(i1,m1,n_stationary);
  
        i1 = 2 ;
        m1 = 4;

        makeBlockPatternFromLoop1(i1,m1,n_stationary);

        LevelController.numOfBlocks = 2;

    }

 private void makeBlockPatternFromLoop1(int i, int l1, int nTot)
    {
        LevelController.block_l1[i] = 1f;
        if(LevelController.isEasyfiedLevel){
            LevelController.block_l1[i] = 1.5f;
        }
        LevelController.block_t1[i] = 0.2f;
        // block_d1 takes the full y of the starting point, ybase included; both calls here start
        // on the ybase+7.5 row.
        LevelController.block_d1[i] = y_algorithm_TOT[l1];
        LevelController.block_color[i] = 1;
        LevelController.block_type[i] = 1;    // makes the block motion as algorithm number 1
        // n_algorithm must be set before the loops, because the rotation-time slots sit at i2 +
        // n_algorithm[i], that is 5 to 8 when nTot is 4.
        LevelController.n_algorithm[i] =nTot;
        
        int i2 = 0;
  
       // Copies points l1 to nTot into keyframes 1 onward, then the second loop wraps to points 1
       // to l1-1. i2 ends at nTot and every point is used once; this method does not write
       // keyframe 0.
       for(int m1 = l1; m1<= nTot; m1++)
       {
           i2 = i2 + 1;
           LevelController.t_algorithm[i,i2] = t_algorithm_TOT[m1];
           LevelController.x_algorithm[i,i2] = x_algorithm_TOT[m1];
           LevelController.y_algorithm[i,i2] = y_algorithm_TOT[m1];
           LevelController.rot_algorithm[i,i2] = rot_algorithm_TOT[m1];
           LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[m1];
           LevelController.isOff_algorithm[i,i2] = isOff_algorithm_TOT[m1];
       }
       for(int m1 = 1; m1 <= l1-1;m1++)
       {
           i2 = i2 + 1;
           LevelController.t_algorithm[i,i2] = t_algorithm_TOT[m1];
           LevelController.x_algorithm[i,i2] = x_algorithm_TOT[m1];
           LevelController.y_algorithm[i,i2] = y_algorithm_TOT[m1];
           LevelController.rot_algorithm[i,i2] = rot_algorithm_TOT[m1];
           LevelController.t_algorithm[i,i2+LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[m1];
           LevelController.isOff_algorithm[i,i2] = isOff_algorithm_TOT[m1];
       }
    }
}
