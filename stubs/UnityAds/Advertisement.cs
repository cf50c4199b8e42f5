// Stand-in for Unity Ads (UnityEngine.Advertisements). No ad network is reached: Initialize is
// recorded, an ad counts as ready once the service is initialized, and Show keeps the request with its
// callback; what the viewer does with the video is the host's to report (FinishShowing), which calls
// the game's result callback as the SDK would.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static Action<ShowResult> pending;
        public static bool isSupported => true;
        public static bool isInitialized { get; private set; }
        public static string GameId { get; private set; }
        public static readonly List<string> Shown = new List<string>();

        public static void Initialize(string gameId, bool testMode) { GameId = gameId; isInitialized = true; }
        public static bool IsReady(string placementId) => isInitialized && pending == null;
        public static void Show(string placementId, ShowOptions options)
        {
            Shown.Add(placementId ?? "default");
            pending = options?.resultCallback ?? (r => { });
            Debug.Log("[UnityAds] showing a video");
        }

        /// <summary>The viewer finishes, skips or fails the video being shown.</summary>
        public static void FinishShowing(ShowResult result)
        {
            Action<ShowResult> callback = pending;
            pending = null;
            callback?.Invoke(result);
        }

        public static void Reset() { pending = null; isInitialized = false; GameId = null; Shown.Clear(); }
    }
}
