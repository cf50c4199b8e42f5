/*
 * Banner operations: create a view from unit id, size and position, then load a request, show,
 * hide or destroy it.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
