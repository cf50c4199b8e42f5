/*
 * Plays the game through its scene as a player would and checks what it leaves behind: PlayerPrefs
 * keys, static fields of the game's controllers, the objects on screen, and what the stubs
 * recorded (Play Games scores, Soomla purchases, opened URLs). Most tests start with Play, which
 * makes a first launch to level 1's booster page, lets the test store earnings, selects a level
 * and presses Play. Darts are then driven with GameTest's Press, Contact and Run helpers. The
 * tests share static game state, so they depend on GameTest's assembly attribute that runs them
 * one at a time. The last test calls the level reader by reflection for every mapped level.
 */
using System.Linq;
using System.Reflection;
using GooglePlayGames;
using Soomla.Store;
using UnityEngine;
using Xunit;

public class PlayTests : GameTest
{
    // Presses Butt-Play1 on the booster page of a level (level 1 as a first launch reaches it; another
    // level as if chosen in the calendar), closes level 1's first tips and waits until the blocks are
    // drawn and move. `before` stores what the player has earned before pressing.
    void Play(int level, System.Action before = null)
    {
        // Every test reaches the booster page through level 1 on a first launch; any other level
        // is then chosen by setting selectedLevel, as the calendar would.
        LaunchToBoosterPageOfLevel1();
        // The hook runs after the first launch and before the Play press, so the values it stores
        // are in place when the level starts.
        before?.Invoke();
        MainObjectController.selectedLevel = level;
        Press("Butt-Play1");
        Run(4f);
        // Level 1 opens with two first-time tips, each closed with its OK button.
        if (level == 1) { CloseTip(); CloseTip(); }
        Run(6f);
    }

    static GameObject Find(string name) => GameObject.Find(name);
    /// <summary>
    /// Level 1 has five darts (numOfPins is 5), so five darts stuck in block 1 win it; the extra
    /// 1.5 s lets the win menu appear.
    /// </summary>
    static void WinLevel1()
    {
        for (int i = 1; i <= 5; i++) Shoot(i);
        Run(1.5f);
    }

    [Fact]
    public void Play1ReadsLevel1AndBuildsItsBlockAndFirstDart()
    {
        Play(1);

        // One press of Play counts one play; only the first of the five darts is built, so Pin_2
        // does not exist yet.
        Assert.Equal(1, PlayerPrefs.GetInt("numOfPlays1"));
        Assert.Equal(5, LevelController.numOfPins);
        Assert.Equal(1, Find("Block_1").GetComponent<WoodController>().woodNumber);
        Assert.Equal(1, Find("Pin_1").GetComponent<PinController>().pinNumber);
        Assert.Null(Find("Pin_2"));
        // The block was drawn and moves along its path; input is open.
        Assert.False(MainObjectController.isLevelFirstView);
        Assert.True(MainObjectController.canGetInputTouch);
        // A position change within half a second shows that the block is moving along its path.
        float x = Find("Block_1").transform.position.x;
        Run(0.5f);
        Assert.NotEqual(x, Find("Block_1").transform.position.x);
        NoErrors();
    }

    [Fact]
    public void OnTheFirstViewOfASharedMoveLevelABlockWithItsOwnPathStartsItToo()
    {
        LaunchToBoosterPageOfLevel1();
        MainObjectController.selectedLevel = 96;   // B96: block 17 moves apart from the shared loop
        Press("Butt-Play1");
        Run(1f);
        Assert.True(MainObjectController.isLevelFirstView);
        // While the blocks are drawn, block 17 gets a path of its own: back and forth along its row.
        LevelController.n_algorithm[17] = 2;
        for (int k = 1; k <= 2; k++)
        {
            LevelController.x_algorithm[17, k] = k == 1 ? -1 : 1;
            LevelController.y_algorithm[17, k] = LevelController.y_algorithm[17, 0];
            LevelController.t_algorithm[17, k] = 1;
        }
        // Fifteen seconds is enough for the first view to end and the blocks to start moving.
        Run(15f);

        Assert.False(MainObjectController.isLevelFirstView);
        float x = Find("Block_17").transform.position.x;
        Run(0.5f);
        Assert.NotEqual(x, Find("Block_17").transform.position.x);
        NoErrors();
    }

