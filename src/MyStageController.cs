/*
 * Level set-up routines: each Level_Bxx component has a ReadLevel method that writes one stage's
 * layout into static arrays on LevelController and returns nothing. Each routine sets numOfPins
 * and gives every pin slot it fills the same dart values. It then sets numOfBlocks and, for each
 * block index from 1, the block's size, its block_d1 height and a waypoint path. Point 0 is the
 * start position in x_algorithm/y_algorithm, and points 1..n_algorithm each add a time in
 * t_algorithm; some levels also write rot_algorithm and a second time at t_algorithm[b, k +
 * n_algorithm]. Every y coordinate written includes LevelController.ybase, and isEasyfiedLevel,
 * read at call time, changes lengths, times or counts depending on the level. B31 and B33 first
 * build one closed loop of points in per-instance _TOT buffers, then give each block a rotated
 * copy of it.
 */
using UnityEngine;


/// <summary>
/// Stage with four pins and one rewindable block that crosses from x -4.5 to +4.5 at a fixed height
/// and is then put back at -4.5 with an almost zero time.
/// </summary>
public class Level_B28 : MonoBehaviour {

    public void ReadLevel()
    {
        // Only the block length is scaled by the easy flag: 2.3 becomes 2.3 * 1.25 = 2.875, while
        // pin sizes and the 1.4 time stay as they are.
        float difficultyScale = 1;
        if (LevelController.isEasyfiedLevel){
            difficultyScale = 1.25f;
        }
        // numOfPins must be set before the loop below, which uses it as its inclusive upper bound;
        // slot 0 of the dart arrays is not written here.
        LevelController.numOfPins = 4;
        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            // Every pin gets the same length 1.1, widths 0.3 and 0.05, type, colour and speed;
            // levels in this file differ only in how many slots they fill and in these sizes.
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }

        // Block을 만든다 
        LevelController.numOfBlocks = 1;
        // Block indices start at 1, matching numOfBlocks = 1 set just above.
        int targetI = 1;
        
        LevelController.block_isRewindable[targetI] = true;
        LevelController.block_l1[targetI] = 2.3f  * difficultyScale ;  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        LevelController.block_d1[targetI] = 4.5f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        // n_algorithm counts the points after point 0, so indices 0..2 are written below and
        // t_algorithm[1, 0] is left untouched.
        LevelController.n_algorithm[targetI] = 2;   // 몇차례를 이동할지 결정하는것 

        // xx is the half-width of the sweep and tt the time paired with point 1, so the block
        // covers 9 units against a time of 1.4.
        float xx = 4.5f; float tt = 1.4f;
        LevelController.x_algorithm[targetI, 0] = -  xx;  //정지해 있음 
        // Every point uses the same y, ybase + 4.5, so the path is purely horizontal.
        LevelController.y_algorithm[targetI, 0] = LevelController.ybase + LevelController.block_d1[targetI];
        LevelController.t_algorithm[targetI, 1] = tt;  LevelController.x_algorithm[targetI,1] = xx;  //처음상태 
        LevelController.y_algorithm[targetI, 1] = LevelController.ybase + LevelController.block_d1[targetI];
        //////////////////////////////////////////////////////////////////////////
        LevelController.t_algorithm[targetI, 2] = 0.0001f; LevelController.x_algorithm[targetI, 2] =  -xx; //좌측으로 
        // Point 2 repeats point 0's position with time 0.0001, so the path ends where it began, at
        // x -4.5.
        LevelController.y_algorithm[targetI, 2] = LevelController.ybase + LevelController.block_d1[targetI];

    }
}


/// <summary>
/// Stage with two blocks stacked 2 units apart that follow the same 0, +2, -2, 0 horizontal pattern
/// with the same times, and six pins (five in easy mode).
/// </summary>
public class Level_B29 : MonoBehaviour {

