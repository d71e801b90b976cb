using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;
public class myads : MonoBehaviour {

    // Use this for initialization
    void Start() {
        // Shows one interstitial when this object starts; needs an object named "AdMob".
        GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
    }
	
	// Update is called once per frame
	void Update () {
    
    }
}
