/*
 * Internal hooks that raise purchase-finished and SKU-validation events to a handler.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool FireIsValidPurchase(string sku);
    }
}