    public void ReadLevel()
    {
        // numOfPins is reset to 0 and then increased by nTarget, so the result does not depend on
        // any earlier level's value.
        LevelController.numOfPins = 0;

        int nTarget;
        
        float difficultyScale = 1;

        nTarget = 6;

        // Easy mode lowers the pin count from 6 to 5 instead of scaling sizes or times.
        if (LevelController.isEasyfiedLevel)
        {
            nTarget = 5;
        }
        
        // The loop below starts at numOfPins - nTarget, which is 0 here, and runs to numOfPins
        // inclusive, so it writes nTarget + 1 dart slots beginning at slot 0.
        LevelController.numOfPins += nTarget;
        //DART을 만든다 
        for (int ii = LevelController.numOfPins - nTarget; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }

        
        // Block을 만든다  
        LevelController.numOfBlocks = 2;  //2개의 blcok 이있음 
        ////
        int targetI = 1;
        int iTimer;
        // xpositionScale multiplies point 0's x for block 1 (0 * 2 = 0) and is reused for block 2,
        // where it is set to 0 and serves as both an x factor and a y offset.
        float xpositionScale = 2f;
        // xxScale is the swing to each side: x goes to +2 and then to -2.
        float xxScale = 2f;
        
        LevelController.block_isRewindable[targetI] = true;
        LevelController.block_l1[targetI] = 1.2f;  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        // Both blocks use d1 = 4; block 1 is lifted by the extra + 2f added to each of its y
        // values, and block 2 is not.
        LevelController.block_d1[targetI] = 4f * 1;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        LevelController.n_algorithm[targetI] = 3;   // 몇차례를 이동할지 결정하는것 

        // xx is a time unit, not a position: the three points get 0.7, 1.4 and 0.7, the middle one
        // twice as long because x changes by 4 there instead of 2.
        float xx = 0.7f;

        // iTimer is advanced before each later point, so indices run 0, 1, 2, 3, matching
        // n_algorithm = 3.
        iTimer = 0;
        LevelController.x_algorithm[targetI, iTimer] = 0 * xpositionScale; //정지해 있음 
        // Every y of block 1 is ybase + 4 + 2 = ybase + 6.
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + 2f;
        //sample_update_activeAlgorithm 주의.
        // bottommost position is statyled.
        //start position continueus dring maxStayTimer 
        // this position is the next poistion when maxStayTimer
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = 1 * xx; LevelController.x_algorithm[targetI, iTimer] = xxScale;  //처음상태 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + 2f;

        iTimer++; LevelController.t_algorithm[targetI, iTimer] = 2 * xx; LevelController.x_algorithm[targetI, iTimer] = -xxScale;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + 2f;

        // The last point returns to x 0, the start, so the path is closed.
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = 1 * xx; LevelController.x_algorithm[targetI, iTimer] = 0f;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + 2f;
        ///

        //2th block
        targetI = 2;
        iTimer = 0;
        // Setting xpositionScale to 0 makes point 0 land at x 2 * 0 = 0 and removes the y lift, so
        // block 2 runs at ybase + 4, 2 units under block 1.
        xpositionScale = 0f;
        LevelController.block_isRewindable[targetI] = true;
        // Copying block 1's length keeps both blocks the same size, so block 1 must be set first.
        LevelController.block_l1[targetI] = LevelController.block_l1[1];  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        LevelController.block_d1[targetI] = 4f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        // Block 2 gets the same three times as block 1 (0.7, 1.4, 0.7) and the same x targets, so
        // the two blocks move in step.
        LevelController.n_algorithm[targetI] = 3;   // 몇차례를 이동할지 결정하는것 

        iTimer = 0;
        LevelController.x_algorithm[targetI, iTimer] = 2 * xpositionScale; //정지해 있음 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + xpositionScale;
        //sample_update_activeAlgorithm 주의.
        // bottommost position is statyled.
        //start position continueus dring maxStayTimer 
        // this position is the next poistion when maxStayTimer
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = 1 * xx; LevelController.x_algorithm[targetI, iTimer] = xxScale;  //처음상태 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + xpositionScale;

        iTimer++; LevelController.t_algorithm[targetI, iTimer] = 2 * xx; LevelController.x_algorithm[targetI, iTimer] = -xxScale;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + xpositionScale;

        // 0f * xpositionScale is 0, the same closing x as block 1.
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = 1 * xx; LevelController.x_algorithm[targetI, iTimer] = 0f * xpositionScale;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + xpositionScale;
    }
}

/// <summary>
/// Stage with six pins and two blocks of length 2 that sweep the same horizontal pattern, block 2
/// three units higher and offset in x by the opposite sign.
/// </summary>
public class Level_B3 : MonoBehaviour {

    public void ReadLevel()
    {
        //// patern B-2
        LevelController.numOfPins = 6;
        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }

        // BLock을 만든다 
        float xxAmp = -1.5f;
        float tt = 2.5f;
        LevelController.numOfBlocks = 2;  //2개의 blcok 이있음 
        //================================
        int targetI ;

        targetI = 1;
        LevelController.block_l1[targetI] = 2f;  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        LevelController.block_d1[targetI] = 4.5f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        // Three points after point 0; block 1's x values come out as -1.5, -4, +1, -1.5.
        LevelController.n_algorithm[targetI] = 3;   // 몇차례를 이동할지 결정하는것 

        float t;
        // The times are t, 2t, t = 2, 4, 2, matching x changes of 2.5, 5 and 2.5, for a total of 8
        // per cycle.
        t = 2f;
        

        LevelController.x_algorithm[targetI, 0] = 0f + xxAmp; //정지해 있음 
        LevelController.y_algorithm[targetI, 0] = LevelController.ybase + LevelController.block_d1[targetI];

        LevelController.t_algorithm[targetI, 1] = t; LevelController.x_algorithm[targetI, 1] = -tt + xxAmp;  //처음상태 
        LevelController.y_algorithm[targetI, 1] = LevelController.ybase + LevelController.block_d1[targetI];

        LevelController.t_algorithm[targetI,2] = 2f * t; LevelController.x_algorithm[targetI, 2] = +tt + xxAmp;
        LevelController.y_algorithm[targetI, 2] = LevelController.ybase + LevelController.block_d1[targetI];

        LevelController.t_algorithm[targetI, 3] = t; LevelController.x_algorithm[targetI, 3] = 0f + xxAmp;
        LevelController.y_algorithm[targetI, 3] = LevelController.ybase + LevelController.block_d1[targetI];
        // Negating xxAmp here, after block 1 is finished, moves block 2's pattern to the right;
        // moving this line above block 1 would swap the two offsets.
        xxAmp = -xxAmp;

        ////////////////////////////////////////////
        targetI = 2;

        // Block 2 copies block 1's length and sits 3 units higher, at d1 = 4.5 + 3 = 7.5, so block
        // 1 must be filled first.
        LevelController.block_l1[targetI] = LevelController.block_l1[1];  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        LevelController.block_d1[targetI] = LevelController.block_d1[1] + 3f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        LevelController.n_algorithm[targetI] = 3;   // 몇차례를 이동할지 결정하는것 

