using System.Linq;
using GooglePlayGames;
using Soomla.Store;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    // A later launch of a player who reached maxLevel with these coins and has seen the start tips
    // (12, 07) and the level-choice tips (08, 09); ends on the calendar.
    void LaunchWithProgress(int maxLevel, int coins, params (string key, object value)[] played)
        => LaunchReturning(new (string, object)[] { ("maxLevel", maxLevel), ("totalCoin", coins), ("FTF07", 1), ("FTF08", 1), ("FTF09", 1), ("FTF12", 1) }.Concat(played).ToArray());

    /// <summary>
    /// Names of the day entries in child order, so an assert checks both which levels are shown and
    /// their order.
    /// </summary>
    static string[] Days(string calendar) => GameObject.Find(calendar).transform.Find("txtSSS").Cast<Transform>().Select(t => t.name).ToArray();
    /// <summary>
    /// Levels("TXT_level_", 32, 28) gives TXT_level_32 up to TXT_level_59.
    /// </summary>
    static string[] Levels(string prefix, int first, int count) => Enumerable.Range(first, count).Select(n => prefix + n).ToArray();

    [Fact]
    public void StartButtonOpensTheMainMenu()
    {
        Launch();
        Run(3f);
        // Cleared only now so that the counts below come from the press alone.
        PlayGamesPlatform.Instance.Reset();
        Press("Butt-Start");
        Run(1.52f);
        Assert.Equal(1, MainObjectController.touchOrderTurn);
        Assert.Equal(1, PlayGamesPlatform.Instance.SignInRequests);
        Assert.Equal(1L, PlayGamesPlatform.Instance.ReportedScores.Single().score);
        Run(1f);
        Assert.Null(GameObject.Find("StartMenu"));
        Assert.NotNull(GameObject.Find("FirstMenu"));
        // checkForRoullete ran: on a first launch it opens the first tip, which holds the input.
        Assert.Equal(1, PlayerPrefs.GetInt("FTF12"));
        // -300 holds the input while the first tip is open.
        Assert.Equal(-300, MainObjectController.touchOrderTurn);
        NoErrors();
    }

    [Fact]
    public void CalendarShowsTheMonthOfTheProgressAndBrowsesMonths()
    {
        LaunchWithProgress(40, 70);
        Assert.Equal(Levels("TXT_level_", 32, 28), Days("Calendar"));   // level 40 is 9 February 2018

        Press("Level_Next");
        Run(1f);
        Assert.Equal(5, MainObjectController.touchOrderTurn);
        // February holds levels 32 to 59, so the next month starts at 60 and has 31 days.
        Assert.Equal(Levels("txt_level_", 60, 31), Days("Calendar2"));
        Press("Butt-CalendarOut");
        Assert.Equal(1, MainObjectController.touchOrderTurn);

        Press("Level_Previous");
        Run(1f);
        Assert.Equal(5, MainObjectController.touchOrderTurn);
        // The month before starts at level 1.
        Assert.Equal(Levels("txt_level_", 1, 31), Days("Calendar2"));
        Press("Level_Next2");
        Assert.Equal(2, MainObjectController.currentMonth);
        NoErrors();
    }

    [Fact]
    public void ChoosingALevelOpensItsPageAndALockedLevelIsRefused()
    {
        LaunchWithProgress(40, 70, ("numOfPlays35", 3), ("numOfPlaysEasy35", 1), ("numOfShots35", 12));

        // Level 41 is past maxLevel 40, so the press only vibrates; the selection and menu turn
        // stay as they were.
        Press("TXT_level_41");
        Run(1f);
        Assert.Equal(1, Handheld.Vibrations);
        Assert.True(GameObject.Find("lastlevelselect").transform.Find("text").GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("selectedLevel"));
        Assert.Equal(1, MainObjectController.touchOrderTurn);

        Press("TXT_level_35");
        Assert.Equal(20, MainObjectController.touchOrderTurn);
        Assert.Equal(35, PlayerPrefs.GetInt("selectedLevel"));
        // Four attempts: 3 plays plus 1 easy play of level 35.
        Assert.Equal("Total Attempts: 4", GameObject.Find("InfoText1").transform.Find("txttt").GetComponent<TextMesh>().text);
        Assert.Equal("Total Shots: 12", GameObject.Find("InfoText2").transform.Find("txttt").GetComponent<TextMesh>().text);
        Press("Butt-Back-Information");
        Run(1.5f);

        // The newest level opens the booster page rather than its information page.
        Press("TXT_level_40");
        Assert.Equal(20, MainObjectController.touchOrderTurn);
        Assert.Equal(40, PlayerPrefs.GetInt("selectedLevel"));
        Assert.NotNull(GameObject.Find("BoosterMenu"));
        Assert.Null(GameObject.Find("InformationPage"));
        NoErrors();
    }

    [Fact]
    public void SimplifyingALevelChargesItsPriceAndIsKeptOnPlay()
    {
        LaunchWithProgress(10, 150);
        Press("TXT_level_10");
        Run(2f);

        Press("Boost-Select0");
        Assert.Equal(50, PlayerPrefs.GetInt("totalCoin"));   // level 10 costs 100
        // A second press refunds the price, and the third pays it again before play.
        Press("Boost-Select0");
        Assert.Equal(150, PlayerPrefs.GetInt("totalCoin"));
        Press("Boost-Select0");
        Press("Butt-Play1");
        Run(2f);
        Assert.Equal(1, PlayerPrefs.GetInt("HasSimplified10"));
        Assert.Equal(50, MainObjectController.totalCoin);
        NoErrors();
    }

    [Fact]
    public void SimplifyingIsNotGrantedUnpaid()
    {
        // Too few coins for the price: the toggle is not shown, and its place refuses.
        LaunchWithProgress(10, 70);
        Press("TXT_level_10");
        Run(2f);
        // 70 coins are less than the price of 100.
        Assert.Null(GameObject.Find("Boost-Select0"));
        Press("Select-Disable");
        Assert.Equal(1, Handheld.Vibrations);
        Assert.Equal(70, MainObjectController.totalCoin);

        // Leaving the page after choosing it refunds the price, so the next play is not simplified.
        LaunchWithProgress(10, 150);
        Press("TXT_level_10");
        Run(2f);
        Press("Boost-Select0");
        Press("Butt-Back-Booster");
        Run(1.5f);
        Assert.Equal(150, PlayerPrefs.GetInt("totalCoin"));
        Press("TXT_level_10");
        Run(2f);
        Press("Butt-Play1");
        Run(2f);
        Assert.Equal(0, PlayerPrefs.GetInt("HasSimplified10"));
        Assert.Equal(150, MainObjectController.totalCoin);
        NoErrors();
    }

    [Fact]
    public void SettingsFlipAndABoosterSwitchAnswersOnlyOnceBought()
    {
        LaunchWithProgress(10, 70);
        Press("Butt-More");
        Run(1f);
        Press("Butt-SFXon");
        Press("Butt-Effecton");
        // The "on" buttons turn their setting off, which is stored as 1 in PlayerPrefs.
        Assert.Equal(1, PlayerPrefs.GetInt("AudioSFXisOff"));
        Assert.True(MainObjectController.AudioSFXisOff);
        Assert.Equal(1, PlayerPrefs.GetInt("LastShotEffectIsOff"));
        Assert.True(MainObjectController.LastShotEffectIsOff);
        Press("Butt-Back-More");

        Press("Butt-Shop");
        Run(1f);
        // Not bought: the switch is not shown, so a press on it reaches nothing.
        GameObject laserSwitch = GameObject.Find("Laser-Text").transform.Find("Switch-Laser").gameObject;
        Assert.False(laserSwitch.activeSelf);
        Host.Press(laserSwitch);
        Host.Frame();
        Assert.False(MainObjectController.isLaserOn);

        // Bought through the store: the purchase switches the laser on, the switch then flips it.
        Press("Buy-Laser");
        // Reports the laser purchase as paid, as the store would after a real payment.
        StoreInventory.ReportPaidForTest("laser_non");
        Run(2f);
        Assert.True(MainObjectController.isLaserOn);
        Press("Switch-Laser");
        Assert.False(MainObjectController.isLaserOn);
        Assert.Equal(0, PlayerPrefs.GetInt("isLaserOn"));
        NoErrors();
    }
}
