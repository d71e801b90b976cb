using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Client interface for Google Mobile Ads InterstitialAd.
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates a new interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Initiates a request to load an ad.
        void LoadAd(AdRequest request);

        // Returns true if the ad is loaded and ready to be displayed.
        bool IsLoaded();

        // Shows the interstitial ad.
        void ShowInterstitial();

        // Destroys the interstitial ad.
        void DestroyInterstitial();
    }
}