        // With xxAmp = +1.5, block 2's x values are 1.5, -1, 4, 1.5; t and tt are reused
        // unchanged.
        LevelController.x_algorithm[targetI, 0] = 0f + xxAmp; //정지해 있음 
        LevelController.y_algorithm[targetI, 0] = LevelController.ybase + LevelController.block_d1[targetI];

        LevelController.t_algorithm[targetI, 1] = t; LevelController.x_algorithm[targetI, 1] = -tt + xxAmp;  //처음상태 
        LevelController.y_algorithm[targetI, 1] = LevelController.ybase + LevelController.block_d1[targetI];

        LevelController.t_algorithm[targetI, 2] = 2f * t; LevelController.x_algorithm[targetI, 2] = +tt + xxAmp;
        LevelController.y_algorithm[targetI, 2] = LevelController.ybase + LevelController.block_d1[targetI];

        LevelController.t_algorithm[targetI, 3] = t; LevelController.x_algorithm[targetI, 3] = 0f + xxAmp;
        LevelController.y_algorithm[targetI, 3] = LevelController.ybase + LevelController.block_d1[targetI];

    }

}

/// <summary>
/// Stage with eight pins and one block that runs a four-point loop between two heights, with
/// rot_algorithm values and a second per-point time.
/// </summary>
public class Level_B30 : MonoBehaviour {

    public void ReadLevel()
    {


        //// patern B-2
        LevelController.numOfPins = 8;
        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }
        // Easy mode only lengthens the block: 1.8 * 1.25 = 2.25.
        float difficultyScale = 1;
        if (LevelController.isEasyfiedLevel)
        {
            difficultyScale = 1.25f;

        }

        // BLock을 만든다 
        LevelController.numOfBlocks = 1;

        int targetI;

        targetI = 1;
        LevelController.block_l1[targetI] = 1.8f * difficultyScale;  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        // d1 = 3 is the lower level of the loop; the upper level adds yy = 3.5, giving ybase +
        // 6.5.
        LevelController.block_d1[targetI] = 3f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        LevelController.n_algorithm[targetI] = 4;   // 몇차례를 이동할지 결정하는것 

        // Set together with the tStay values written at t_algorithm[1, k + n_algorithm] below.
        LevelController.hasDouleTime = true;

        int iTimer;
        // All three times scale from dx = 1.5: tLonger = 0.7 * 1.5 = 1.05, tShorter = 1.1 * 1.5 =
        // 1.65, tMid = 1.5.
        float dx = 1.5f;
        float tLonger = 0.7f * dx;
        float tShorter = 1.1f * dx;
        float tMid = 1f * dx;
        // tStay 0.2 goes into the second half of t_algorithm, at index k + 4 for point k.
        float tStay = 0.2f;
        float xx = 2.2f;
        float yy = 3.5f;
        ///////
        iTimer = 0;
        // Path: (2.2, low), (-2.2, high), (2.2, high), (-2.2, low), (2.2, low), where low is ybase
        // + 3 and high is ybase + 6.5.
        LevelController.x_algorithm[targetI, iTimer] = xx; //정지해 있음 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = tStay;
        LevelController.rot_algorithm[targetI, iTimer] = 0;


        iTimer++;LevelController.t_algorithm[targetI, iTimer] = tMid; LevelController.x_algorithm[targetI, iTimer] = -xx;  //처음상태 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
        LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = tStay;
        LevelController.rot_algorithm[targetI, iTimer] = 0;

        iTimer++; LevelController.t_algorithm[targetI,iTimer] = tShorter; LevelController.x_algorithm[targetI,iTimer] = xx;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
        LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = tStay;
        // rot_algorithm is 180 on the two points reached by a move toward +x (points 2 and 4) and
        // 0 on the others.
        LevelController.rot_algorithm[targetI, iTimer] = 180;

        iTimer++; LevelController.t_algorithm[targetI,iTimer] = tMid; LevelController.x_algorithm[targetI, iTimer] = -xx;
        // Point 3 drops from the upper level to the lower one while going to -2.2, mirroring the
        // change from point 0 to point 1.
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = tStay;
        LevelController.rot_algorithm[targetI, iTimer] = 0;

        // This fifth write uses index 4, the last of the n_algorithm = 4 moves. Its travel time
        // lands in slot 4, over the stay written for point 0, which no move reads.
        iTimer++; LevelController.t_algorithm[targetI,iTimer] = tLonger; LevelController.x_algorithm[targetI, iTimer] = xx;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        // Point 4's second time goes to index 8, the highest t_algorithm slot this level writes.
        LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = tStay;
        LevelController.rot_algorithm[targetI, iTimer] = 180;

    }
}



/// <summary>
/// Stage where ten short blocks follow one rectangular loop of ten points, each block starting at a
/// different point of it.
/// </summary>
public class Level_B31 : MonoBehaviour {

