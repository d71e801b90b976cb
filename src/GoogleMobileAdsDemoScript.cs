using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// Sits on the object named "AdMob"; keeps one interstitial requested and shows it when asked.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {

    public string interstitialAdUnitId;
    private IGoogleMobileAdsInterstitialClient interstitial;

    // Requested in Awake, so that myads' Start finds an interstitial ready.
    void Awake()
    {
        interstitial = new StandInInterstitialClient();
        RequestInterstitial();
    }

    void RequestInterstitial()
    {
        interstitial.CreateInterstitialAd(interstitialAdUnitId);
        interstitial.LoadAd(new AdRequest());
    }

    // An interstitial is shown once, so the next one is requested after it.
    public void ShowInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.ShowInterstitial();
            RequestInterstitial();
        }
    }
}
