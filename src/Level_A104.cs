/*
 * Builds a five-block level on a single 20-point circle whose points carry a rotation of 180 on
 * the upper half and 0 on the lower half. ReadLevel fills private scratch arrays.
 * makeBlockPatternFromLoop1 then copies the circle into LevelController for each block, rotated so
 * the blocks start 72 degrees apart.
 */
using UnityEngine;

public class Level_A104 : MonoBehaviour {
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
        for (int i = 1; i <= LevelController.numOfPins; i++) {
            LevelController.dart_l1[i] = 0.3f;
            LevelController.dart_t1[i] = 0.2f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1f;

        }

        // Radius 1.5 centred at (0, ybase + 4.5), with 18 degrees and dt1 = 0.2 per point.
        int totPoints = 20;
        float r1 = 4.5f;
        float r2 = 1.5f;

        float dt1 = 4.0f / totPoints;
        float rotTime = 0.2f;
        float dLocalx = 0;
        float dAngle = 360.0f / totPoints;

        int nTot = 0;

        for (int i1 = 1; i1 <= totPoints; i1++) {
            float T1 = i1 * dAngle;

            nTot += 1;
            LevelController.t_algorithm_TotalMove[nTot] = dt1;
            this.t_algorithm_TOT[nTot] = dt1;
            this.x_algorithm_TOT[nTot] = dLocalx + (r2 * Mathf.Cos(T1 / 180.0f * Mathf.PI));
            this.y_algorithm_TOT[nTot] = LevelController.ybase + r1 + (r2 * Mathf.Sin(T1 / 180.0f * Mathf.PI));
            // Points 1 to 10 (18 to 180 degrees, where sin is not negative) get 180, and points 11
            // to 20 get 0. The value therefore changes just after the leftmost point (10 to 11)
            // and just after the rightmost point (20 to 1).
            if (nTot > totPoints / 2) this.rot_algorithm_TOT[nTot] = 0f;
            else this.rot_algorithm_TOT[nTot] = 180f;
            this.rot_time_algorithm_TOT[nTot] = rotTime;

        }

        // diff = 4 gives 20 / 4 = 5 blocks, starting at points 4, 8, 12, 16 and 20, that is at 72,
        // 144, 216, 288 and 360 degrees.
        int diff = 4;
        int nPatterns = totPoints / diff;

        for (int i = 1; i <= nPatterns; i++) {
            makeBlockPatternFromLoop1(i, i * diff, totPoints);
        }
        LevelController.numOfBlocks = nPatterns;

    }
    /// <summary>
    /// Copies points l1..nTot, then 1..l1-1, into block i's rows. For block 5, l1 = 20, so the
    /// first loop copies only point 20 and the wrap supplies 1..19. Rotation times go to
    /// t_algorithm at ix + 20.
    /// </summary>
    private void makeBlockPatternFromLoop1(int i, int l1, int nTot) {
        Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
        LevelController.block_l1[i] = 0.3f;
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
