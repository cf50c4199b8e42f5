// Stand-in for Google Play Games (sign-in and leaderboards) and Unity's Social API. There is no
// account or server here: sign-in is asked for and answers false; reported scores and achievement
// progress are kept in memory, so a leaderboard made by CreateLeaderboard loads the scores reported
// to its id, and a test can read back what the game reported.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public int SignInRequests { get; private set; }
        public int LeaderboardUIShown { get; private set; }
        public readonly List<(long score, string board)> ReportedScores = new List<(long, string)>();

        public void Authenticate(Action<bool> callback)
        {
            SignInRequests++;
            Debug.Log("[PlayGames] sign-in requested; no account on this machine");
            callback(false);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            ReportedScores.Add((score, board));
            Debug.Log("[PlayGames] score " + score + " reported to " + board);
            callback(true);
        }

        public void ShowLeaderboardUI()
        {
            LeaderboardUIShown++;
            Debug.Log("[PlayGames] leaderboard shown");
        }

        public ILeaderboard CreateLeaderboard() => new Leaderboard(this);

        public void Reset() { SignInRequests = 0; LeaderboardUIShown = 0; ReportedScores.Clear(); }

        class Leaderboard : ILeaderboard
        {
            readonly PlayGamesPlatform platform;
            public Leaderboard(PlayGamesPlatform p) => platform = p;
            public string id { get; set; }
            public IScore[] scores { get; private set; } = new IScore[0];
            public void LoadScores(Action<bool> callback)
            {
                // Every score reported to this id is returned, in report order and with repeats;
                // Play Games keeps only each player's best, ranked.
                scores = platform.ReportedScores.Where(s => s.board == id).Select(s => (IScore)new Score { value = s.score, leaderboardID = id }).ToArray();
                callback(true);
            }
        }

        class Score : IScore
        {
            public long value { get; set; }
            public string leaderboardID { get; set; }
            public override string ToString() => leaderboardID + ": " + value;
        }
    }

    public class PlayGamesLocalUser
    {
        public class PlayerStats { }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IScore
    {
        long value { get; }
        string leaderboardID { get; }
    }

    public interface ILeaderboard
    {
        string id { get; set; }
        IScore[] scores { get; }
        void LoadScores(System.Action<bool> callback);
    }

    public interface IAchievement
    {
        string id { get; }
        double percentCompleted { get; }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        public static readonly System.Collections.Generic.Dictionary<string, double> Progress = new System.Collections.Generic.Dictionary<string, double>();
        public static void ReportProgress(string achievementID, double progress, System.Action<bool> callback)
        {
            // Unity's Social passes this to the active social platform; here it is only stored,
            // and the callback always gets true.
            Progress[achievementID] = progress;
            callback(true);
        }
    }
}