    public void ReadLevel()
    {
        // Fills slots 1..10 with 1, 10, 9, ..., 2, a permutation of the block indices 1..10 built
        // below.
        LevelController.block_Make_Order[1] = 1;
        LevelController.block_Make_Order[2] = 10;
        LevelController.block_Make_Order[3] = 9;
        LevelController.block_Make_Order[4] = 8;
        LevelController.block_Make_Order[5] = 7;
        LevelController.block_Make_Order[6] = 6;
        LevelController.block_Make_Order[7] = 5;
        LevelController.block_Make_Order[8] = 4;
        LevelController.block_Make_Order[9] = 3;
        LevelController.block_Make_Order[10] = 2;
        LevelController.isMoveOfMode2 = true;

        // Ten pins of length 0.8 and width 0.25, shorter and thinner than in most other levels
        // here.
        LevelController.numOfPins = 10;

        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 0.8f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.25f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }


        // nPin is the number of points per horizontal side: four points over length 5 give xDelta
        // = 5 / 3 ≈ 1.667 and x = -2.5, -0.833, 0.833, 2.5.
        int nPin = 4;
        int nTotal = 0;
        float length = 5f;
        float xMin = -length / 2.0f;
        float xDelta = length / (float)(nPin - 1);
        // freqMove is the time value given to every point: 0.5, or 0.7 in easy mode.
        float freqMove = 0.5f;

        if (LevelController.isEasyfiedLevel){
            freqMove = 0.7f;  // time amount to move..
        }

        int i;
        int j;
        i = 0;
        // yyShaleStick = 3.5 is the bottom side's height above ybase and delttt = 7.5 the top
        // side's; the two side points sit halfway, at (3.5 + 7.5) / 2 = 5.5.
        float yyShaleStick = 3.5f;
        
        float delttt = 7.5f;
            for (j = 1; j <= nPin; j++  )
            {
                // i is the running buffer index shared by all four sides; it is 1-based, so buffer
                // slot 0 stays unused.
                i++;
                // Each point's time is written both to LevelController.t_algorithm_TotalMove and
                // to the local buffer that the helper copies into each block.
                LevelController.t_algorithm_TotalMove[i]=freqMove;
                t_algorithm_TOT[i] = freqMove;
                x_algorithm_TOT[i] = xMin + (j - 1) * xDelta;
                y_algorithm_TOT[i] = LevelController.ybase + yyShaleStick;
                rot_algorithm_TOT[i] = 0;
                // No point carries a rotation or a second time; both are 0 for every buffer slot.
                rot_time_algorithm_TOT[i] = 0;
                
            }

            ///upper
        i++;
        LevelController.t_algorithm_TotalMove[i] = freqMove;
        // Index 5 is the right side midpoint, (2.5, ybase + 5.5).
        t_algorithm_TOT[i] = freqMove; x_algorithm_TOT[i] = xMin + length; y_algorithm_TOT[i] = LevelController.ybase + yyShaleStick/2f + delttt /2f;
        rot_algorithm_TOT[i] = 0;
        rot_time_algorithm_TOT[i] = 0;


            nPin = 4;
            // Resetting nPin and xDelta yields the same values (4 and 5/3) for the top side.
            xDelta = length / (float)(nPin - 1);
            
            //right up--> right down
            for (j = 1; j <= nPin; j++)
            {
                 i++;
            LevelController.t_algorithm_TotalMove[i] = freqMove;
                t_algorithm_TOT[i] = freqMove;
                // The top side runs right to left, x = 2.5, 0.833, -0.833, -2.5 at ybase + 7.5, in
                // indices 6..9, so the loop keeps turning the same way.
                x_algorithm_TOT[i] = xMin + length - (j - 1) * xDelta;
                y_algorithm_TOT[i] = LevelController.ybase + delttt;
                 rot_algorithm_TOT[i] = 0;
                 rot_time_algorithm_TOT[i] = 0;
            }

             /// down side
             i++;
            LevelController.t_algorithm_TotalMove[i] = freqMove;
            // Index 10 is the left midpoint (-2.5, ybase + 5.5), which leads back to index 1 at
            // the bottom left and closes the loop.
            t_algorithm_TOT[i] = freqMove; x_algorithm_TOT[i] =xMin ; y_algorithm_TOT[i] = LevelController.ybase + yyShaleStick /2f+ delttt/2f;
            rot_algorithm_TOT[i] = 0;
            rot_time_algorithm_TOT[i] = 0;
            //============================================================





            nTotal = i;
            // nTotal is 10 here; block i gets the loop starting at point i, so the ten blocks are
            // spaced one point apart around it.
            for (i = 1; i <= nTotal; i++)
            {
                makeBlockPatternFromLoop1(i, i, nTotal);
            }

