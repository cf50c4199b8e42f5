/*
 * Event visibility states numbered from one: Hidden 1, Revealed 2.
 */
namespace GooglePlayGames.BasicApi.Events
{
    public enum EventVisibility
    {
        Hidden = 1,
        Revealed = 2,
    }
}