    [Fact]
    public void TouchShootsTheDartAndTheLastOneGoesInSlowMotion()
    {
        Play(1);
        LevelController lc = Find("LevelController").GetComponent<LevelController>();

        // A tap pushes Pin_1 upward with a force of (0, 1000), counts a shot and builds Pin_2; the
        // remaining-darts number then shows the sprite for 4.
        Press("Touch1");

        Assert.Equal(new Vector2(0, 1000), Find("Pin_1").GetComponent<Rigidbody2D>().force);
        Assert.True(Find("Pin_1").GetComponent<PinController>().isShooted);
        Assert.Equal(1, PlayerPrefs.GetInt("numOfShots1"));
        Assert.NotNull(Find("Pin_2"));
        Assert.Same(lc.numSprites[4], Find("RemainNumber").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite);
        Assert.False(LevelController.isSlowMotion);

        // Dart 1 sticks without running any frames, darts 2 to 4 are shot, and the fifth tap fires
        // the last dart, which switches to slow motion at a capture frame rate of 200.
        Host.Contact(Part("Pin_1", "Bar_Item/Tip"), Block(1));
        for (int i = 2; i <= 4; i++) Shoot(i);
        Press("Touch1");
        Assert.True(LevelController.isSlowMotion);
        Assert.Equal(200, Time.captureFramerate);
        Assert.Equal(5, PlayerPrefs.GetInt("numOfShots1"));
        NoErrors();
    }

    [Fact]
    public void AllDartsStuckWinTheLevelAndUnlockTheNext()
    {
        Play(1);

        WinLevel1();

        // Winning sets maxLevel from 1 to 2, and the score reported to Play Games is that same 2.
        Assert.Equal(1, PlayerPrefs.GetInt("numOfWins1"));
        Assert.False(LevelController.isPlayTime);
        Assert.True(Find("WinMenu").transform.Find("WinnMenu-Mode2").gameObject.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("maxLevel"));
        Assert.Equal(1, MainObjectController.main_currentMonth);
        Assert.Equal(2L, PlayGamesPlatform.Instance.ReportedScores.Last().score);
        Assert.Equal(33, MainObjectController.touchOrderTurn);
        NoErrors();
    }

    [Fact]
    public void ADartTouchingAnotherDartsHeadLosesTheLevel()
    {
        Play(1);

        HitHeadOfDart1();

        Assert.False(LevelController.isPlayTime);
        Assert.Null(Find("Block_1"));   // the board is wiped
        Assert.NotNull(Find("FailMenuBorder"));
        Assert.NotNull(Find("Butt-Retry"));
        NoErrors();
    }

    [Fact]
    public void RetryAfterALossRebuildsTheSameLevel()
    {
        Play(1);
        HitHeadOfDart1();
        // A tip is shown over the fail menu and has to be closed before Retry can be pressed.
        CloseTip();

        // Retry goes back to dart 1 with no counted hits and counts a second play; one more shot
        // then counts 1, showing that the count started again.
        Press("Butt-Retry");

        Assert.NotNull(Find("Block_1"));
        Assert.NotNull(Find("Pin_1"));
        Assert.Null(Find("Pin_2"));
        Assert.Equal(1, LevelController.currentPinNumber);
        Assert.Equal(0, LevelController.numOffCurrectShoots);
        Assert.True(LevelController.isPlayTime);
        Assert.Equal(2, PlayerPrefs.GetInt("numOfPlays1"));
        Shoot(1);
        Assert.Equal(1, LevelController.numOffCurrectShoots);
        NoErrors();
    }

