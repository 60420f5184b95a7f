// Stand-in for the Google Mobile Ads plugin (GoogleMobileAds.Api): loading an interstitial
// succeeds at once with nothing fetched; showing one writes a log line naming the ad unit and
// counts it in Shown.
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public sealed class AdRequest
    {
        public sealed class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public sealed class InterstitialAd
    {
        public static int Shown;
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
        public void LoadAd(AdRequest request) { loaded = true; }
        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Shown++;
            Debug.Log("Interstitial ad shown: " + adUnitId);
        }
    }
}
