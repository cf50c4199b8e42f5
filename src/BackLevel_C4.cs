/*
 * Writes one level's layout into LevelController's static arrays. It sets the level flags and
 * gives pins 1 to 12 identical settings. It then builds six waypoints of one closed path in local
 * 1-based arrays and gives each of the six blocks that same path, rotated to start at the block's
 * own waypoint. Index 0 of every array is left unused.
 */
using UnityEngine;

public class BackLevel_C4 : MonoBehaviour
{

    /// <summary>
    /// These arrays are indexed from 1, so they can hold up to 49 waypoints. isOff_algorithm_TOT is
    /// never written, so every entry copied from it is false.
    /// </summary>
    float[] x_algorithm_TOT = new float[50];
    float[] y_algorithm_TOT = new float[50];
    float[] t_algorithm_TOT = new float[50];
    float[] rot_algorithm_TOT = new float[50];
    float[] rot_time_algorithm_TOT = new float[50];
    bool[] isOff_algorithm_TOT = new bool[50];

    public void ReadLevel()
    {
        LevelController.isFadeInFadeOutLevel = true;
        Debug.Log("***************** A88 *****************");

        LevelController.isMoveOfMode2 = true;
        LevelController.hasDouleTime = true;

        LevelController.numOfPins = 12;

        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.5f;
            LevelController.dart_t1[i] = 0.2f;

            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1;
        }


        int n1 = 4;
        int nTot = 0;
        // t1 is the travel time of every segment. rot_delta_t is the time each rotation takes,
        // stored in the second half of t_algorithm.
        float t1 = 0.7f;
        float rot_delta_t = 0.2f;
        int i1 = 0;
        float l1 = 2.5f; //len of block
        float t1d = 2.5f; //thickness of block
        float d1 = 7.5f; //delta of two block 

        // With ybase = B, the six points are (-2.5, B+2.5), (-1.25, B+5), (0, B+7.5), (1.25, B+5),
        // (2.5, B+2.5) and (0, B+2.5). For example, d1/2 + t1d/2 = 3.75 + 1.25 = 5. The 180-degree
        // rotation is set only at the first and last points.
        i1++;
        LevelController.t_algorithm_TotalMove[i1] = t1;
        t_algorithm_TOT[i1] = t1;
        x_algorithm_TOT[i1] = -l1;
        y_algorithm_TOT[i1] = LevelController.ybase + t1d;
        rot_algorithm_TOT[i1] = 180;
        rot_time_algorithm_TOT[i1] = rot_delta_t;
        
        i1++;
        LevelController.t_algorithm_TotalMove[i1] = t1;
        t_algorithm_TOT[i1] = t1;
        x_algorithm_TOT[i1] = -l1 / 2.0f;
        y_algorithm_TOT[i1] = LevelController.ybase + d1/2.0f + t1d/2.0f;
        rot_algorithm_TOT[i1] = 0;
        rot_time_algorithm_TOT[i1] = rot_delta_t;
        
        i1++;
        LevelController.t_algorithm_TotalMove[i1] = t1;
        t_algorithm_TOT[i1] = t1;
        x_algorithm_TOT[i1] = 0;
        y_algorithm_TOT[i1] = LevelController.ybase + d1;
        rot_algorithm_TOT[i1] = 0;
        rot_time_algorithm_TOT[i1] = rot_delta_t;

        i1++;
        LevelController.t_algorithm_TotalMove[i1] = t1;
        t_algorithm_TOT[i1] = t1;
        x_algorithm_TOT[i1] = l1 / 2.0f;
        y_algorithm_TOT[i1] = LevelController.ybase + d1 / 2.0f + t1d / 2.0f;
        rot_algorithm_TOT[i1] = 0;
        rot_time_algorithm_TOT[i1] = rot_delta_t;

        i1++;
        LevelController.t_algorithm_TotalMove[i1] = t1;
        t_algorithm_TOT[i1] = t1;
        x_algorithm_TOT[i1] = l1;
        y_algorithm_TOT[i1] = LevelController.ybase + t1d;
        rot_algorithm_TOT[i1] = 0;
        rot_time_algorithm_TOT[i1] = rot_delta_t;

        i1++;
        LevelController.t_algorithm_TotalMove[i1] = t1;
        t_algorithm_TOT[i1] = t1;
        x_algorithm_TOT[i1] = 0;
        y_algorithm_TOT[i1] = LevelController.ybase + t1d;
        rot_algorithm_TOT[i1] = 180;
        rot_time_algorithm_TOT[i1] = rot_delta_t;

        // After the six steps above, nTot is 6.
        nTot = i1;

        // Block i starts at waypoint i, so the six blocks are spread evenly around the same loop.
        for (int i = 1; i <= nTot; i++)
        {
            makeBlockPatternFromLoop1(i, i, nTot);
        }
        LevelController.numOfBlocks = nTot;

    }

    /// <summary>
    /// Copies the full waypoint list into row i, starting at waypoint l1 and wrapping around. For
    /// example, with l1 = 3 and nTot = 6, columns k = 1 to 4 get waypoints 3 to 6 and k = 5 to 6
    /// get waypoints 1 to 2. Rotation times go to columns k + nTot, that is 7 to 12. block_d1 takes
    /// the y of the starting waypoint.
    /// </summary>
    void makeBlockPatternFromLoop1(int i, int l1, int nTot)
    {
        Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
        LevelController.block_l1[i] = 0.3f;
        LevelController.block_t1[i] = 0.2f;
        LevelController.block_d1[i] = y_algorithm_TOT[l1];

        LevelController.block_color[i] = 1;
        LevelController.block_type[i] = 1;
        LevelController.n_algorithm[i] = nTot;

        int k = 0;

        // This part copies from the block's own starting waypoint to the end of the list.
        for (int j = l1; j <= nTot; j++)
        {
            k++;
            LevelController.t_algorithm[i, k] = t_algorithm_TOT[j];
            LevelController.x_algorithm[i, k] = x_algorithm_TOT[j];
            LevelController.y_algorithm[i, k] = y_algorithm_TOT[j];
            LevelController.rot_algorithm[i, k] = rot_algorithm_TOT[j];
            LevelController.t_algorithm[i, k + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
            LevelController.isOff_algorithm[i, k] = isOff_algorithm_TOT[j];
        }
        // This part wraps around to the waypoints before l1. For l1 = 1 it runs zero times.
        for (int j = 1; j <= l1 - 1; j++)
        {
            k++;
            LevelController.t_algorithm[i, k] = t_algorithm_TOT[j];
            LevelController.x_algorithm[i, k] = x_algorithm_TOT[j];
            LevelController.y_algorithm[i, k] = y_algorithm_TOT[j];
            LevelController.rot_algorithm[i, k] = rot_algorithm_TOT[j];
            LevelController.t_algorithm[i, k + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[j];
            LevelController.isOff_algorithm[i, k] = isOff_algorithm_TOT[j];
        }
    }






}
