using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Client interface for Google Mobile Ads BannerView.
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a banner contain a banner ad. The banner ad is requested
        // from the server using the ad unit id provided.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Initiates a request to load an ad.
        void LoadAd(AdRequest request);

        // Shows the banner on the screen.
        void ShowBannerView();

        // Hides the banner from the screen.
        void HideBannerView();

        // Destroys the banner.
        void DestroyBannerView();
    }
}
