// A stand-in for the ad network: an interstitial client with no network, that counts what it shows.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds
{
    public class StandInInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        // Interstitials shown, by every client.
        public static int shown;
        private bool loaded;

        public void CreateInterstitialAd(string adUnitId)
        {
            loaded = false;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            shown++;
            loaded = false;
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
