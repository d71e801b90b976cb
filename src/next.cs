using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class next : MonoBehaviour {
    
	// Use this for initialization
    void Start() {
  
    
    }
	
	// Update is called once per frame
	void Update () {
        if (Utility.isClicked_2D(GetComponent<Collider2D>()))
        {
            // Needs an object named "AdMob"; the ad is requested before scene "1" loads by name.
            GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            Application.LoadLevel("1");
        }
    }
}
