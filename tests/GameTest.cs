using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Launches the game in the example's scene with a fresh PlayerPrefs folder, and drives it as a player would.</summary>
public abstract class GameTest : IDisposable
{
    [ModuleInitializer]
    internal static void TakeStaticsSnapshot() => GameStatics.Reset();

    protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

    protected void Launch()
    {
        Debug.Sink = null;
        GameScene.Launch(DataPath);
    }

    protected static void Run(float seconds) => Host.Run(seconds);

    /// <summary>Presses the active object of that name and runs the frame that reads the press.</summary>
    protected static GameObject Press(string name)
    {
        GameObject target = GameObject.Find(name);
        Assert.True(target != null, name + " is not on screen");
        Host.Press(target);
        Host.Frame();
        return target;
    }

    protected static void NoErrors() => Assert.Empty(Host.Errors);

    // The colliders that physics reports in contact: a dart's part, a block, the top edge.
    protected static Collider2D Part(string pin, string path) => GameObject.Find(pin).transform.Find(path).GetComponent<BoxCollider2D>();
    protected static Collider2D Block(int n) => GameObject.Find("Block_" + n).GetComponent<BoxCollider2D>();

    /// <summary>A tap shoots dart i; physics reports its tip entering a block.</summary>
    protected static void Shoot(int i, int block = 1)
    {
        Press("Touch1");
        Host.Contact(Part("Pin_" + i, "Bar_Item/Tip"), Block(block));
        Run(0.5f);
    }

    /// <summary>A tap shoots dart i past every block: its head meets the top edge.</summary>
    protected static void Miss(int i)
    {
        Press("Touch1");
        Host.Contact(Part("Pin_" + i, "Square_Item"), GameObject.Find("TopEdge").GetComponent<BoxCollider2D>(), true);
        Run(1f);
    }

    /// <summary>Dart 2 sticks beside dart 1 and its head touches dart 1's head while it still checks touches.</summary>
    protected static void HitHeadOfDart1()
    {
        Shoot(1);
        Press("Touch1");
        Host.Contact(Part("Pin_2", "Bar_Item/Tip"), Block(1));
        Run(0.1f);
        Host.Contact(Part("Pin_2", "Square_Item"), Part("Pin_1", "Square_Item"), true);
        Run(1f);
    }

    /// <summary>Closes the first-time tip on screen with its OK button.</summary>
    protected static void CloseTip()
    {
        Press("Butt-OK");
        Run(1f);
    }

    /// <summary>
    /// A later launch: after a first launch, `stored` holds what earlier play stored (as the game
    /// stores it: ints and texts); this launch goes through the start page to the main menu.
    /// </summary>
    protected void LaunchReturning(params (string key, object value)[] stored)
    {
        Launch();
        Run(1f);
        foreach (var (key, value) in stored)
        {
            if (value is int i) PlayerPrefs.SetInt(key, i);
            else PlayerPrefs.SetString(key, (string)value);
        }
        Host.ApplicationQuit();
        Launch();
        Run(3f);
        Press("Butt-Start");
        Run(2f);
    }

    /// <summary>From a first launch: the start page's Butt-Start, then the tip that leads to level 1's booster page.</summary>
    protected void LaunchToBoosterPageOfLevel1()
    {
        Launch();
        Run(3f);
        Press("Butt-Start");
        Run(3f);
        CloseTip();
        Run(2f);
    }

    public void Dispose()
    {
        if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
    }
}
