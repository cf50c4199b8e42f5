/*
 * Sets up a level in LevelController's shared static arrays: fourteen identical darts and eight
 * blocks that share one closed eight-waypoint path, each block starting at a different waypoint.
 * ReadLevel builds the waypoints in the private *_TOT arrays from index 1.
 * makeBlockPatternFromLoop1 then copies them into each block's rows, rotated so the block begins
 * at its own waypoint.
 */
using UnityEngine;

public class Level_A81 : MonoBehaviour {
    private float[] x_algorithm_TOT = new float[50];
    private float[] y_algorithm_TOT = new float[50];
    private float[] t_algorithm_TOT = new float[50];
    private float[] rot_algorithm_TOT = new float[50];
    private float[] rot_time_algorithm_TOT = new float[50];
    private bool[] isOff_algorithm_TOT = new bool[50];
    public void ReadLevel()
    {
        LevelController.isMoveOfMode2 = true;

        LevelController.numOfPins = 14;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.6f;
            LevelController.dart_t1[i] = 0.22f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1;
        }



        int _nTotalInRectangeX_Top = 3;
        int nTot = 0;

        float _totalLengthX = 5;
        float from = -_totalLengthX / 2;
        // Three points over 5 units give a gap of 2.5, so the lower row is x = -2.5, 0, 2.5 at
        // ybase + 3.5 as waypoints 1–3.
        float gaplength = _totalLengthX / (_nTotalInRectangeX_Top - 1);

        float theta_move = 0.7f;
        int _circleCounter = 0;
        for (int cc = 1; cc <= _nTotalInRectangeX_Top; cc++)
        {

            _circleCounter++;

            LevelController.t_algorithm_TotalMove[_circleCounter] = theta_move;
            t_algorithm_TOT[_circleCounter] = theta_move;
            x_algorithm_TOT[_circleCounter] = from + (cc - 1) * gaplength;
            y_algorithm_TOT[_circleCounter] = LevelController.ybase + 3.5f;
            rot_algorithm_TOT[_circleCounter] = 0;
            // Each waypoint's rotation time equals its move time, 0.7.
            rot_time_algorithm_TOT[_circleCounter] = theta_move;

        }




        // The upper row has five points with gap 5 / 4 = 1.25, running right to left (x = 2.5,
        // 1.25, 0, -1.25, -2.5) at ybase + 7.5 as waypoints 4–8. With no side midpoints, the path
        // goes straight up from waypoint 3 to 4 and straight down from 8 back to 1.
        _nTotalInRectangeX_Top = 5;
        gaplength = _totalLengthX / (_nTotalInRectangeX_Top - 1);

        for (int cc = 1; cc <= _nTotalInRectangeX_Top; cc++)
        {

            _circleCounter++;



            LevelController.t_algorithm_TotalMove[_circleCounter] = theta_move;
            t_algorithm_TOT[_circleCounter] = theta_move;
            x_algorithm_TOT[_circleCounter] = from - (cc - 1) * gaplength + _totalLengthX;
            y_algorithm_TOT[_circleCounter] = LevelController.ybase + 7.5f;
            // Upper-row waypoints carry rotation target 180, against 0 on the lower row.
            rot_algorithm_TOT[_circleCounter] = 180;
            rot_time_algorithm_TOT[_circleCounter] = theta_move;

        }
        // nTot is 3 + 5 = 8, which sets both the block count and each block's path length.
        nTot = _circleCounter;
        for (int i = 1; i <= nTot; i++)
        {
            makeBlockPatternFromLoop1(i, i, nTot);
        }


        LevelController.numOfBlocks = nTot;
    }
    /// <summary>
    /// Builds block i's path from waypoint l1 to nTot, then 1 to l1 - 1, so each block runs the
    /// whole loop from its own start. For example, l1 = 6 fills slots 1–3 from waypoints 6–8 and
    /// slots 4–8 from waypoints 1–5. Rotation times land in columns nTot + 1 through 2·nTot of the
    /// same t_algorithm row.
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

        int loop = 0;

        for (int c = l1; c <= nTot; ++c)
        {
            loop++;

            LevelController.t_algorithm[i, loop] = t_algorithm_TOT[c];
            LevelController.x_algorithm[i, loop] = x_algorithm_TOT[c];
            LevelController.y_algorithm[i, loop] = y_algorithm_TOT[c];
            LevelController.rot_algorithm[i, loop] = rot_algorithm_TOT[c];

            LevelController.t_algorithm[i, loop + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[c];
            LevelController.isOff_algorithm[i, loop] = isOff_algorithm_TOT[c];
        }

        for (int c = 1; c <= l1 - 1; ++c)
        {
            loop++;

            LevelController.t_algorithm[i, loop] = t_algorithm_TOT[c];
            LevelController.x_algorithm[i, loop] = x_algorithm_TOT[c];
            LevelController.y_algorithm[i, loop] = y_algorithm_TOT[c];
            LevelController.rot_algorithm[i, loop] = rot_algorithm_TOT[c];

            LevelController.t_algorithm[i, loop + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[c];
            LevelController.isOff_algorithm[i, loop] = isOff_algorithm_TOT[c];
        }
    }
}
