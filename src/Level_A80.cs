/*
 * Fills LevelController's shared static arrays for one level: ten identical darts, then ten blocks
 * that all follow one closed ten-waypoint loop around a rectangle 5 units wide, each block
 * starting one waypoint further along. ReadLevel first writes every waypoint into the private
 * *_TOT arrays from index 1. It then calls makeBlockPatternFromLoop1 once per block to copy that
 * loop, rotated to the block's start, into the block's rows. numOfBlocks is set only after every
 * block row is filled.
 */
using UnityEngine;

public class Level_A80 : MonoBehaviour {
    /// <summary>
    /// Waypoint tables shared by ReadLevel and makeBlockPatternFromLoop1, indexed from 1; 50 slots
    /// hold this level's 10 waypoints, and unwritten slots keep their default 0 or false.
    /// </summary>
    private float[] x_algorithm_TOT = new float[50];
    private float[] y_algorithm_TOT = new float[50];
    private float[] t_algorithm_TOT = new float[50];
    private float[] rot_algorithm_TOT = new float[50];
    private float[] rot_time_algorithm_TOT = new float[50];
    private bool[] isOff_algorithm_TOT = new bool[50];
    public void ReadLevel()
    {
        LevelController.isMoveOfMode2 = true;

        LevelController.numOfPins = 10;
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            LevelController.dart_l1[i] = 0.8f;
            LevelController.dart_t1[i] = 0.25f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1;
        }



        int _nTotalInRectangeX_Top = 4;
        int nTot = 0;

        float _totalLengthX = 5;
        float from = -_totalLengthX / 2;
        // Spacing for 4 points spread evenly over 5 units: 5 / 3 ≈ 1.667, so the lower row gets x
        // = -2.5, -0.833, 0.833, 2.5 at ybase + 3.5 as waypoints 1–4.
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
            rot_time_algorithm_TOT[_circleCounter] = 0;
            
        }



       
        // Waypoint 5 is the right-side midpoint at (2.5, ybase + 5.5), since 3.5/2 + 7.5/2 = 5.5
        // lies halfway between the two rows.
        _circleCounter++;

        LevelController.t_algorithm_TotalMove[_circleCounter] = theta_move;
        t_algorithm_TOT[_circleCounter] = theta_move;
        x_algorithm_TOT[_circleCounter] = from + _totalLengthX;
        y_algorithm_TOT[_circleCounter] = LevelController.ybase + 3.5f/2+7.5f/2;
        rot_algorithm_TOT[_circleCounter] = 0;
        rot_time_algorithm_TOT[_circleCounter] = 0;

        _nTotalInRectangeX_Top = 4;
        gaplength = _totalLengthX / (_nTotalInRectangeX_Top - 1);

        // The upper row runs right to left (x = 2.5, 0.833, -0.833, -2.5) as waypoints 6–9, so
        // travel around the loop keeps one direction.
        for (int cc = 1; cc <= _nTotalInRectangeX_Top; cc++)
        {

            _circleCounter++;


    
            LevelController.t_algorithm_TotalMove[_circleCounter] = theta_move;
            t_algorithm_TOT[_circleCounter] = theta_move;
            x_algorithm_TOT[_circleCounter] = from - (cc - 1) * gaplength + _totalLengthX;
            y_algorithm_TOT[_circleCounter] = LevelController.ybase + 7.5f;
            rot_algorithm_TOT[_circleCounter] = 0;
            rot_time_algorithm_TOT[_circleCounter] = 0;

        }

        // Waypoint 10 is the left-side midpoint; after it the path returns to waypoint 1.
        _circleCounter++;

        LevelController.t_algorithm_TotalMove[_circleCounter] = theta_move;
        t_algorithm_TOT[_circleCounter] = theta_move;
        x_algorithm_TOT[_circleCounter] = from;
        y_algorithm_TOT[_circleCounter] = LevelController.ybase + 3.5f / 2 + 7.5f / 2;
        rot_algorithm_TOT[_circleCounter] = 0;
        rot_time_algorithm_TOT[_circleCounter] = 0;

        nTot = _circleCounter;
        // Block i starts at waypoint i, which spaces the ten blocks one waypoint apart on the
        // shared loop.
        for (int i = 1; i <= nTot; i++)
        {
            makeBlockPatternFromLoop1(i, i, nTot);
        }


        LevelController.numOfBlocks = nTot;
    }
    /// <summary>
    /// Writes block i's size and its full path: waypoints l1 through nTot, then 1 through l1 - 1,
    /// so every block gets all nTot waypoints in loop order. Example: l1 = 3 and nTot = 10 fill
    /// slots 1–8 from waypoints 3–10 and slots 9–10 from waypoints 1–2.
    /// </summary>
    void makeBlockPatternFromLoop1(int i, int l1, int nTot)
    {
        Debug.Log("i : " + i + " from : "+l1+ " To : " + nTot);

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

            // Rotation times share the t_algorithm row, offset by n_algorithm: with nTot = 10,
            // slots 1–10 put theirs in columns 11–20, after the move times.
            LevelController.t_algorithm[i, loop + LevelController.n_algorithm[i]] = rot_time_algorithm_TOT[c];
            LevelController.isOff_algorithm[i, loop] = isOff_algorithm_TOT[c];
        }

        // Wrap-around part of the path; it runs zero times when l1 is 1.
        for (int c = 1; c <= l1-1; ++c)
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
