/*
 * Drives the game through the test host to check first-time tips, the graffiti variant of a
 * weekend level, and how Escape and the tester menus respond. Most tests start from a later launch
 * on the main menu, with a chosen maxLevel and the tips already seen. They advance time with Run
 * and end with NoErrors. The helpers below build these launches, read the tip on screen and press
 * Escape.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TipTests : GameTest
{
    // A later launch of a player who reached maxLevel and saw the given tips, to the main menu.
    void LaunchOnMainMenu(int maxLevel, params string[] seenTips)
        => LaunchReturning(seenTips.Select(t => (t, (object)1)).Append(("maxLevel", maxLevel)).ToArray());

    // The number of the first-time tip on screen, if any.
    static string Tip() => Host.AllObjects().Select(g => g.GetComponent<FTFcontroller>()).SingleOrDefault(t => t != null)?.currentFTFCallNumber;

    /// <summary>
    /// Presses Escape, then runs the given seconds so the resulting panel change has finished
    /// before the caller asserts.
    /// </summary>
    static void Escape(float seconds)
    {
        Host.PressKey(KeyCode.Escape);
        Run(seconds);
    }

    [Fact]
    public void LevelOneTipsHoldInputChainAndAreNotShownOnTheNextPlay()
    {
        LaunchToBoosterPageOfLevel1();
        Press("Butt-Play1");
        Run(4f);
        // Tip 02 shows first, and touchOrderTurn stays -300 while any tip is open, so play input
        // waits until both tips are closed.
        Assert.Equal("02", Tip());
        Assert.Equal(-300, MainObjectController.touchOrderTurn);
        // FTF01 is already stored while its tip is still on screen, so quitting now would not show
        // it again.
        Assert.Equal(1, PlayerPrefs.GetInt("FTF01"));
        CloseTip();
        Assert.Equal("01", Tip());
        Assert.Equal(-300, MainObjectController.touchOrderTurn);
        CloseTip();
        Assert.Null(Tip());
        Assert.Equal(2, MainObjectController.touchOrderTurn);

        Host.ApplicationQuit();
        // No seen tips are passed here, so the missing tips on this play must come from what the
        // first play stored.
        LaunchOnMainMenu(1);
        Press("TXT_level_1");
        Run(2f);
        Press("Butt-Play1");
        Run(4f);
        Assert.Null(Tip());
        Assert.Equal(2, MainObjectController.touchOrderTurn);
        NoErrors();
    }

    [Fact]
    public void AWeekendLevelIsPlayedAsGraffiti()
    {
        // Level 6 is Saturday 6 January 2018.
        LaunchOnMainMenu(6, "FTF12", "FTF07", "FTF09", "FTF03-1", "FTF03-2");
        // The controller is fetched before the level starts, so the sprite and prefab checks below
        // read the same instance that the level switch changed.
        LevelController lc = GameObject.Find("LevelController").GetComponent<LevelController>();
        Press("TXT_level_6");
        Run(2f);
        Press("Butt-Play1");
        Run(6f);
        Assert.True(LevelController.isGrafitti);
        // Only the first ten number sprites and seven month sprites are compared, so the lists may
        // differ past that point.
        Assert.Equal(lc.GraffitiNumSprites.Take(10), lc.numSprites.Take(10));
        Assert.Equal(lc.GraffitiMonth3LSprites.Take(7), lc.Month3LSprites.Take(7));
        Assert.Same(lc.woodPrefabGrafity, lc.woodPrefab);
        Assert.Same(lc.pinPrefabGrafity, lc.pinPrefab);
        Assert.NotNull(GameObject.Find("Block_1"));
        Assert.NotNull(GameObject.Find("GraffitiWall"));
        AudioSource[] city = GameObject.Find("Audio-GR-City").GetComponent<AudioController>().sounds;
        // Of the city sounds, those at indices 1 and 3 must both be playing on a graffiti level.
        Assert.True(city[1].isPlaying && city[3].isPlaying);

        // A dart past every block: the graffiti fail page; after a retry, once the last video offer
        // is 10 minutes old, the graffiti video offer.
        Miss(1);
        Assert.NotNull(GameObject.Find("FailMenuGraffiti"));
        Assert.Null(GameObject.Find("FailMenu"));
        Press("Butt-Retry");
        Run(3f);
        // LastShow is stored as a DateTime.ToBinary string. Setting it ten minutes back makes the
        // next miss eligible for the video offer.
        PlayerPrefs.SetString("LastShow", System.DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        Miss(1);
        Assert.NotNull(GameObject.Find("Graffiti-AdMenu"));
        Assert.Null(GameObject.Find("AdMenu"));
        NoErrors();
    }

    [Fact]
    public void EscapeOnTheMainMenuOpensTheExitDialog()
    {
        LaunchOnMainMenu(1, "FTF12");
        Escape(1.5f);
        Press("Butt-Exit-No");
        Run(1.5f);
        Assert.Null(GameObject.Find("ExitPrefab"));
        Assert.False(Application.HasQuit);

        Escape(1.5f);
        string saved = Path.Combine(DataPath, "PlayerPrefs.txt");
        // The file is deleted first, so its presence after Yes proves that quitting writes the
        // stored values to disk.
        File.Delete(saved);
        Press("Butt-Exit-Yes");
        Assert.True(Application.HasQuit);
        Assert.True(File.Exists(saved));
        NoErrors();
    }

    [Fact]
    public void EscapeClosesTheOpenPanelInsteadOfOpeningTheExitDialog()
    {
        // The booster page, the information page, the shop, the settings and another month.
        LaunchOnMainMenu(2, "FTF12", "FTF08", "FTF10");
        // Each press opens a panel that takes touchOrderTurn away from 1. Escape must restore 1,
        // keep BB2 above zero and open no exit dialog.
        foreach (string open in new[] { "TXT_level_2", "TXT_level_1", "Butt-Shop", "Butt-More", "Level_Next" })
        {
            Press(open);
            Run(2f);
            Assert.NotEqual(1, MainObjectController.touchOrderTurn);
            Escape(2f);
            Assert.Equal(1, MainObjectController.touchOrderTurn);
            Assert.True(GameObject.Find("BB2").transform.position.y > 0);
            Assert.Null(GameObject.Find("ExitPrefab"));
        }
        // After Level_Next, Escape also returns the shown month to the main menu's month.
        Assert.Equal(MainObjectController.main_currentMonth, MainObjectController.currentMonth);
        NoErrors();
    }

    [Fact]
    public void TesterMenusRefuseWrongInputAndStoreATypedMaxLevel()
    {
        Launch();
        Run(3f);
        Press("Butt-info");
        Assert.NotNull(GameObject.Find("TesterMenu3"));
        // The empty and non-numeric entries must leave maxLevel at 1, which is checked before each
        // entry. Only 40 is stored, and it closes the menu.
        foreach (string typed in new[] { "", "abc", "40" })
        {
            Assert.Equal(1, PlayerPrefs.GetInt("maxLevel"));
            Host.Type(typed);
            // One frame passes so the typed text reaches the input field before OK reads it.
            Host.Frame();
            Press("Sec-OK");
        }
        Assert.Equal(40, LevelController.maxLevel);
        Assert.Equal(40, PlayerPrefs.GetInt("maxLevel"));
        Assert.Null(GameObject.Find("TesterMenu3"));

        // The unlock menu takes only the current level's own code.
        Press("Butt-Start");
        Run(3f);
        Press("Butt-Unlock");
        // An empty entry and a wrong code must leave maxLevel at 40 and keep the unlock menu open.
        foreach (string typed in new[] { "", "123456" })
        {
            Host.Type(typed);
            Host.Frame();
            Press("Sec-OK");
            Assert.Equal(40, LevelController.maxLevel);
            Assert.Equal(40, PlayerPrefs.GetInt("maxLevel"));
            Assert.NotNull(GameObject.Find("TesterMenu2"));
        }
        // Cancel closes the menu and must also clear isQuestionTime.
        Press("Sec-Cancel");
        Assert.Null(GameObject.Find("TesterMenu2"));
        Assert.False(MainObjectController.isQuestionTime);
        NoErrors();
    }
}
