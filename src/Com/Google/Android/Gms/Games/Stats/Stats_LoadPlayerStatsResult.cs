/*
 * A Result that also exposes loaded player statistics through getPlayerStats.
 */
using UnityEngine;
using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Games.Stats
{
    public interface Stats_LoadPlayerStatsResult : Result
    {
    	PlayerStats getPlayerStats();
    }
}