            // numOfBlocks is set after the blocks are filled and equals the number of helper
            // calls.
            LevelController.numOfBlocks = nTotal;
            //////
    }
    /// <summary>
    /// Copies the shared loop into block i as a rotation starting at point l1: points l1..nTot go
    /// to k = 1 onward, then points 1..l1-1 follow, giving nTot points in all. For l1 = 3 and nTot
    /// = 10, k = 1..8 get points 3..10 and k = 9, 10 get points 1 and 2. Point 0 of the block is
    /// not written here, and block_d1 takes the absolute y of point l1, ybase included.
    /// </summary>
    void makeBlockPatternFromLoop1(int i, int l1, int nTot)
{
    // Logs the block index and range on each call.
    Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
    //################################################
    LevelController.block_l1[i] = 0.3f;  //하나의 Block 만드는 과정 
    LevelController.block_t1[i] = 0.2f; //tickness
    LevelController.block_d1[i] = y_algorithm_TOT[l1];
    LevelController.block_color[i] = 1;
    LevelController.block_type[i] = 1; //Relative 로 가는 경우이다 
    // n_algorithm equals the loop length, so the second times land at t_algorithm indices nTot + 1
    // to 2 * nTot.
    LevelController.n_algorithm[i] = nTot;   // 몇차례를 이동할지 결정하는것 

    int k ;
            k = 0;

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

            // This loop runs zero times when l1 is 1, since the first loop already covered the
            // whole buffer.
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



    //////////////////////////////// For algortim container
    float[] x_algorithm_TOT = new float[50];
    /// <summary>
    /// Per-instance buffers of 50 slots, indexed from 1; this level uses 1..10, and ReadLevel fills
    /// them before the helper reads them.
    /// </summary>
    float[] y_algorithm_TOT = new float[50];
    float[] t_algorithm_TOT = new float[50];

    float[] rot_algorithm_TOT = new float[50];
    float[] rot_time_algorithm_TOT = new float[50];
    /// <summary>
    /// isOff_algorithm_TOT is never assigned in this class, so every copied flag is the default
    /// false.
    /// </summary>
    bool[] isOff_algorithm_TOT = new bool[50];
}





/// <summary>
/// Stage with nine short pins and two blocks: block 1 goes round a loop of two horizontal runs
/// joined by near-zero-time vertical jumps, and block 2 swings across between those runs.
/// </summary>
public class Level_B32 : MonoBehaviour {

    public void ReadLevel()
    {
        //// patern B-2
        float difficultyScale = 1;
        // Easy mode scales only the two block lengths, from 1 to 1.3.
        if (LevelController.isEasyfiedLevel){
            difficultyScale = 1.3f;
        }
        LevelController.numOfPins = 0;

        int nL;
        nL = 9;
        
        // As in B29, the loop below runs from numOfPins - nL = 0 to 9 inclusive, writing ten dart
        // slots starting at 0.
        LevelController.numOfPins += nL;
        //DART을 만든다 
        for (int ii = LevelController.numOfPins-nL; ii <= LevelController.numOfPins; ii++)
        {
            // Pins here are 0.5 long and 0.22 wide, smaller than in most levels here.
            LevelController.dart_l1[ii] = 0.5f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.22f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }

        // hasDouleTime is set for the level; only block 2 writes values into the second half of
        // t_algorithm.
        LevelController.hasDouleTime = true;
        LevelController.numOfBlocks = 2;  //2개의 blcok 이있음 

        int targetI, iTimer;
        float yy, xx, xpositionScale,lenScale;
        // yRatioVertialLonger = 0.3 and yRadioTime = 0.45 scale x offsets along a run, while
        // yRatioHorizontalLong = 0.1 scales times, as the lines below use them.
        float yRatioHorizontalLong = 0.1f;
        float yRatioVertialLonger = 0.3f;
        float yRadioTime = 0.45f;
        targetI = 1;
        // Block 1 uses xx = 4 as its half-width; block 2 sets its own xpositionScale before
        // reading it.
        xx = 2f * 2; xpositionScale = 2f;
        LevelController.block_l1[targetI] = 1f * difficultyScale;  // 
        LevelController.block_t1[targetI] = 0.2f;
        LevelController.block_d1[targetI] = 4.7f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        // Eight points after point 0: a jump up, three steps left along the top, a jump down,
        // three steps right along the bottom.
        LevelController.n_algorithm[targetI] = 8;   // 몇차례를 이동할지 결정하는것 

        
            // yy = 1.8 puts the runs at ybase + 4.7 ± 1.8, that is ybase + 2.9 and ybase + 6.5;
            // lenScale = 1.5 is the total time for one run.
            yy = 1.8f; lenScale = 1.5f; iTimer = 0;
            LevelController.x_algorithm[targetI, iTimer] = xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] - yy;
            LevelController.rot_algorithm[targetI, iTimer] = 0;

            // Time 0.001 is paired with a 3.6-unit vertical change, and rot_algorithm becomes 180
            // for the whole upper run.
            iTimer ++; LevelController.t_algorithm[targetI, iTimer] =0.001f; LevelController.x_algorithm[targetI, iTimer] = xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
             LevelController.rot_algorithm[targetI, iTimer] = 180; 
             
            // Top run x values: 4, then 4 - 0.3 * 8 = 1.6, then -4 + 0.45 * 8 = -0.4, then -4,
            // with times 0.15, 1.2, 0.15, so the outer stretches get far less time per unit than
            // the middle 2 units.
            iTimer ++; LevelController.t_algorithm[targetI, iTimer] = yRatioHorizontalLong * lenScale; LevelController.x_algorithm[targetI, iTimer] = xx - yRatioVertialLonger * 2 * xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
             LevelController.rot_algorithm[targetI, iTimer] = 180; 

            // (1 - 2 * 0.1) * 1.5 = 1.2; the three times of a run add up to lenScale, 1.5.
            iTimer ++; LevelController.t_algorithm[targetI, iTimer] = (1-2*yRatioHorizontalLong) * lenScale; LevelController.x_algorithm[targetI, iTimer] = -xx + yRadioTime * 2 * xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
             LevelController.rot_algorithm[targetI, iTimer] = 180; 

            iTimer ++; LevelController.t_algorithm[targetI, iTimer] = yRatioHorizontalLong*lenScale; LevelController.x_algorithm[targetI, iTimer] = -xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
             LevelController.rot_algorithm[targetI, iTimer] = 180; 

