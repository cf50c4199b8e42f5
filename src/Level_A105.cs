/*
 * Builds a level of eight blocks sliding along one straight 25-point line, each set 0.3 higher
 * than the last. A ninth block has only a start point and steps left on collision. ReadLevel fills
 * private scratch arrays, copies them per block through makeBlockPatternFromLoop1 and configures
 * block 9. It also leaves n1 and dx_block ready for functionAfterDartCollisionToBlock, so
 * ReadLevel must run first.
 */
using UnityEngine;

public class Level_A105 : MonoBehaviour {
	/// <summary>
	/// n1 holds the point count (25) during ReadLevel, then block 9's index, which the collision
	/// method compares against.
	/// </summary>
	private int n1;
    private float lBlock, dx_block;
    private float[] x_algorithm_TOT = new float[50];
    private float[] y_algorithm_TOT = new float[50];
    private float[] t_algorithm_TOT = new float[50];
    private float[] rot_algorithm_TOT = new float[50];
    private float[] rot_time_algorithm_TOT = new float[50];
    private bool[] isOff_algorithm_TOT = new bool[50];

    public void ReadLevel() {
        LevelController.levelHasCollisionFunction = true;
        LevelController.isMoveOfMode2 = true;
        LevelController.numOfPins = 8;
        for (int i = 1; i <= LevelController.numOfPins; i++) {
            LevelController.dart_l1[i] = 1.0f;
            LevelController.dart_t1[i] = 0.3f;
            LevelController.dart_t2[i] = 0.05f;
            LevelController.dart_type[i] = 1;
            LevelController.dart_color[i] = 1;
            LevelController.dart_speed[i] = 1f;
        }


        int nWood = 8;
        int nPinsInWood = 3;
        int missingBetweenWoods = 1;
        n1 = nWood * nPinsInWood + missingBetweenWoods;

        int nTot = 0;

        float dtTot = 9f;
        float Ly = -dtTot / 2.0f;
        // x runs from -4.5 to +4.5 in steps of 9 / 24 = 0.375, and each step gets a time of 3 / 25
        // = 0.12.
        float dy = dtTot / (n1 - 1);

        float ddt = 3f / n1;

        for (int i = 1; i <= n1; i++) {
            LevelController.t_algorithm_TotalMove[i] = ddt;

            this.t_algorithm_TOT[i] = ddt;
            this.x_algorithm_TOT[i] = Ly + (i - 1) * dy;
            this.y_algorithm_TOT[i] = LevelController.ybase + 2.5f;
            this.rot_algorithm_TOT[i] = 0;
            this.rot_time_algorithm_TOT[i] = 0f;
        }
        // Point 1 comes right after point 25 in the copied order of blocks 2 to 8, a jump from x =
        // +4.5 to -4.5. Only point 1 gets half time (0.06) and isOff.
        t_algorithm_TOT[1] = ddt * 0.5f;
        isOff_algorithm_TOT[1] = true;




        // Block length 3 × 0.375 = 1.125 spans three point steps; dtBlock1 is the height added per
        // block.
        lBlock = nPinsInWood * dy;
        float dtBlock1 = 0.3f;
        for (int i = 1; i <= nWood - 1; i++) {
            makeBlockPatternFromLoop1(i, (i - 1) * nPinsInWood + 1, n1, (i - 1) * dtBlock1);
        }
        // Blocks 1 to 7 start at points 1, 4, ..., 19. The last block starts at 23, not 22,
        // leaving the gap.
        makeBlockPatternFromLoop1(nWood, (nWood - 1) * nPinsInWood + 1 + missingBetweenWoods, n1, (nWood - 1) * dtBlock1);
        LevelController.numOfBlocks = nWood + 1;
        int n2 = nWood + 1;
        // n1 now names block 9. This must follow the pattern copies, which used n1 as the point
        // count.
        n1 = n2;


        LevelController.block_hasSeprateMoveFromAllMove2[n2] = true;
        LevelController.block_l1[n2] = 2f;
        LevelController.block_t1[n2] = 0.2f;
        LevelController.block_d1[n2] = 7f;
        LevelController.block_color[n2] = 1;
        LevelController.block_type[n2] = 1;
        // n_algorithm 0 leaves block 9 with just its start at x = 1, y = ybase + 7, which is the
        // collision method's base.
        LevelController.n_algorithm[n2] = 0;
        LevelController.x_algorithm[n2, 0] = 1;
        LevelController.y_algorithm[n2, 0] = LevelController.ybase + LevelController.block_d1[n2];

        dx_block = 0.0f;

    }

    /// <summary>
    /// y11 raises the block's d1 and every copied y point by the same amount.
    /// </summary>
    private void makeBlockPatternFromLoop1(int i, int l1, int nTot, float y11) {
        Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
        LevelController.block_l1[i] = lBlock;
        LevelController.block_t1[i] = 0.2f;
        LevelController.block_d1[i] = this.y_algorithm_TOT[l1] + y11;

        LevelController.block_color[i] = 3;
        LevelController.block_type[i] = 1;

        LevelController.n_algorithm[i] = nTot;
        int ix = 0;
        for (int k = l1; k <= nTot; k++) {
            ix += 1;
            LevelController.t_algorithm[i, ix] = this.t_algorithm_TOT[k];
            LevelController.x_algorithm[i, ix] = this.x_algorithm_TOT[k];
            LevelController.y_algorithm[i, ix] = this.y_algorithm_TOT[k] + y11;
            LevelController.rot_algorithm[i, ix] = this.rot_algorithm_TOT[k];
            LevelController.t_algorithm[i, ix + LevelController.n_algorithm[i]] = this.rot_time_algorithm_TOT[k];
            LevelController.isOff_algorithm[i, ix] = this.isOff_algorithm_TOT[k];
        }

        for (int k = 1; k <= l1 - 1; k++) {
            ix += 1;
            LevelController.t_algorithm[i, ix] = this.t_algorithm_TOT[k];
            LevelController.x_algorithm[i, ix] = this.x_algorithm_TOT[k];
            LevelController.y_algorithm[i, ix] = this.y_algorithm_TOT[k] + y11;
            LevelController.rot_algorithm[i, ix] = this.rot_algorithm_TOT[k];
            LevelController.t_algorithm[i, ix + LevelController.n_algorithm[i]] = this.rot_time_algorithm_TOT[k];
            LevelController.isOff_algorithm[i, ix] = this.isOff_algorithm_TOT[k];
        }
    }

    public void functionAfterDartCollisionToBlock() {
        Debug.Log("Move Left : ");
        // Only block 9 reacts. dx_block grows by 0.5 per hit, and the target is the start x minus
        // dx_block, e.g. 1 - 1.5 = -0.5 after three hits, regardless of where a running tween has
        // reached.
        if (LevelController.collision_WoodNumber == n1) {
            // Expects a scene object named Block_ followed by the block number.
            GameObject theblock = GameObject.Find("Block_" + LevelController.collision_WoodNumber.ToString()).gameObject;

            float dxx = 0.5f;
            dx_block += dxx;
            float dtime = 0.4f;

            iTween.MoveTo(theblock, iTween.Hash(
                    "position", new Vector3(LevelController.x_algorithm[LevelController.collision_WoodNumber, 0] - dx_block, LevelController.y_algorithm[LevelController.collision_WoodNumber, 0], 0f),
                    "time", dtime,
                    "easeType", iTween.EaseType.spring,
                    "loopType", iTween.LoopType.none
                    ));
        }
    }
}
