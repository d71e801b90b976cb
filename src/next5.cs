using UnityEngine;

public class next5 : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
    
    }
	
	// Update is called once per frame
	void Update () {
        if (Utility.isClicked_2D(GetComponent<Collider2D>()))
        {
            // Requests an interstitial from "AdMob", then loads scene "5" by name.
            GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            Application.LoadLevel("5");
        }
    }
}
