/*
 * Fills LevelController's static level arrays with exactly the same data as BackLevel_C4: the
 * level flags, 12 pins with identical settings, and six blocks that each follow one six-point
 * closed path. Each block starts at a different waypoint of that path. All arrays are used from
 * index 1.
 */
using UnityEngine;

public class BackLevel_C5 : MonoBehaviour
{

    /// <summary>
    /// With 1-based use, these arrays hold waypoints 1 to 49. isOff_algorithm_TOT keeps its default
    /// false in every slot.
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

        // Pins are numbered 1 to numOfPins, so dart arrays must hold at least 13 entries.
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
        float t1 = 0.7f;
        float rot_delta_t = 0.2f;
        int i1 = 0;
        float l1 = 2.5f; //len of block
        float t1d = 2.5f; //thickness of block
        float d1 = 7.5f; //delta of two block 

        // Each step increments i1 and then fills the slot at i1, so waypoints occupy 1 to 6. The
        // same t1 is also written to t_algorithm_TotalMove for each one.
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
        // This is the highest point of the path, at ybase + d1, which is ybase + 7.5.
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
        // The path closes back toward the first point along y = ybase + 2.5, with the 180-degree
        // rotation value set here and at waypoint 1.
        x_algorithm_TOT[i1] = 0;
        y_algorithm_TOT[i1] = LevelController.ybase + t1d;
        rot_algorithm_TOT[i1] = 180;
        rot_time_algorithm_TOT[i1] = rot_delta_t;

        nTot = i1;

        // Every block receives the whole path. Only the starting offset differs, so block 4 begins
        // at (1.25, ybase + 5).
        for (int i = 1; i <= nTot; i++)
        {
            makeBlockPatternFromLoop1(i, i, nTot);
        }
        LevelController.numOfBlocks = nTot;

    }

    /// <summary>
    /// Builds row i of the algorithm tables from the waypoints, starting at l1 and wrapping around.
    /// n_algorithm[i] = nTot also serves as the column offset for the rotation times, so
    /// t_algorithm needs at least 2 * nTot + 1 columns.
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

        // This covers waypoints l1 through nTot, in columns 1 through nTot - l1 + 1.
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
        // This covers waypoints 1 through l1 - 1, so every row holds all nTot waypoints exactly
        // once.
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
