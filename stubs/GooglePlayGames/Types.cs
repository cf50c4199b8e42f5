// Stand-ins for the Play Games types that the game's SDK interface files under src/GooglePlayGames
// name. They are empty: nothing in the game calls them.
namespace GooglePlayGames.BasicApi
{
    public enum CommonStatusCodes { Success = 0 }
    public enum ResponseStatus { Success = 1 }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class TurnBasedMatch { }
    public class Invitation { }
}

namespace GooglePlayGames.BasicApi.Nearby
{
    public struct EndpointDetails { }
}

namespace GooglePlayGames.Native
{
    public class TokenClient { }
    public class PlatformConfiguration { }
}

namespace GooglePlayGames.Native.PInvoke
{
    class Namespace { }
}
