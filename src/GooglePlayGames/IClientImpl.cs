/*
 * Internal platform hooks: build a token client or platform configuration, and fetch player stats
 * asynchronously through a status-code callback.
 */
using GooglePlayGames.Native;
using GooglePlayGames.Native.PInvoke;
using System;

using GooglePlayGames.BasicApi;


namespace GooglePlayGames
{
    /// <summary>
    /// A progress report for an id, ending with a success flag.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);

    internal interface IClientImpl {

        TokenClient CreateTokenClient(bool reset);

        void GetPlayerStats(IntPtr apiClient, Action<CommonStatusCodes, PlayGamesLocalUser.PlayerStats> callback);

        PlatformConfiguration CreatePlatformConfiguration();
    }

}
