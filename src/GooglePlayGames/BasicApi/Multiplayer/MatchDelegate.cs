namespace GooglePlayGames.BasicApi.Multiplayer
{
    /**
     * Callback for matchmaking.
     *
     * This is used in two contexts:
     * 1) register a callback when a match is found, which can happen when
     *  another player accepts an auto-match invitation,or when the user accepts an invitation notification
     *  or selects it via the "invitation inbox" UI flow.shouldAutoLaunch will be false in the last case (where the user must already
     *  be aware of the invitation, since they had to select it explicitly in the inbox UI flow).
     * 2) when a match initiates: shouldAutoLaunch will be false in this case.
     */
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