            // Jump down at x -4 with time 0.001; rot_algorithm returns to 0 for the bottom run.
            iTimer ++; LevelController.t_algorithm[targetI, iTimer] =0.001f; LevelController.x_algorithm[targetI, iTimer] = -xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] - yy;
             LevelController.rot_algorithm[targetI, iTimer] = 0; 

            // The bottom run mirrors the top: -4, -1.6, 0.4, 4 with the same 0.15, 1.2, 0.15
            // times, ending at point 0's position; one cycle totals 3.002.
            iTimer ++; LevelController.t_algorithm[targetI, iTimer] = yRatioHorizontalLong*lenScale; LevelController.x_algorithm[targetI, iTimer] = -xx + yRatioVertialLonger * 2 * xx; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] - yy;
             LevelController.rot_algorithm[targetI, iTimer] = 0; 

            iTimer ++; LevelController.t_algorithm[targetI, iTimer] = (1-2*yRatioHorizontalLong) * lenScale; LevelController.x_algorithm[targetI, iTimer] = xx - yRadioTime * 2 * xx; LevelController.y_algorithm[targetI, iTimer] =  LevelController.ybase + LevelController.block_d1[targetI] - yy;
             LevelController.rot_algorithm[targetI, iTimer] = 0;

            iTimer ++;LevelController.t_algorithm[targetI, iTimer] = (yRatioHorizontalLong)*lenScale; LevelController.x_algorithm[targetI, iTimer] = xx; LevelController.y_algorithm[targetI, iTimer] =  LevelController.ybase + LevelController.block_d1[targetI] - yy;
             LevelController.rot_algorithm[targetI, iTimer] = 0;

             
           

            ///////////////////////////////////////////////////////////////////////////////

            targetI = 2;
            // For block 2, xpositionScale = 2.5 is its half-width, and yy = 0 puts it at ybase +
            // 4.7, halfway between block 1's two runs.
            xx = 2.5f *1; xpositionScale = 2.5f;
            yy = 0f;
            LevelController.block_l1[targetI] = 1f * difficultyScale;  // 
            LevelController.block_t1[targetI] = 0.2f;
            // Block 2 has the same d1 as block 1, so block 1 must be filled first.
            LevelController.block_d1[targetI] = LevelController.block_d1[1];
            LevelController.block_color[targetI] = 1;
            LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
            // Two points after point 0: x goes -2.5, 2.5, -2.5, each point with time 2.5.
            LevelController.n_algorithm[targetI] = 2;   // 몇차례를 이동할지 결정하는것 


           
            
            
                lenScale = 2.5f; iTimer = 0;
                LevelController.x_algorithm[targetI, iTimer] = - xpositionScale; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;

                iTimer++; LevelController.t_algorithm[targetI, iTimer] = lenScale; LevelController.x_algorithm[targetI, iTimer] = xpositionScale; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
                // The second time 0.5 goes to index 1 + 2 = 3; point 2's goes to index 4.
                LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = 0.5f;
                LevelController.rot_algorithm[targetI, iTimer] = 0;

                iTimer++; LevelController.t_algorithm[targetI, iTimer] = lenScale; LevelController.x_algorithm[targetI, iTimer] = -xpositionScale; LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yy;
                LevelController.t_algorithm[targetI, iTimer + LevelController.n_algorithm[targetI]] = 0.5f;
                LevelController.rot_algorithm[targetI, iTimer] = 0;

    }

}

/// <summary>
/// Stage with six pins and two blocks that follow a figure-eight of 40 points made of two touching
/// circles, the second block starting half a circle ahead of the first.
/// </summary>
public class Level_B33 : MonoBehaviour {
    
    public void ReadLevel()
    {
        LevelController.isMoveOfMode2 = true;
        LevelController.hasDouleTime = true;
        LevelController.numOfPins = 6;
        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }

        // nCircle is the number of points per circle, 20, so aStep = 18 degrees; 40 points in all
        // fit the 50-slot buffers.
        int nCircle = 20;
        float ybias = 4.5f;
        float radius = 1.2f;
        float tDelta;
        float tStay;
        float xbias=0f;
        // tDelta = 2 / 20 = 0.1 per point, 2 per circle; easy mode multiplies it by 1.15, to
        // 0.115.
        tDelta =2f/ (float)nCircle;
        if (LevelController.isEasyfiedLevel)
            {
                tDelta *=  1.15f;
            }

