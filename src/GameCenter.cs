/*
 * Wraps Google Play Games calls for sign-in, score reporting, leaderboard display and achievement
 * progress, logging each outcome. Sign-in happens only when start2 is called, and its result
 * arrives in ProcessAuthentication. ReportScore and postScoreTest both send to leaderboardID,
 * while DoLeaderboard fills the static m_Leaderboard that DidLoadLeaderboard later reads in its
 * callback.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi; // to use data
using Parse;

public class GameCenter : MonoBehaviour
{

    /// <summary>
    /// Static, so every GameCenter instance shares it; DoLeaderboard sets it before loading and
    /// DidLoadLeaderboard reads it afterwards.
    /// </summary>
    private static ILeaderboard m_Leaderboard;
    public string leaderboardName = "Dart69";
    public string leaderboardID = "YOUR_LEADERBOARD_ID";

    public int highScoreInt = 1000;

    public string achievement1Name = "com.compnayname.demo.10m", achievement2Name = "com.companyname.demo.achiev1", achievement3Name =
        "com.companyname.demo.achievement3", achievement4Name = "com.companyname.demo.achievement4";

    private bool gameOver;

    void Start()
    {

        // Start fills in defaults only for fields left empty in the inspector.
        if (string.IsNullOrEmpty(leaderboardName)) leaderboardName = "Dart69";
        if (string.IsNullOrEmpty(leaderboardID)) leaderboardID = "YOUR_LEADERBOARD_ID";

    }

    /// <summary>
    /// Sign-in is not started from Start, so it happens only when another component calls this.
    /// </summary>
    public void start2()
    {
        Debug.Log("GameCenter Leaderboard Signing In");
        PlayGamesPlatform.Instance.Authenticate(ProcessAuthentication);

    }


    /// <summary>
    /// Sends LevelController.maxLevel, not a value passed in, to the same leaderboard that
    /// ReportScore uses.
    /// </summary>
    void postScoreTest()
    {

        PlayGamesPlatform.Instance.ReportScore(LevelController.maxLevel, leaderboardID, (bool success) =>
        {
                // handle success or failure
                if (success)
            {
                Debug.Log("Report, Success!!!");
            }
            else
            {
                Debug.Log("Report, Failed!!!");
            }
        });


    }
	
	
    // Update is called once per frame
    void Update()
    {


    }
    void OnGUI()
    {

    }

    void ProcessAuthentication(bool success)
    {
        if (success)
        {
            Debug.Log("GameCenter - Authenticated, loading Scorese");
        }
        else
        {
            Debug.Log("GameCenter - Failed to authenticate with Game Center.");
        }
    }

    public void showGameCenterLeaderBoard()
    {
        Debug.Log("GameCenter - Leaderboard Show ... ");
        PlayGamesPlatform.Instance.ShowLeaderboardUI();
    }
    /// <summary>
    /// Whatever array arrives, only its length is logged; full progress (100.0) is then reported
    /// for the fixed id "Achievement01".
    /// </summary>
    void ProcessLoadedAchievements(IAchievement[] achievements)
    {
        if (achievements.Length == 0)
            Debug.Log("Error: no achievements found");
        else
            Debug.Log("Got " + achievements.Length + " achievements");

        Social.ReportProgress("Achievement01", 100.0, (bool result) =>
        {
            if (result)
                Debug.Log("Successfully reported achievement progress");
            else
                Debug.Log("Failed to report achievement");
        });
    }
    /// <summary>
    /// progress goes straight to Social.ReportProgress, and the callback only logs the result with
    /// the id.
    /// </summary>
    void ReportAchievement(string achievementId, double progress)
    {
        Social.ReportProgress(achievementId, progress,
            (bool result) =>
            {
                if (result)
                    Debug.Log(string.Format("Successfully reported achievement {0}", achievementId));
                else
                    Debug.Log(string.Format("Failed to report achievement {0}", achievementId));
            });
    }
    /// <summary>
    /// The callback only logs, so a failed report is not retried.
    /// </summary>
    public void ReportScore(long score)
    {
        Debug.Log("Reporting score " + score + " on leaderboard " + leaderboardID);
        PlayGamesPlatform.Instance.ReportScore(score, leaderboardID, (bool success) =>
        {
                // handle success or failure
                if (success)
            {
                Debug.Log("Report, Success!!!");
            }
            else
            {
                Debug.Log("Report, Failed!!!");
            }
        });
    }

    /// <summary>
    /// The id is assigned before LoadScores because the load uses it to pick which board's scores
    /// to fetch.
    /// </summary>
    void DoLeaderboard()
    {
        m_Leaderboard = PlayGamesPlatform.Instance.CreateLeaderboard();
        Debug.Log("leaderboardID : " + leaderboardID);
        m_Leaderboard.id = leaderboardID;

        m_Leaderboard.LoadScores(result => DidLoadLeaderboard(result));
    }
    /// <summary>
    /// result is not checked; the scores are read from m_Leaderboard whether or not the load
    /// succeeded.
    /// </summary>
    void DidLoadLeaderboard(bool result)
    {
        Debug.Log("Received " + m_Leaderboard.scores.Length + " scores");
        foreach (IScore score in m_Leaderboard.scores)
            Debug.Log(score);
    }
}
