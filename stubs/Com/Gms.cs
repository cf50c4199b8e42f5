// Stand-ins for the Google Play services types that the game's interface files under src/Com name.
// They are empty: nothing in the game calls them.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }
    public class GoogleApiClient { }
    public class PendingResult<R> { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class PlayerStats { }
    public class Stats_LoadPlayerStatsResultObject { }
}
