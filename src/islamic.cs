using UnityEngine;

public class islamic : MonoBehaviour {

        // Use this for initialization
        void Start() {


    }
	
	// Update is called once per frame
	void Update () {
        if (Utility.isClicked_2D(GetComponent<Collider2D>()))
        {
            // Needs an object named "AdMob" in the scene; the ad is requested before the "islamic"
            // scene loads.
            GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            Application.LoadLevel("islamic");
        }
    }
}
