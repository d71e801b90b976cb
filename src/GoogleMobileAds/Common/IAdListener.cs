namespace GoogleMobileAds.Common
{
    // Allows listnening for AdMob banner and interstitial ad view events.
    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// Gets a text describing why the ad request failed.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
