/*
 * Builds a ten-block level where every block runs the same 20-point figure-eight path. ReadLevel
 * computes the path into private scratch arrays: a circle left of centre, then one right of it,
 * meeting at x = 0. makeBlockPatternFromLoop1 then copies the path into LevelController once per
 * block, rotated to a different starting point. The copies read the scratch arrays, so they must
 * come after the fill.
 */
using UnityEngine;

public class Level_A100 : MonoBehaviour {

	/// <summary>
	/// Scratch path indexed from 1; this level fills slots 1 to 20.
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

        LevelController.numOfPins = 10;
        for (int i = 1; i <= LevelController.numOfPins; i += 1) {
            LevelController.dart_l1[i] = 0.35f;
            LevelController.dart_t1[i] = 0.2f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1f;

        }

        // Each circle has radius r2 = 1.5 and its centre raised r1 above ybase, with 36 degrees
        // and dt1 = 0.2 per step.
        int totPoints = 10;
        float r1 = 4.5f;
        float r2 = 1.5f * 1.0f;

        float dt1 = 2.0f / totPoints;
        float rotTime = 0.2f;
        float dLocalx = 0;
        float dAngle = 360.0f / totPoints;

        int nTot = 0;


        // Left circle centred at (-r2, ybase + r1): T1 = 180 gives x = -3, and T1 = 360 gives x =
        // 0, the crossing point.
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
        // Right circle centred at (+r2, ybase + r1), with the angle falling from 144 to -180. It
        // therefore turns the other way, and point 20 ends back at the crossing.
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

        int totWheels = 10;
        for (int n1 = 1; n1 <= totWheels; n1++) {
            // Block n1 starts at point n1, so the ten blocks begin 36 degrees apart on the left
            // circle.
            makeBlockPatternFromLoop1(n1, n1, 2 * totPoints);
        }
        LevelController.numOfBlocks = totWheels;

    }
    /// <summary>
    /// Writes block i's rows as the path rotated to start at l1: points l1..nTot, then 1..l1-1. For
    /// example, l1 = 3 gives 3..20 then 1..2, always nTot entries in all. Rotation times go into
    /// t_algorithm at ix + nTot, after the points.
    /// </summary>
    private void makeBlockPatternFromLoop1(int i, int l1, int nTot) {
        Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
        LevelController.block_l1[i] = 0.2f;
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
