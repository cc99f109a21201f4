// Stand-in for the Google Mobile Ads Unity plugin's interstitial ad: no ad network here. A request
// loads at once, and an ad shown is reported through the engine stand-in's Engine.Phone.
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show() => Engine.Phone("interstitial ad shown: " + adUnitId);
    }
}
