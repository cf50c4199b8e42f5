/*
 * Checks that a first launch stores the starting coins, session count and levels and shows the
 * start menu, and that a relaunch counts a second session.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void FirstLaunchStoresTheStartingValuesAndALaterLaunchCountsItsSession()
    {
        Launch();
        Run(3f);

        Assert.Equal(70, PlayerPrefs.GetInt("totalCoin"));
        Assert.Equal(1, PlayerPrefs.GetInt("NumOfSeasion"));
        Assert.Equal(1, PlayerPrefs.GetInt("maxLevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("selectedLevel"));
        Assert.True(GameObject.Find("BB2").transform.Find("StartMenu").gameObject.activeInHierarchy);
        Assert.Equal(-1, MainObjectController.touchOrderTurn);
        NoErrors();

        // Coins are changed both in memory and in storage before quitting, so the relaunch must
        // keep 85 rather than restore the starting 70.
        MainObjectController.totalCoin = 85;
        PlayerPrefs.SetInt("totalCoin", 85);
        Host.ApplicationQuit();
        Launch();
        Run(3f);

        Assert.Equal(2, PlayerPrefs.GetInt("NumOfSeasion"));
        Assert.Equal(85, MainObjectController.totalCoin);
        NoErrors();
    }
}
