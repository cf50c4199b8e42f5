using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames.BasicApi
{
    /**
     * A callback function for when an invitation to play is received.
     *
     * The function takes as arguments the invitation as well as a
     * boolean value which, if true, indicates that the invitation should be
     * accepted automatically (because it was received as a result of the user
     * tapping an invitation notification, for example).
     */
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
}