        // tStay 0.2 becomes each point's second time through rot_time_algorithm_TOT.
        tStay = 0.2f;
        {
            float aStep;
            int i;
            int j;
            j = 0;
            //up position 
            aStep = 360f / nCircle;

            
            for (i = 1; i <= nCircle; i++)
            {
                float angle;
                // Left circle, centre (-1.2, ybase + 4.5): angles 18, 36, ..., 360 go
                // counterclockwise and end at angle 360, where x = -1.2 + 1.2 = 0, the point where
                // the circles touch.
                angle = i * aStep;
                j++;
                LevelController.t_algorithm_TotalMove[j]=tDelta;
                t_algorithm_TOT[j] = tDelta;
                // angle / 180 * Mathf.PI converts degrees to radians for Mathf.Cos and Mathf.Sin.
                x_algorithm_TOT[j] = xbias-radius + radius * Mathf.Cos(angle / 180 * Mathf.PI);
                y_algorithm_TOT[j] = LevelController.ybase + ybias + radius * Mathf.Sin(angle / 180 * Mathf.PI);
                rot_algorithm_TOT[j] = 0;
                rot_time_algorithm_TOT[j] = tStay;

            }
            //down poset 
           
            for (i = 1; i <= nCircle; i++)
            {
                float angle;
                j++;
                // Right circle, centre (+1.2, ybase + 4.5): angle = 180 - 18i runs 162, 144, ...,
                // -180, clockwise from next to the touch point round to it again; i = 10 gives
                // angle 0, x = 2.4, the far right.
                angle = -i * aStep + 180;
                LevelController.t_algorithm_TotalMove[j] = tDelta;
                t_algorithm_TOT[j] = tDelta;
                x_algorithm_TOT[j] = xbias+radius + radius * Mathf.Cos(angle / 180 * Mathf.PI);
                y_algorithm_TOT[j] = LevelController.ybase + ybias + radius * Mathf.Sin(angle / 180 * Mathf.PI);
                rot_algorithm_TOT[j] = 0;
                rot_time_algorithm_TOT[j] = tStay;
            }
  
            // Block 1 starts at buffer point 20, the touch point at x 0; block 2 starts at 20 + 10
            // = 30, angle 0 on the right circle at x 2.4, ten points (half a circle) ahead.
            makeBlockPatternFromLoop1(1, nCircle, 2*nCircle);
            makeBlockPatternFromLoop1(2, nCircle +nCircle/2, 2 * nCircle);
            LevelController.numOfBlocks = 2;
           
            ///
        }
    }
    /// <summary>
    /// Same rotation as in Level_B31: block i gets points l1..nTot, then 1..l1-1, nTot points in
    /// all. Here nTot = 40, so n_algorithm is 40 and the second times land at t_algorithm indices
    /// 41..80. Block length is 1.05, or 1.25 in easy mode, and block_d1 is the absolute y of point
    /// l1, about ybase + 4.5 for both calls since the sine is 0 at 360 and 0 degrees.
    /// </summary>
    void makeBlockPatternFromLoop1(int i, int l1, int nTot)
    {
        Debug.Log("i : " + i + " from : " + l1 + " To : " + nTot);
        LevelController.block_l1[i] = 1.05f;  //하나의 Block 만드는 과정 
        if (LevelController.isEasyfiedLevel)
        {
            LevelController.block_l1[i] = 1.25f;
        }
        LevelController.block_t1[i] = 0.2f;
        LevelController.block_d1[i] = y_algorithm_TOT[l1];
        LevelController.block_color[i] = 1;
        LevelController.block_type[i] = 1; //Relative 로 가는 경우이다 
        LevelController.n_algorithm[i] = nTot;   // 몇차례를 이동할지 결정하는것 
        
        int k;
        k = 0;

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

        // For l1 = 20 this adds points 1..19 after points 20..40; for l1 = 30 it adds points 1..29
        // after 30..40.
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



    //////////////////////////////// For algortim container
    float[] x_algorithm_TOT = new float[50];
    /// <summary>
    /// Buffers of 50 slots indexed from 1; this level fills 1..40. isOff_algorithm_TOT is never
    /// assigned here, so every copied flag is false.
    /// </summary>
    float[] y_algorithm_TOT = new float[50];
    float[] t_algorithm_TOT = new float[50];

    float[] rot_algorithm_TOT = new float[50];
    float[] rot_time_algorithm_TOT = new float[50];
    bool[] isOff_algorithm_TOT = new bool[50];

}//class b33

/// <summary>
/// Stage with six pins and one rewindable block of length 3 that goes right along the top, down,
/// left along a lower level, up, and back to the centre.
/// </summary>
public class Level_B34 : MonoBehaviour {

    public void ReadLevel()
    {

        LevelController.numOfPins = 6;
        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }
        LevelController.numOfBlocks = 1;
        // BLock을 만든다 
        int targetI ;

        targetI = 1;

        LevelController.block_isRewindable[targetI] = true;
        LevelController.block_l1[targetI] = 3f;  //하나의 Block 만드는 과정 
        LevelController.block_t1[targetI] = 0.2f;
        // d1 = 7.5 is the upper level; the lower one is 3 units below, at ybase + 4.5.
        LevelController.block_d1[targetI] = 7.5f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        LevelController.n_algorithm[targetI] = 5;   // 몇차례를 이동할지 결정하는것 
        // Easy mode scales the two longer times by 1.3: tLonger goes from 1.8 to 2.34 and tShorter
        // from 1.1 to 1.43, while stayTime is not scaled.
        float difficultyScale = 1;
        if (LevelController.isEasyfiedLevel)
        {
            difficultyScale = 1.3f;

        }

