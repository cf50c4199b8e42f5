namespace GooglePlayGames.BasicApi
{
    /**<summary>
     *The style of this leaderboard, used to decide how to show
     *the leaderboard and to control the initial fetch and
     *display of the leaderboard.</summary>
     */
    public enum LeaderboardStart
    {
        /// <summary>
        /// Starts at 1, so default(LeaderboardStart) names no member.
        /// </summary>
        TopScores = 1,
        PlayerCentered = 2,
    };
}
