/*
 * Sets up the scene and shared fields for one level number. It picks a graffiti or blackboard look
 * from the level's day-of-week value, records the selection, and zeroes the per-level block, dart
 * and algorithm arrays and flags. It then counts the play in PlayerPrefs and calls ReadLevel on
 * the component matching the level's string id. Next it decides the laser and extra-life state
 * from purchases or stored rewards. Finally it either starts a delayed reward page or calls
 * makeBlocks and makePins directly. The order matters: clearing comes before the level-specific
 * ReadLevel, and the dispatch comes before block and pin creation.
 */
using System;
using UnityEngine;
using Parse;
using UnityEngine.SceneManagement;

public partial class LevelController : MonoBehaviour
{
    /// <summary>
    /// Main entry for loading a level by number. It writes MainObjectController.selectedLevel, the
    /// "selectedLevel" pref, levelString, dayOfWeek_int and many flags, and it increments one of
    /// two play counters. The order of steps inside is fixed: theme, reset, dispatch, power-ups,
    /// then building.
    /// </summary>
    private void readLevel(int level_int)
    {
        // Stored so the reward-page check near the end can test it without calling getDayOfWeek
        // again.
        dayOfWeek_int = getDayOfWeek(level_int);

        // A day value of 1 or 7 selects the graffiti theme; every other value selects the
        // blackboard theme. getDayOfWeek is called again here rather than reading dayOfWeek_int,
        // so both calls must return the same value for the theme and the stored day to agree.
        if (getDayOfWeek(level_int) == 1 || getDayOfWeek(level_int) == 7)
        {
            // isGrafitti is set in both branches, so it always reflects the level being loaded.
            isGrafitti = true;
            // Only the graffiti branch assigns woodPrefab and pinPrefab. On a blackboard level
            // these two fields keep whatever they held before this call.
            woodPrefab = woodPrefabGrafity;
            pinPrefab = pinPrefabGrafity;
            // GameObject.Find only locates active objects, so "Room" and "RemainBorder" must be
            // active in the scene. transform.Find also finds inactive children, which lets the
            // wall and stickers be switched back on after a blackboard level turned them off.
            GameObject.Find("Room").transform.Find("GraffitiWall").gameObject.SetActive(true);
            GameObject.Find("RemainBorder").transform.Find("Graffiti-Stikersss").gameObject.SetActive(true);
            // Needs graffiti_Sprites to hold at least two entries; index 0 goes to the left border
            // and index 1 to the right. The blackboard branch does not set these border sprites.
            GameObject.Find("RemainBorder").transform.Find("Border-L").GetComponent<SpriteRenderer>().sprite = graffiti_Sprites[0];
            GameObject.Find("RemainBorder").transform.Find("Border-R").GetComponent<SpriteRenderer>().sprite = graffiti_Sprites[1];

            // Copies the ten entries at indices 0 through 9 into numSprites. Both arrays need a
            // length of at least 10, or indexing throws IndexOutOfRangeException.
            for (int i = 0; i <= 9; i++)
            {
                numSprites[i] = GraffitiNumSprites[i];
            }

            // Copies seven entries, indices 0 through 6. Month3LSprites and GraffitiMonth3LSprites
            // each need at least seven elements.
            for (int i = 0; i <= 6; i++)
            {
                Month3LSprites[i] = GraffitiMonth3LSprites[i];
            }

        }
        else
        {

            // Same ten-entry copy as the graffiti branch, but from the blackboard digit set, so
            // numSprites always holds the set matching the current theme.
            for (int i = 0; i <= 9; i++)
            {
                numSprites[i] = BlackboardNumSprites[i];
            }

            // Seven-entry copy from the blackboard set; array length rules are the same as in the
            // graffiti branch.
            for (int i = 0; i <= 6; i++)
            {
                Month3LSprites[i] = BlackboardMonth3LSprites[i];
            }
            // Hides the graffiti-only wall and stickers that an earlier graffiti level may have
            // enabled.
            isGrafitti = false;
            GameObject.Find("Room").transform.Find("GraffitiWall").gameObject.SetActive(false);
            GameObject.Find("RemainBorder").transform.Find("Graffiti-Stikersss").gameObject.SetActive(false);
        }

        // Set before anything reads it: the HasSimplified check, the reward checks and the later
        // level-number tests all read MainObjectController.selectedLevel, which now equals
        // level_int.
        MainObjectController.selectedLevel = level_int;
        // Keeps the chosen level in PlayerPrefs under "selectedLevel", next to the static copy.
        PlayerPrefs.SetInt("selectedLevel", level_int);

        // Array.Clear over the full Length resets every element to its default (0, false or null)
        // and throws if the array itself is null. So every array here must already be allocated
        // before readLevel runs. Clearing happens before the level-specific ReadLevel and before
        // makeBlocks, so values left from an earlier level are gone by then.
        Array.Clear(block_z1, 0, block_z1.Length);
        Array.Clear(block_color, 0, block_color.Length);
        Array.Clear(block_d1, 0, block_d1.Length);
        Array.Clear(block_l1, 0, block_l1.Length);
        Array.Clear(block_Make_Order, 0, block_Make_Order.Length);
        Array.Clear(block_hasSeprateMoveFromAllMove2, 0, block_hasSeprateMoveFromAllMove2.Length);
        Array.Clear(block_isRewindable, 0, block_isRewindable.Length);
        Array.Clear(block_Pins_Front_l, 0, block_Pins_Front_l.Length);
        Array.Clear(block_Pins_Front_dis, 0, block_Pins_Front_dis.Length);
        Array.Clear(block_Pins_Front_n, 0, block_Pins_Front_n.Length);
        Array.Clear(block_Pins_Front_t1, 0, block_Pins_Front_t1.Length);
        Array.Clear(block_Pins_Front_t2, 0, block_Pins_Front_t2.Length);
        Array.Clear(block_Pins_Back_l, 0, block_Pins_Back_l.Length);
        Array.Clear(block_Pins_Back_dis, 0, block_Pins_Back_dis.Length);
        Array.Clear(block_Pins_Back_n, 0, block_Pins_Back_n.Length);
        Array.Clear(block_Pins_Back_t1, 0, block_Pins_Back_t1.Length);
        Array.Clear(block_Pins_Back_t2, 0, block_Pins_Back_t2.Length);
        Array.Clear(block_t1, 0, block_t1.Length);
        Array.Clear(block_type, 0, block_type.Length);
        Array.Clear(block_parentBlockNumber, 0, block_parentBlockNumber.Length);

        // Resets the dart arrays in the same way.
        Array.Clear(dart_color, 0, dart_color.Length);
        Array.Clear(dart_l1, 0, dart_l1.Length);
        Array.Clear(dart_speed, 0, dart_speed.Length);
        Array.Clear(dart_t1, 0, dart_t1.Length);
        Array.Clear(dart_t2, 0, dart_t2.Length);
        Array.Clear(dart_timer, 0, dart_timer.Length);
        Array.Clear(dart_type, 0, dart_type.Length);

        // Resets the *_algorithm arrays in the same way.
        Array.Clear(n_algorithm, 0, n_algorithm.Length);
        Array.Clear(rot_algorithm, 0, rot_algorithm.Length);
        Array.Clear(t_algorithm, 0, t_algorithm.Length);
        Array.Clear(x_algorithm, 0, x_algorithm.Length);
        Array.Clear(y_algorithm, 0, y_algorithm.Length);

        // These flags are reset to false on every load, so state from the previous attempt does
        // not carry into this one.
        hasUsedExtralife = false;
        isShowingSky = false;

        hasColidedToTopEdge = false;
        hasDouleTime = false;

        isFadeInFadeOutLevel = false;

        isMoveOfMode2 = false;

        // Level feature flags start false here; only later code can set them to true.
        levelHasCollisionFunction = false;
        levelHasShiftableObjects = false;
        levelHasLaser = false;
        levelHasNotBlockEffect = false;
        hasReachedTooEnd = false;
        muteVoiceOver = false;

        // PlayerPrefs.GetInt returns 0 for a missing key. A level counts as easy only if
        // "HasSimplified" plus its number is stored as 1 and it is also maxLevel. For example,
        // level 12 with maxLevel 12 and "HasSimplified12" = 1 takes the easy branch. If maxLevel
        // were 15, it would take the normal branch.
        if (PlayerPrefs.GetInt("HasSimplified" + MainObjectController.selectedLevel) == 1 && MainObjectController.selectedLevel == maxLevel)
        {
            isEasyfiedLevel = true;
            // Separate counters keep easy and normal plays apart. A missing key reads as 0, so the
            // first easy play of level 12 stores "numOfPlaysEasy12" = 1.
            int numOfPlaysEasy = PlayerPrefs.GetInt("numOfPlaysEasy" + level_int.ToString());
            // Each call to readLevel adds one, including replays of the same level.
            numOfPlaysEasy++;
            PlayerPrefs.SetInt("numOfPlaysEasy" + level_int.ToString(), numOfPlaysEasy);
        }
        else
        {
            // Every load that is not in easy mode increments "numOfPlays" plus the level number.
            // Only one of the two counters changes per call.
            isEasyfiedLevel = false;
            int numOfPlays = PlayerPrefs.GetInt("numOfPlays" + level_int.ToString());
            numOfPlays++;
            PlayerPrefs.SetInt("numOfPlays" + level_int.ToString(), numOfPlays);
        }

        // The string id chooses which level component runs below. The ids handled in this method
        // are "A1" to "A130" and "B1" to "B100". levelString keeps the id for use by other code.
        string level_string = level_int_to_string(level_int);
        levelString = level_string;

        // Each match looks up "LevelSSS" by name and calls ReadLevel on that level's component. If
        // the object is missing or inactive, or lacks the component, the call throws
        // NullReferenceException. A string matching no branch runs no ReadLevel, and the method
        // continues with whatever the cleared arrays hold.
        if (level_string == "A1")
            (GameObject.Find("LevelSSS")).GetComponent<Level_A1>().ReadLevel();
        else if (level_string == "A2")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A2>().ReadLevel();
        else if (level_string == "A3")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A3>().ReadLevel();
        else if (level_string == "A4")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A4>().ReadLevel();
        else if (level_string == "A5")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A5>().ReadLevel();
        else if (level_string == "A6")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A6>().ReadLevel();
        else if (level_string == "A7")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A7>().ReadLevel();
        else if (level_string == "A8")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A8>().ReadLevel();
        else if (level_string == "A9")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A9>().ReadLevel();
        else if (level_string == "A10")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A10>().ReadLevel();
        else if (level_string == "A11")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A11>().ReadLevel();
        else if (level_string == "A12")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A12>().ReadLevel();
        else if (level_string == "A13")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A13>().ReadLevel();
        else if (level_string == "A14")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A14>().ReadLevel();
        else if (level_string == "A15")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A15>().ReadLevel();
        else if (level_string == "A16")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A16>().ReadLevel();
        else if (level_string == "A17")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A17>().ReadLevel();
        else if (level_string == "A18")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A18>().ReadLevel();
        else if (level_string == "A19")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A19>().ReadLevel();
        else if (level_string == "A20")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A20>().ReadLevel();
        else if (level_string == "A21")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A21>().ReadLevel();
        else if (level_string == "A22")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A22>().ReadLevel();
        else if (level_string == "A23")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A23>().ReadLevel();
        else if (level_string == "A24")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A24>().ReadLevel();
        else if (level_string == "A25")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A25>().ReadLevel();
        else if (level_string == "A26")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A26>().ReadLevel();
        else if (level_string == "A27")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A27>().ReadLevel();
        else if (level_string == "A28")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A28>().ReadLevel();
        else if (level_string == "A29")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A29>().ReadLevel();
        else if (level_string == "A30")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A30>().ReadLevel();
        else if (level_string == "A31")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A31>().ReadLevel();
        else if (level_string == "A32")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A32>().ReadLevel();
        else if (level_string == "A33")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A33>().ReadLevel();
        else if (level_string == "A34")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A34>().ReadLevel();
        else if (level_string == "A35")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A35>().ReadLevel();
        else if (level_string == "A36")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A36>().ReadLevel();
        else if (level_string == "A37")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A37>().ReadLevel();
        else if (level_string == "A38")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A38>().ReadLevel();
        else if (level_string == "A39")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A39>().ReadLevel();
        else if (level_string == "A40")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A40>().ReadLevel();
        else if (level_string == "A41")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A41>().ReadLevel();
        else if (level_string == "A42")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A42>().ReadLevel();
        else if (level_string == "A43")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A43>().ReadLevel();
        else if (level_string == "A44")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A44>().ReadLevel();
        else if (level_string == "A45")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A45>().ReadLevel();
        else if (level_string == "A46")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A46>().ReadLevel();
        else if (level_string == "A47")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A47>().ReadLevel();
        else if (level_string == "A48")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A48>().ReadLevel();
        else if (level_string == "A49")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A49>().ReadLevel();
        else if (level_string == "A50")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A50>().ReadLevel();
        else if (level_string == "A51")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A51>().ReadLevel();
        else if (level_string == "A52")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A52>().ReadLevel();
        else if (level_string == "A53")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A53>().ReadLevel();
        else if (level_string == "A54")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A54>().ReadLevel();
        else if (level_string == "A55")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A55>().ReadLevel();
        else if (level_string == "A56")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A56>().ReadLevel();
        else if (level_string == "A57")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A57>().ReadLevel();
        else if (level_string == "A58")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A58>().ReadLevel();
        else if (level_string == "A59") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A59>().ReadLevel();
        else if (level_string == "A60") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A60>().ReadLevel();
        else if (level_string == "A61") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A61>().ReadLevel();
        else if (level_string == "A62") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A62>().ReadLevel();
        else if (level_string == "A63") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A63>().ReadLevel();
        else if (level_string == "A64") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A64>().ReadLevel();
        else if (level_string == "A65") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A65>().ReadLevel();
        else if (level_string == "A66") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A66>().ReadLevel();
        else if (level_string == "A67") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A67>().ReadLevel();
        else if (level_string == "A68") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A68>().ReadLevel();
        else if (level_string == "A69") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A69>().ReadLevel();
        else if (level_string == "A70") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A70>().ReadLevel();
        else if (level_string == "A71") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A71>().ReadLevel();
        else if (level_string == "A72") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A72>().ReadLevel();
        else if (level_string == "A73") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A73>().ReadLevel();
        else if (level_string == "A74") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A74>().ReadLevel();
        else if (level_string == "A75") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A75>().ReadLevel();
        else if (level_string == "A76") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A76>().ReadLevel();
        else if (level_string == "A77") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A77>().ReadLevel();
        else if (level_string == "A78") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A78>().ReadLevel();
        else if (level_string == "A79") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A79>().ReadLevel();
        else if (level_string == "A80")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A80>().ReadLevel();
        else if (level_string == "A81") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A81>().ReadLevel();
        else if (level_string == "A82") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A82>().ReadLevel();
        else if (level_string == "A83") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A83>().ReadLevel();
        else if (level_string == "A84") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A84>().ReadLevel();
        else if (level_string == "A85") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A85>().ReadLevel();
        else if (level_string == "A86") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A86>().ReadLevel();
        else if (level_string == "A87") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A87>().ReadLevel();
        else if (level_string == "A88") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A88>().ReadLevel();
        else if (level_string == "A89") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A89>().ReadLevel();
        else if (level_string == "A90") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A90>().ReadLevel();
        else if (level_string == "A91") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A91>().ReadLevel();
        else if (level_string == "A92") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A92>().ReadLevel();
        else if (level_string == "A93") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A93>().ReadLevel();
        else if (level_string == "A94") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A94>().ReadLevel();
        else if (level_string == "A95") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A95>().ReadLevel();
        else if (level_string == "A96") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A96>().ReadLevel();
        else if (level_string == "A97") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A97>().ReadLevel();
        else if (level_string == "A98")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A98>().ReadLevel();
        else if (level_string == "A99")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A99>().ReadLevel();
        else if (level_string == "A100")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A100>().ReadLevel();
        else if (level_string == "A101")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A101>().ReadLevel();
        else if (level_string == "A102")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A102>().ReadLevel();
        else if (level_string == "A103")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A103>().ReadLevel();
        else if (level_string == "A104")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A104>().ReadLevel();
        else if (level_string == "A105")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A105>().ReadLevel();
        else if (level_string == "A106")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A106>().ReadLevel();
        else if (level_string == "A107")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A107>().ReadLevel();
        else if (level_string == "A108")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A108>().ReadLevel();
        else if (level_string == "A109")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A109>().ReadLevel();
        else if (level_string == "A110") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A110>().ReadLevel();
        else if (level_string == "A111") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A111>().ReadLevel();
        else if (level_string == "A112") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A112>().ReadLevel();
        else if (level_string == "A113") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A113>().ReadLevel();
        else if (level_string == "A114") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A114>().ReadLevel();
        else if (level_string == "A115") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A115>().ReadLevel();
        else if (level_string == "A116") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A116>().ReadLevel();
        else if (level_string == "A117") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A117>().ReadLevel();
        else if (level_string == "A118") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A118>().ReadLevel();
        else if (level_string == "A119") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A119>().ReadLevel();
        else if (level_string == "A120") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A120>().ReadLevel();
        else if (level_string == "A121") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A121>().ReadLevel();
        else if (level_string == "A122") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A122>().ReadLevel();
        else if (level_string == "A123") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A123>().ReadLevel();
        else if (level_string == "A124") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A124>().ReadLevel();
        else if (level_string == "A125") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A125>().ReadLevel();
        else if (level_string == "A126") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A126>().ReadLevel();
        else if (level_string == "A127") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A127>().ReadLevel();
        else if (level_string == "A128") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A128>().ReadLevel();
        else if (level_string == "A129") 
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A129>().ReadLevel();
        else if (level_string == "A130")
            ((GameObject.Find("LevelSSS"))).GetComponent<Level_A130>().ReadLevel();

        // This is a separate if-chain, not an else of the A chain, so it is always evaluated.
        // Since no "A" id equals a "B" id, at most one ReadLevel runs per call. B levels use
        // components on the "LevelSSS_B" object instead of "LevelSSS".
        if (level_string == "B1")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B1>().ReadLevel();
        else if (level_string == "B2")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B2>().ReadLevel();
        else if (level_string == "B3")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B3>().ReadLevel();
        else if (level_string == "B4")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B4>().ReadLevel();
        else if (level_string == "B5")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B5>().ReadLevel();
        else if (level_string == "B6")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B6>().ReadLevel();
        else if (level_string == "B7")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B7>().ReadLevel();
        else if (level_string == "B8")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B8>().ReadLevel();
        else if (level_string == "B9")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B9>().ReadLevel();
        else if (level_string == "B10")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B10>().ReadLevel();
        else if (level_string == "B11")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B11>().ReadLevel();
        else if (level_string == "B12")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B12>().ReadLevel();
        else if (level_string == "B13")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B13>().ReadLevel();
        else if (level_string == "B14")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B14>().ReadLevel();
        else if (level_string == "B15")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B15>().ReadLevel();
        else if (level_string == "B16")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B16>().ReadLevel();
        else if (level_string == "B17")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B17>().ReadLevel();
        else if (level_string == "B18")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B18>().ReadLevel();
        else if (level_string == "B19")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B19>().ReadLevel();
        else if (level_string == "B20")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B20>().ReadLevel();
        else if (level_string == "B21")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B21>().ReadLevel();
        else if (level_string == "B22")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B22>().ReadLevel();
        else if (level_string == "B23")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B23>().ReadLevel();
        else if (level_string == "B24")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B24>().ReadLevel();
        else if (level_string == "B25")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B25>().ReadLevel();
        else if (level_string == "B26")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B26>().ReadLevel();
        else if (level_string == "B27")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B27>().ReadLevel();
        else if (level_string == "B28")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B28>().ReadLevel();
        else if (level_string == "B29")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B29>().ReadLevel();
        else if (level_string == "B30")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B30>().ReadLevel();
        else if (level_string == "B31")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B31>().ReadLevel();
        else if (level_string == "B32")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B32>().ReadLevel();
        else if (level_string == "B33")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B33>().ReadLevel();
        else if (level_string == "B34")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B34>().ReadLevel();
        else if (level_string == "B35")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B35>().ReadLevel();
        else if (level_string == "B36")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B36>().ReadLevel();
        else if (level_string == "B37")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B37>().ReadLevel();
        else if (level_string == "B38")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B38>().ReadLevel();
        else if (level_string == "B39")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B39>().ReadLevel();
        else if (level_string == "B40")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B40>().ReadLevel();
        else if (level_string == "B41")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B41>().ReadLevel();
        else if (level_string == "B42")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B42>().ReadLevel();
        else if (level_string == "B43")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B43>().ReadLevel();
        else if (level_string == "B44")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B44>().ReadLevel();
        else if (level_string == "B45")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B45>().ReadLevel();
        else if (level_string == "B46")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B46>().ReadLevel();
        else if (level_string == "B47")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B47>().ReadLevel();
        else if (level_string == "B48")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B48>().ReadLevel();
        else if (level_string == "B49")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B49>().ReadLevel();
        else if (level_string == "B50")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B50>().ReadLevel();
        else if (level_string == "B51")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B51>().ReadLevel();
        else if (level_string == "B52")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B52>().ReadLevel();
        else if (level_string == "B53")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B53>().ReadLevel();
        else if (level_string == "B54")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B54>().ReadLevel();
        else if (level_string == "B55")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B55>().ReadLevel();
        else if (level_string == "B56")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B56>().ReadLevel();
        else if (level_string == "B57")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B57>().ReadLevel();
        else if (level_string == "B58")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B58>().ReadLevel();
        else if (level_string == "B59")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B59>().ReadLevel();
        else if (level_string == "B60")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B60>().ReadLevel();
        else if (level_string == "B61")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B61>().ReadLevel();
        else if (level_string == "B62")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B62>().ReadLevel();

        else if (level_string == "B63")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B63>().ReadLevel();
        else if (level_string == "B64")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B64>().ReadLevel();
        else if (level_string == "B65")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B65>().ReadLevel();
        else if (level_string == "B66")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B66>().ReadLevel();
        else if (level_string == "B67")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B67>().ReadLevel();
        else if (level_string == "B68")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B68>().ReadLevel();
        else if (level_string == "B69")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B69>().ReadLevel();
        else if (level_string == "B70")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B70>().ReadLevel();
        else if (level_string == "B71")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B71>().ReadLevel();
        else if (level_string == "B72")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B72>().ReadLevel();
        else if (level_string == "B73")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B73>().ReadLevel();
        else if (level_string == "B74")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B74>().ReadLevel();
        else if (level_string == "B75")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B75>().ReadLevel();
        else if (level_string == "B76")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B76>().ReadLevel();
        else if (level_string == "B77")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B77>().ReadLevel();
        else if (level_string == "B78")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B78>().ReadLevel();
        else if (level_string == "B79")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B79>().ReadLevel();
        else if (level_string == "B80")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B80>().ReadLevel();
        else if (level_string == "B81")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B81>().ReadLevel();
        else if (level_string == "B82")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B82>().ReadLevel();
        else if (level_string == "B83")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B83>().ReadLevel();
        else if (level_string == "B84")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B84>().ReadLevel();
        else if (level_string == "B85")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B85>().ReadLevel();
        else if (level_string == "B86")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B86>().ReadLevel();
        else if (level_string == "B87")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B87>().ReadLevel();
        else if (level_string == "B88")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B88>().ReadLevel();
        else if (level_string == "B89")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B89>().ReadLevel();
        else if (level_string == "B90")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B90>().ReadLevel();
        else if (level_string == "B91")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B91>().ReadLevel();
        else if (level_string == "B92")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B92>().ReadLevel();
        else if (level_string == "B93")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B93>().ReadLevel();
        else if (level_string == "B94")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B94>().ReadLevel();
        else if (level_string == "B95")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B95>().ReadLevel();
        else if (level_string == "B96")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B96>().ReadLevel();
        else if (level_string == "B97")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B97>().ReadLevel();
        else if (level_string == "B98")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B98>().ReadLevel();
        else if (level_string == "B99")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B99>().ReadLevel();
        else if (level_string == "B100")
            ((GameObject.Find("LevelSSS_B"))).GetComponent<Level_B100>().ReadLevel();



        // Logs the resolved string id, which helps confirm which branch was taken.
        Debug.Log("LEVEL : " + level_string);

        // Laser state has three outcomes. If the laser was bought, the "isLaserOn" pref decides
        // it. If not bought but stored rewards remain and this is maxLevel, one reward is used and
        // the laser turns on. In any other case MainObjectController.isLaserOn is left as it was.
        if (PlayerPrefs.GetInt("hasBouthLaser") == 1)
        { // reward laser
            // Only a stored value of exactly 1 turns it on; a missing key reads as 0 and turns it
            // off.
            if (PlayerPrefs.GetInt("isLaserOn") == 1)
            {
                MainObjectController.isLaserOn = true;
            }
            else
            {
                MainObjectController.isLaserOn = false;
            }
        }
        else if (PlayerPrefs.GetInt("Reward_Laser") > 0 && MainObjectController.selectedLevel == maxLevel)
        {
            // Uses one reward per load. With "Reward_Laser" = 2 on maxLevel, the stored count
            // becomes 1 and the laser is on. A later reload of the same max level uses the next
            // reward, dropping the count to 0. Below maxLevel the count is untouched.
            PlayerPrefs.SetInt("Reward_Laser", (PlayerPrefs.GetInt("Reward_Laser") - 1));
            MainObjectController.isLaserOn = true;
        }

        // Same three-way rule as the laser, using the extra-life keys and
        // MainObjectController.isExtraLifeOn.
        if (PlayerPrefs.GetInt("hasBouthExtraLife") == 1)
        {
            if (PlayerPrefs.GetInt("isExtraLifeOn") == 1)
            {
                MainObjectController.isExtraLifeOn = true;
            }
            else
            {
                MainObjectController.isExtraLifeOn = false;
            }
        }
        else if (PlayerPrefs.GetInt("Reward_ExtraLife") > 0 && MainObjectController.selectedLevel == maxLevel)
        {
            // Uses one stored extra-life reward per load of maxLevel. When the count is 0 or the
            // level is not maxLevel, the flag keeps its previous value.
            PlayerPrefs.SetInt("Reward_ExtraLife", (PlayerPrefs.GetInt("Reward_ExtraLife") - 1));
            MainObjectController.isExtraLifeOn = true;
        }


        // Runs after the level component's ReadLevel and the power-up setup, before any blocks or
        // pins are created.
        changeRemainPinNumberText();

        // A reward page is shown at most once per level number, only on day value 2, and never for
        // level 1. A missing "HasShownWeekPage" key reads as 0, so the first qualifying load takes
        // this branch.
        if (dayOfWeek_int == 2 && PlayerPrefs.GetInt("HasShownWeekPage" + MainObjectController.selectedLevel) == 0 && MainObjectController.selectedLevel != 1)
        {
            // The flag is written before the coroutine starts, so any later load of this level
            // goes to the else branch and builds directly. For example, level 9 on day 2 delays
            // building the first time; the second load calls makeBlocks right away.
            PlayerPrefs.SetInt("HasShownWeekPage" + MainObjectController.selectedLevel, 1);
            // In this branch makeBlocks and makePins are not called here. Building the level is
            // left to code outside this method, such as the coroutine started here.
            StartCoroutine(showRewardPageByDelay(2, MainObjectController.selectedLevel));
        }
        else
        {
            // Blocks are made before pins. Both run after the arrays were cleared and the level's
            // ReadLevel was called.
            makeBlocks();
            makePins(1);
        }

        // A one-time step for level 3, guarded by the "FTF04" pref. It runs whichever branch was
        // taken above, so it can start while the reward page coroutine is also pending.
        if (MainObjectController.selectedLevel == 3 && PlayerPrefs.GetInt("FTF04") == 0)
        {
            // Set before starting the coroutine, so reloading level 3 does not start it again.
            PlayerPrefs.SetInt("FTF04", 1);
            StartCoroutine(makeFTFByDelay("04", 3.5f));
        }
    }
}