    [Fact]
    public void GoNextAfterAWinLoadsTheSceneAgainWithLevel2()
    {
        Play(1);
        WinLevel1();

        // GoNext stores level 2 in PlayerPrefs and loads the scene again; five seconds covers the
        // load and the drawing of the board.
        Press("Butt-GoNext");
        Run(5f);

        Assert.Equal(2, MainObjectController.selectedLevel);
        Assert.Equal(2, PlayerPrefs.GetInt("selectedLevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("numOfPlays2"));
        Assert.NotNull(Find("Block_2"));
        Assert.NotNull(Find("MainObject_Main"));
        // The new scene plays level 2: the start page does not drop in again.
        Assert.Equal(2, MainObjectController.touchOrderTurn);
        // A tap counts a shot for level 2, so input reaches the new level.
        Press("Touch1");
        Assert.Equal(1, PlayerPrefs.GetInt("numOfShots2"));
        NoErrors();
    }

    [Fact]
    public void HomeAfterALossLoadsTheSceneAgainOnTheCalendar()
    {
        Play(1);
        HitHeadOfDart1();
        CloseTip();
        Assert.False(Find("Butt-Boost").GetComponent<BoxCollider>().enabled);   // offered from level 6 only

        // Home loads the scene again and shows the calendar's FirstMenu instead of the board.
        Press("Butt-HOME");
        Run(3f);

        Assert.NotNull(Find("FirstMenu"));
        Assert.Equal(1, MainObjectController.touchOrderTurn);
        Assert.False(MainObjectController.isGoToHomePage);
        Assert.Null(Find("Block_1"));
        NoErrors();
    }

    [Fact]
    public void BoostAfterALossOnTheNewestLevelFromLevel6GoesBackToItsBoosterPage()
    {
        // Setting maxLevel to 9 makes level 9 the newest level, and from level 6 on the Boost
        // button is enabled.
        Play(9, () => LevelController.maxLevel = 9);
        HitHeadOfDart1();
        CloseTip();
        Assert.True(Find("Butt-Boost").GetComponent<BoxCollider>().enabled);

        Press("Butt-Boost");
        Run(3f);

        Assert.Equal(20, MainObjectController.touchOrderTurn);
        Assert.NotNull(Find("BoosterMenu"));
        Assert.Equal(9, MainObjectController.selectedLevel);
        NoErrors();
    }

    [Fact]
    public void OffersTakeTheEndMenusPlaceOnThe20thAnd40thTriesOfTheNewestLevel()
    {
        // The stored count of 19 makes this press the 20th try; the extra-life retry later counts
        // it to 21.
        Play(12, () => { LevelController.maxLevel = 12; PlayerPrefs.SetInt("maxLevel", 12); PlayerPrefs.SetInt("numOfPlays12", 19); });
        HitHeadOfDart1();
        CloseTip();
        Assert.Null(Find("EndMenu"));

        // Extra life bought from the offer: the level is tried again with it on.
        Press("Buy-ExtraLife");
        // The stub's BuyItem only reports a cancelled purchase, so the test reports the extra life
        // as paid itself.
        StoreInventory.ReportPaidForTest("extralife_non");
        Run(2f);
        Assert.True(MainObjectController.isExtraLifeOn);
        Assert.Equal(21, PlayerPrefs.GetInt("numOfPlays12"));
        Assert.True(LevelController.isPlayTime);

        // The 40th try, lost past its extra life: the boost offer leads to the booster page.
        PlayerPrefs.SetInt("numOfPlays12", 40);
        HitHeadOfDart1();
        Miss(2);
        Run(0.5f);
        CloseTip();
        Assert.Null(Find("EndMenu"));
        Press("Butt-Boost");
        Run(3f);
        Assert.Equal(20, MainObjectController.touchOrderTurn);
        Assert.NotNull(Find("BoosterMenu"));
        NoErrors();
    }

    [Fact]
    public void SkipOfferedAfterManyEasyTriesUnlocksTheNextLevelAndDropsTheRewards()
    {
        Play(1, () =>
        {
            // A simplified level with 13 easy plays gets the skip offer; a Laser reward of 2 is
            // stored so that its drop to 0 can be checked.
            PlayerPrefs.SetInt("HasSimplified1", 1);
            PlayerPrefs.SetInt("numOfPlaysEasy1", 13);
            PlayerPrefs.SetInt("Reward_Laser", 2);
        });
        HitHeadOfDart1();
        CloseTip();

        // The skip unlocks the next level and clears the rewards at once, before any frame runs;
        // the scene load that follows shows level 2.
        Press("Butt-Skip");

        Assert.Equal(2, PlayerPrefs.GetInt("maxLevel"));
        Assert.Equal(0, PlayerPrefs.GetInt("Reward_Laser"));
        Run(5f);
        Assert.Equal(2, MainObjectController.selectedLevel);
        Assert.NotNull(Find("Block_2"));
        NoErrors();
    }

    [Fact]
    public void ADartOfAnotherColourOrPastTheTopEdgeLosesTheLevel()
    {
        Play(45);   // B50: block 2 is red, the darts white

        // Dart 1 goes into red block 2, and that loses the level at once.
        Shoot(1, 2);
        Assert.False(LevelController.isPlayTime);
        Run(1f);
        CloseTip();
        Assert.NotNull(Find("Butt-Retry"));

        Press("Butt-Retry");
        // After the retry, dart 1 flies past every block to the top edge, which loses the level
        // again.
        Miss(1);
        Assert.False(LevelController.isPlayTime);
        Assert.True(LevelController.hasColidedToTopEdge);
        Assert.NotNull(Find("FailMenuBorder"));
        Assert.NotNull(Find("Butt-Retry"));
        NoErrors();
    }

    [Fact]
    public void ExtraLifeLetsTheLevelGoOnOnce()
    {
        // One stored extra life is spent on the head hit: play goes on with dart 2 and the stored
        // reward falls to 0.
        Play(1, () => PlayerPrefs.SetInt("Reward_ExtraLife", 1));

        HitHeadOfDart1();

        Assert.True(LevelController.isPlayTime);
        Assert.True(LevelController.hasUsedExtralife);
        Assert.Equal(2, LevelController.currentPinNumber);
        Assert.NotNull(Find("Pin_2"));
        Assert.Null(Find("Butt-Retry"));
        Assert.Equal(0, PlayerPrefs.GetInt("Reward_ExtraLife"));
        NoErrors();
    }

    [Fact]
    public void LastDartLostFromLevel6IsRevivedForCoinsWhileThePlayerHasThem()
    {
        Play(1, () =>
        {
            LevelController.maxLevel = 6;
            PlayerPrefs.SetInt("FTF03-1", 1);
            PlayerPrefs.SetInt("FTF03-2", 1);
        });
        // Four darts stick and the fifth, the last one, misses, which opens the last-dart revive
        // page.
        for (int i = 1; i <= 4; i++) Shoot(i);
        Miss(5);

        Press("Butt-Revive");

        Assert.Equal(50, PlayerPrefs.GetInt("totalCoin"));
        Assert.Equal(1, PlayerPrefs.GetInt("numOfRevives1"));
        Assert.Equal(20, PlayerPrefs.GetInt("ReviveCost1"));
        Assert.Equal(5, LevelController.currentPinNumber);
        Assert.True(LevelController.isPlayTime);
        Run(1f);

        // The second revive costs 30, more than the player has left: no revive button, the buy offer.
        MainObjectController.totalCoin = 10;
        Miss(5);
        Assert.Null(Find("Butt-Revive"));
        Assert.True(Find("LastShotRevivePage").transform.Find("Select-Disable").gameObject.activeSelf);
        // Without a revive the coin balance is left at 10. The buy offer leads to the stub store,
        // which grants nothing; the test only checks that pressing it logs no error.
        Assert.Equal(10, MainObjectController.totalCoin);
        Press("Butt-Buy-Coin1");
        NoErrors();
    }

    [Fact]
    public void EachHitOnALevelWithACollisionFunctionCallsIt()
    {
        Play(70);   // B73: a hit board toggles between its speed and 1.3 times it
        WoodController board = Find("Block_2").GetComponent<WoodController>();

        // Each hit toggles block 2's speed scale: 1 becomes 1.3 after the first hit and goes back
        // to 1 after the second.
        Shoot(1, 2);
        Assert.Equal(1.3f, board.speedScale);
        Shoot(2, 2);
        Assert.Equal(1f, board.speedScale);
        NoErrors();
    }

    [Fact]
    public void GoNextOnLevel17AsksForARatingFirst()
    {
        Play(17);
        // Level 17 has eight darts; all of them sticking wins it.
        for (int i = 1; i <= 8; i++) Shoot(i);
        Run(1.5f);

        Press("Butt-GoNext");
        Run(1.5f);
        // GoNext stays on level 17 and shows the rating prompt instead of loading level 18.
        Assert.Equal(69, MainObjectController.touchOrderTurn);
        Assert.Equal(17, MainObjectController.selectedLevel);

        // "Later" goes on without the rating and its coins.
        Press("Butt-Later");
        // Later moves on to level 18, leaves hasRatedUs at 0 and the coins at 70, and opens no
        // URL.
        Assert.Equal(18, MainObjectController.selectedLevel);
        Assert.Equal(0, PlayerPrefs.GetInt("hasRatedUs"));
        Assert.Equal(70, PlayerPrefs.GetInt("totalCoin"));
        Assert.Empty(Application.OpenedUrls);
        NoErrors();
    }

    [Fact]
    public void EveryMappedLevelReadsIntoTheTablesAndBuildsDartsThatCanStickToItsBlocks()
    {
        Launch();
        Run(3f);
        LevelController lc = Find("LevelController").GetComponent<LevelController>();
        // Both methods are private and are reached by reflection: the first gives the level's name
        // for a number, an empty string when the number has none, and the second builds that
        // level.
        MethodInfo name = typeof(LevelController).GetMethod("level_int_to_string", BindingFlags.NonPublic | BindingFlags.Instance);
        MethodInfo read = typeof(LevelController).GetMethod("readLevel", BindingFlags.NonPublic | BindingFlags.Instance);
        var levels = new System.Collections.Generic.HashSet<string>();
        for (int n = 1; n <= 400; n++)
        {
            string level = (string)name.Invoke(lc, new object[] { n });
            // Numbers with no level and names already seen are skipped, so each distinct level is
            // read only once.
            if (level == "" || !levels.Add(level)) continue;
            // The previous level's blocks and darts are destroyed. Object.Destroy takes effect at
            // the end of the frame, so a frame is run before the next level is read.
            foreach (string holder in new[] { "BlockSSS", "BlockBaseSSS", "PinSSS", "RemainBorder" })
                foreach (Transform t in Find(holder).transform) if (t.name.StartsWith("Block") || t.name.StartsWith("Pin")) Object.Destroy(t.gameObject);
            Host.Frame();
            PlayerPrefs.SetInt("HasShownWeekPage" + n, 1);   // so that the board is built now

            read.Invoke(lc, new object[] { n });
            Host.Frame();

            // A failure message names the level and the first logged error.
            Assert.True(Host.Errors.Count == 0, level + ": " + Host.Errors.FirstOrDefault());
            Assert.True(Find("Block_" + LevelController.numOfBlocks) != null && Find("Pin_1") != null, level);
            var colours = Enumerable.Range(1, LevelController.numOfBlocks).Select(b => LevelController.block_color[b]).ToList();
            // Each dart's colour has to match some block's colour; otherwise a dart could never
            // stick.
            Assert.True(Enumerable.Range(1, LevelController.numOfPins).All(i => colours.Contains(LevelController.dart_color[i])), level);
        }
        // Numbers 1 to 400 map to 216 distinct levels.
        Assert.Equal(216, levels.Count);
    }
}