        // stayTime is paired with points 2 and 4, where y changes by 3 and x stays the same.
        float stayTime = 0.2f;
        float tLonger = 1.8f * difficultyScale;
        float tShorter = 1.1f * difficultyScale;
        float xx = 2f;
        int iTimer;
        iTimer = 0; LevelController.x_algorithm[targetI, iTimer] = 0f; 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        // tLonger is split across the first and last points, 0.9 each for 2 units of x, so one
        // loop takes 0.9 + 0.2 + 1.1 + 0.2 + 0.9 = 3.3 in normal mode.
        iTimer++;LevelController.t_algorithm[targetI, iTimer] = tLonger / 2f; LevelController.x_algorithm[targetI, iTimer] = xx;  //처음상태 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = stayTime; LevelController.x_algorithm[targetI, iTimer] = xx;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] - 3;
        // tShorter goes with the 4-unit run from x 2 to -2 on the lower level.
        iTimer++; LevelController.t_algorithm[targetI, iTimer] =tShorter; LevelController.x_algorithm[targetI, iTimer] = -xx;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] - 3;
        iTimer++;LevelController.t_algorithm[targetI, iTimer] = stayTime; LevelController.x_algorithm[targetI, iTimer] = -xx;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        // Point 5 returns to point 0's position, closing the loop.
        iTimer++;LevelController.t_algorithm[targetI, iTimer] = tLonger / 2f; LevelController.x_algorithm[targetI, iTimer] = 0f;
        LevelController.y_algorithm[targetI, iTimer] =  LevelController.ybase + LevelController.block_d1[targetI];
        
        

        

    }
}


/// <summary>
/// Stage with nine pins (eight in easy mode) and one block that traces a V: up-left, back to
/// centre, up-right, back to centre, with a repeated position at each top corner where
/// rot_algorithm flips.
/// </summary>
public class Level_B35 : MonoBehaviour {

    public void ReadLevel()
    {
        LevelController.numOfPins = 9;

         if (LevelController.isEasyfiedLevel){
            // Easy mode removes one pin, 9 to 8, and lengthens the block from 1.8 to 2.
            LevelController.numOfPins = LevelController.numOfPins-1;
            
          }
        //DART을 만든다 
        for (int ii = 1; ii <= LevelController.numOfPins; ii++)
        {
            LevelController.dart_l1[ii] = 1.1f; //핀의 길이는 모두 동일하게 
            LevelController.dart_t1[ii] = 0.3f;
            LevelController.dart_t2[ii] = 0.05f;
            LevelController.dart_type[ii] = 1;
            LevelController.dart_color[ii] = 1;
            LevelController.dart_speed[ii] = 1f;
        }
        LevelController.numOfBlocks = 1;
        // BLock을 만든다 
        int targetI;

        targetI = 1;
        LevelController.block_l1[targetI] = 1.8f;  //하나의 Block 만드는 과정 
        if (LevelController.isEasyfiedLevel)
        {
            LevelController.block_l1[targetI] = 2f;  //하나의 Block 만드는 과정 
        }
        LevelController.block_t1[targetI] = 0.2f;
        // d1 = 3 is the bottom of the V, at ybase + 3; the top corners are yyAmp = 3.2 higher, at
        // ybase + 6.2.
        LevelController.block_d1[targetI] = 3f;
        LevelController.block_color[targetI] = 1;
        LevelController.block_type[targetI] = 1; //Relative 로 가는 경우이다 
        LevelController.n_algorithm[targetI] = 6;   // 몇차례를 이동할지 결정하는것 


        // xxAmp = -2 puts the first corner at x -2, and -xxAmp puts the second at +2.
        float xxAmp = -2f;
        float yyAmp = 3.2f;
        // Points 1 and 6 use tLonger = 0.6, and points 3 and 4 use tShorter = 1.
        float tLonger = 0.6f;
        float tShorter = 1f;


        // tStay pairs with points 2 and 5, which repeat the previous position, so only
        // rot_algorithm changes there.
        float tStay = 0.2f;



        int iTimer = 0;
        //First position

        iTimer = 0;
        LevelController.x_algorithm[targetI, iTimer] = 0f; //정지해 있음 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI];
        LevelController.rot_algorithm[targetI, iTimer] = 0;

        iTimer++; LevelController.t_algorithm[targetI, iTimer] = tLonger; LevelController.x_algorithm[targetI, iTimer] = xxAmp;  //처음상태 
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yyAmp;
        LevelController.rot_algorithm[targetI, iTimer] = 0;

        // Point 2 keeps (-2, ybase + 6.2) and sets rot_algorithm to 180; points 3 and 4 keep 180.
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = tStay; LevelController.x_algorithm[targetI, iTimer] = xxAmp;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yyAmp;
        LevelController.rot_algorithm[targetI, iTimer] = 180;

        iTimer++; LevelController.t_algorithm[targetI, iTimer] = tShorter; LevelController.x_algorithm[targetI, iTimer] = 0f;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] ;
        LevelController.rot_algorithm[targetI, iTimer] = 180;

        iTimer++; LevelController.t_algorithm[targetI, iTimer] = tShorter; LevelController.x_algorithm[targetI, iTimer] = -xxAmp;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI]+ yyAmp;
        LevelController.rot_algorithm[targetI, iTimer] = 180;

        // Point 5 repeats (2, ybase + 6.2) and sets rot_algorithm back to 0; one cycle has time
        // values 0.6 + 0.2 + 1 + 1 + 0.2 + 0.6 = 3.6.
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = tStay; LevelController.x_algorithm[targetI, iTimer] = -xxAmp;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] + yyAmp;
        LevelController.rot_algorithm[targetI, iTimer] = 0;

        // Point 6 ends at point 0's position (0, ybase + 3), closing the V.
        iTimer++; LevelController.t_algorithm[targetI, iTimer] = tLonger; LevelController.x_algorithm[targetI, iTimer] = 0f;
        LevelController.y_algorithm[targetI, iTimer] = LevelController.ybase + LevelController.block_d1[targetI] ;
        LevelController.rot_algorithm[targetI, iTimer] = 0;

    }
}
