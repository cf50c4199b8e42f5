// The start: launches the game as Unity would, runs it for a few simulated seconds and prints what
// the game logs. Usage: dotnet run --project example [data folder] [seconds]
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string data = args.Length > 0 ? args[0] : Path.Combine(Directory.GetCurrentDirectory(), "example-data");
        float seconds = args.Length > 1 ? float.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture) : 5f;
        GameScene.Launch(data);
        Host.Run(seconds);
        Host.ApplicationQuit();
        Console.WriteLine($"coins {MainObjectController.totalCoin}, session {PlayerPrefs.GetInt("NumOfSeasion")}, maxLevel {LevelController.maxLevel}, selectedLevel {MainObjectController.selectedLevel}, touchOrderTurn {MainObjectController.touchOrderTurn}");
        Console.WriteLine("PlayerPrefs kept in " + Path.Combine(data, "PlayerPrefs.txt"));
        return Host.Errors.Count == 0 ? 0 : 1;
    }
}
