/*
 * Builds a two-block level on a 40-point figure-eight. ReadLevel computes a counterclockwise
 * circle left of x = 0 and a clockwise one right of it into private scratch arrays.
 * makeBlockPatternFromLoop1 then copies that path into LevelController for each block, rotated to
 * its own start point. Both copies read the scratch arrays, so they must follow the fill.
 */
using UnityEngine;

public class Level_A101 : MonoBehaviour {
	/// <summary>
	/// Scratch path indexed from 1; this level fills slots 1 to 40.
	/// </summary>
	private float[] x_algorithm_TOT = new float[50];
    private float[] y_algorithm_TOT = new float[50];
    private float[] t_algorithm_TOT = new float[50];
    private float[] rot_algorithm_TOT = new float[50];
    private float[] rot_time_algorithm_TOT = new float[50];
    private bool[] isOff_algorithm_TOT = new bool[50];

    public void ReadLevel() {
        LevelController.isMoveOfMode2 = true;
        LevelController.hasDouleTime = true;

       LevelController.numOfPins = 7;
        for (int i = 1; i <= LevelController.numOfPins; i++) {
            LevelController.dart_l1[i] = 0.6f;
            LevelController.dart_t1[i] = 0.22f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1f;

        } 

        // Twenty points per circle of radius 1.2 give 18 degrees and dt1 = 0.1 per step, so the 40
        // steps sum to 4.
        int totPoints = 20;
        float r1 = 4.5f;
        float r2 = 1.2f * 1.0f;

        float dt1 = 2.0f / totPoints;
        float rotTime = 0.2f;
        float dLocalx = 0;
        float dAngle = 360.0f / totPoints;

        int nTot = 0;


        // Left circle centred at (-1.2, ybase + 4.5). Point 20 (T1 = 360) sits at x = 0, where the
        // two circles meet.
        for (int i1 = 1; i1 <= totPoints; i1++) {
            float T1 = i1 * dAngle;
            nTot += 1;
            LevelController.t_algorithm_TotalMove[nTot] = dt1;
            this.t_algorithm_TOT[nTot] = dt1;
            this.x_algorithm_TOT[nTot] = dLocalx + (r2 * Mathf.Cos(T1 / 180.0f * Mathf.PI)) - r2;
            this.y_algorithm_TOT[nTot] = LevelController.ybase + r1 + (r2 * Mathf.Sin(T1 / 180.0f * Mathf.PI));
            this.rot_algorithm_TOT[nTot] = 0f;
            this.rot_time_algorithm_TOT[nTot] = rotTime;

        }
        // Right circle, with the angle falling from 162 to -180 so it turns the other way. Point
        // 30 (T1 = 0) is its rightmost point, at x = 2.4.
        for (int i1 = 1; i1 <= totPoints; i1++) {
            nTot += 1;
            float T1 = -i1 * dAngle + 180;
            LevelController.t_algorithm_TotalMove[nTot] = dt1;
            this.t_algorithm_TOT[nTot] = dt1;
            this.x_algorithm_TOT[nTot] = dLocalx + (r2 * Mathf.Cos(T1 / 180.0f * Mathf.PI)) + r2;
            this.y_algorithm_TOT[nTot] = LevelController.ybase + r1 + (r2 * Mathf.Sin(T1 / 180.0f * Mathf.PI));
            this.rot_algorithm_TOT[nTot] = 0f;
            this.rot_time_algorithm_TOT[nTot] = rotTime;

        }

        // Block 1 starts at the crossing, point 20. Block 2 starts at point 30 (20 + 20 / 2), ten
        // steps further along the path on the right circle.
        makeBlockPatternFromLoop1(1, totPoints, 2 * totPoints);

        makeBlockPatternFromLoop1(2, totPoints + totPoints / 2, 2 * totPoints);
        LevelController.numOfBlocks = 2;

    }
    /// <summary>
    /// Copies the scratch path into block i's rows, starting at l1 and wrapping. For l1 = 30 that
    /// is points 30..40, then 1..29, 40 in all. Each step's rotation time goes into t_algorithm at
    /// ix + 40, past the points.
    /// </summary>
    private void makeBlockPatternFromLoop1(int i, int l1, int nTot) {
        Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
        LevelController.block_l1[i] = 1.0f;
        LevelController.block_t1[i] = 0.2f;
        LevelController.block_d1[i] = this.y_algorithm_TOT[l1];
        LevelController.block_color[i] = 1;
        LevelController.block_type[i] = 1;

        LevelController.n_algorithm[i] = nTot;
        int ix = 0;
        for (int k = l1; k <= nTot; k++) {
            ix += 1;
            LevelController.t_algorithm[i, ix] = this.t_algorithm_TOT[k];
            LevelController.x_algorithm[i, ix] = this.x_algorithm_TOT[k];
            LevelController.y_algorithm[i, ix] = this.y_algorithm_TOT[k];
            LevelController.rot_algorithm[i, ix] = this.rot_algorithm_TOT[k];
            LevelController.t_algorithm[i, ix + LevelController.n_algorithm[i]] = this.rot_time_algorithm_TOT[k];
            LevelController.isOff_algorithm[i, ix] = this.isOff_algorithm_TOT[k];
        }

        for (int k = 1; k <= l1 - 1; k++) {
            ix += 1;
            LevelController.t_algorithm[i, ix] = this.t_algorithm_TOT[k];
            LevelController.x_algorithm[i, ix] = this.x_algorithm_TOT[k];
            LevelController.y_algorithm[i, ix] = this.y_algorithm_TOT[k];
            LevelController.rot_algorithm[i, ix] = this.rot_algorithm_TOT[k];
            LevelController.t_algorithm[i, ix + LevelController.n_algorithm[i]] = this.rot_time_algorithm_TOT[k];
            LevelController.isOff_algorithm[i, ix] = this.isOff_algorithm_TOT[k];
        }
    }
}
