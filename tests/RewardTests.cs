using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class RewardTests : GameTest
{
    const string StorePage = "https://play.google.com/store/apps/details?id=com.LorsaVan.Dart69";

    // A returning player, up to the calendar, who has seen the start tips 12 and 07 and last spun the
    // wheel at lastSpin (kept in RoulleteShowTime as DateTime.ToBinary text, as the game keeps it).
    void LaunchReturning(DateTime lastSpin, params (string key, object value)[] prefs)
        => LaunchReturning(new (string, object)[] { ("maxLevel", 5), ("FTF12", 1), ("FTF07", 1), ("RoulleteShowTime", lastSpin.ToBinary().ToString()) }.Concat(prefs).ToArray());

    // Level 17, the newest, played from the calendar with every dart stuck in its block: after the
    // win its menu takes input (turn 33).
    void WinLevel17()
    {
        LaunchReturning(DateTime.Now, ("maxLevel", 17), ("FTF09", 1));
        Press("TXT_level_17");
        Run(2f);
        Press("Butt-Play1");
        Run(6f);
        for (int i = 1; i <= LevelController.numOfPins; i++) Shoot(i);
        Run(6f);
        Assert.Equal(33, MainObjectController.touchOrderTurn);
    }

    [Fact]
    public void WheelOpensAfterSixHoursSpinsOnceAndThenShowsTheTimeLeft()
    {
        // The last spin is set 21600 s back, as if 6 hours had passed: the wheel opens after the
        // start page.
        LaunchReturning(DateTime.Now.AddSeconds(-21600));
        Assert.NotNull(GameObject.Find("RoulletePrefab"));
        Assert.Equal(88, MainObjectController.touchOrderTurn);

        Press("Butt-Spin");
        Run(14f);
        // The first spin is scripted to slot 1: laser for 20 attempts.
        Assert.Equal(20, PlayerPrefs.GetInt("Reward_Laser"));
        Assert.Equal(1, PlayerPrefs.GetInt("NumOfSpinSSS"));
        Assert.Equal(1, PlayerPrefs.GetInt("LastRandomReward"));
        Assert.True((DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("RoulleteShowTime")))).TotalMinutes < 1);
        Run(6f);
        Assert.Null(GameObject.Find("RoulletePrefab"));
        Assert.Equal(1, MainObjectController.touchOrderTurn);

        // From the shop page the wheel opens again, but before 6 hours it has no spin button.
        Press("Butt-Shop");
        Run(1f);
        Press("Butt-Roullette");
        Run(2f);
        Assert.NotNull(GameObject.Find("TimeText"));
        Assert.Null(GameObject.Find("Butt-Spin"));
        Press("Butt-Back-Roullette");
        Run(2.5f);
        Assert.Null(GameObject.Find("RoulletePrefab"));
        Assert.Equal(3, MainObjectController.touchOrderTurn);
        Assert.Equal(20, PlayerPrefs.GetInt("Reward_Laser"));
        Assert.Equal(1, PlayerPrefs.GetInt("NumOfSpinSSS"));
        NoErrors();
    }

    [Fact]
    public void EscapeClosesAnOpenWheel()
    {
        LaunchReturning(DateTime.Now);
        Press("Butt-Shop");
        Run(1f);
        Press("Butt-Roullette");
        Run(2f);
        Host.PressKey(KeyCode.Escape);
        Run(2.5f);
        Assert.Null(GameObject.Find("RoulletePrefab"));
        Assert.Equal(3, MainObjectController.touchOrderTurn);
        NoErrors();
    }

    [Fact]
    public void WeekPageOnLevel8SumsTheWeekAndSharingPaysItsCoinOnce()
    {
        // Level 8 (a Monday) is the newest; plays and shots of levels 1 to 7 were counted before.
        LaunchReturning(DateTime.Now, ("maxLevel", 8), ("FTF09", 1), ("numOfPlays3", 4), ("numOfPlays7", 5),
            ("numOfShots2", 10), ("numOfShots8", 100));
        Press("TXT_level_8");
        Run(2f);
        Press("Butt-Play1");
        Run(3f);
        GameObject week = GameObject.Find("RewardPagePrefab(Clone)");
        Assert.Equal("January 1 - January 7", week.transform.Find("DateText").GetComponent<TextMesh>().text);
        Assert.Equal("Total Attempts: 9", week.transform.Find("DartText1").GetComponent<TextMesh>().text);
        Assert.Equal("Total Shots: 10", week.transform.Find("DartText2").GetComponent<TextMesh>().text);
        Assert.Equal(1, PlayerPrefs.GetInt("HasShownWeekPage8"));
        Assert.Null(GameObject.Find("Block_1"));

        AndroidJavaObject.Calls.Clear();
        Press("Butt-Share-WeekReward");
        Run(1f);
        Assert.Equal(120, PlayerPrefs.GetInt("totalCoin"));
        Assert.Equal(1, PlayerPrefs.GetInt("haveGetCoinOf7"));
        Assert.Equal(1, PlayerPrefs.GetInt("gotSharedCoinWeekReward"));
        Assert.Equal("7-", PlayerPrefs.GetString("Share-WeekReward"));
        Assert.Contains(AndroidJavaObject.Calls, c => c.method == "startActivity");
        Assert.Null(GameObject.Find("Butt-Share-WeekReward"));

        Press("Butt-Skip-Reward");
        Run(4f);
        Assert.Null(GameObject.Find("RewardPagePrefab(Clone)"));
        Assert.NotNull(GameObject.Find("Block_1"));
        Assert.Equal(2, MainObjectController.touchOrderTurn);
        NoErrors();
    }

    // The last share intent the game built: its action, its text and the file it streams.
    static (string action, string text, string file) LastShare()
    {
        var calls = AndroidJavaObject.Calls;
        Assert.Equal("startActivity", calls.Last().method);
        object Extra(string name) => calls.Last(c => c.method == "putExtra" && (string)c.args[0] == "android.content.Intent." + name).args[1];
        string uri = (string)((AndroidJavaObject)Extra("EXTRA_STREAM")).ConstructorArgs[0];
        return ((string)calls.Last(c => c.method == "setAction").args[0], (string)Extra("EXTRA_TEXT"), uri.Substring("file://".Length));
    }

    [Fact]
    public void SharingWritesTheImageCountsTheShareAndSendsTheIntent()
    {
        // From the information page of a passed level, and from the shop page.
        LaunchReturning(DateTime.Now, ("FTF08", 1));
        Press("TXT_level_3");
        Run(2f);
        AndroidJavaObject.Calls.Clear();
        Press("Butt-Share-Information");
        Run(0.1f);
        Assert.Equal("2-", PlayerPrefs.GetString("Share-Information"));
        Assert.True(File.Exists(LastShare().file));
        Press("Butt-Back-Information");
        Run(1.5f);
        Press("Butt-Shop");
        Run(1f);
        Press("Butt-ShareFB");
        Run(0.1f);
        Assert.Equal("4-", PlayerPrefs.GetString("Share-Twitter-FB"));
        Assert.True(File.Exists(LastShare().file));

        // After a win: a screenshot of the win, with the level passed in the text.
        WinLevel17();
        AndroidJavaObject.Calls.Clear();
        Press("Butt-Share");
        Run(0.1f);
        Assert.Equal("17-", PlayerPrefs.GetString("Share-Win"));
        var (action, text, file) = LastShare();
        Assert.Equal("android.content.Intent.ACTION_SEND", action);
        Assert.StartsWith("I passed level 17 @Dart69", text);
        Assert.Equal(DataPath, Path.GetDirectoryName(file));
        Assert.True(File.Exists(file));
        NoErrors();
    }

    [Fact]
    public void RatingOpensTheStorePageAndTheRatePagePaysItsCoins()
    {
        LaunchReturning(DateTime.Now);
        Press("Butt-Shop");
        Run(1f);
        Press("Butt-RateUs");
        Assert.Equal(new[] { StorePage }, Application.OpenedUrls);

        // Level 17's win asks for a rating before the next level.
        WinLevel17();
        Press("Butt-GoNext");
        Run(1.5f);
        Press("Butt-RateUs-Attention");
        Assert.Equal(1, PlayerPrefs.GetInt("hasRatedUs"));
        Assert.Equal(130, PlayerPrefs.GetInt("totalCoin"));
        Assert.Equal(new[] { StorePage }, Application.OpenedUrls);
        Assert.Equal(18, MainObjectController.selectedLevel);
        NoErrors();
    }
}
