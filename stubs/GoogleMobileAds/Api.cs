// Stand-in for the AdMob SDK (GoogleMobileAds.Api). No ad network is reached: a banner or an
// interstitial keeps its unit id, its requests and whether it is shown, and every one made is listed
// in Created so a test can read back what the game did. The network's answer is the host's to give:
// ReportLoaded / ReportFailedToLoad fire the game's handlers as the SDK would.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public readonly Dictionary<string, string> Extras = new Dictionary<string, string>();
        public class Builder
        {
            readonly AdRequest request = new AdRequest();
            public Builder AddExtra(string key, string value) { request.Extras[key] = value; return this; }
            public AdRequest Build() => request;
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public abstract class AdView
    {
        public string AdUnitId { get; protected set; }
        public readonly List<AdRequest> Requests = new List<AdRequest>();
        public bool IsShown { get; protected set; }
        public bool IsDestroyed { get; protected set; }
        public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public void LoadAd(AdRequest request) => Requests.Add(request);
        public void ReportLoaded() => AdLoaded?.Invoke(this, EventArgs.Empty);
        public void ReportFailedToLoad(string message) => AdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = message });
        protected void Opened() => AdOpened?.Invoke(this, EventArgs.Empty);
        public static readonly List<AdView> Created = new List<AdView>();
    }

    public class BannerView : AdView
    {
        public AdPosition Position { get; }
        public BannerView(string adUnitId, AdSize size, AdPosition position) { AdUnitId = adUnitId; Position = position; Created.Add(this); }
        public void Show() => IsShown = true;
        public void Hide() => IsShown = false;
        public void Destroy() { IsShown = false; IsDestroyed = true; }
    }

    public class InterstitialAd : AdView
    {
        bool loaded;
        public InterstitialAd(string adUnitId) { AdUnitId = adUnitId; Created.Add(this); }
        public bool IsLoaded() => loaded;
        public new void ReportLoaded() { loaded = true; base.ReportLoaded(); }
        public void Show() { if (!loaded) return; loaded = false; IsShown = true; Opened(); }
    }
}
