/*
 * Declares loadPlayerStats, which takes an API client and flag, returning a pending result.
 */
using UnityEngine;
using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Games.Stats
{
    public interface Stats
    {
		PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
    }
}
