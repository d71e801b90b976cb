/*
 * On a click accepted by Utility.isClicked_2D, shows an interstitial and lowers the shared
 * myswipe.count by one, not below 0. Every frame it activates cars[count] and deactivates the
 * other of cars[0] and cars[1], so cars needs two entries.
 */
using UnityEngine;

public class myswipe1 : MonoBehaviour {

    public GameObject[] cars;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        Click();

        for (int x = 0; x < 2; x++)
        {
            if (x == myswipe.count)
            {
                cars[x].SetActive(true);
            }
            else
            {
                cars[x].SetActive(false);
            }
        }
	}
    void Click()
    {
        if (Utility.isClicked_2D(GetComponent<Collider2D>()))
        {
            GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            if (myswipe.count > 0)
            {
                myswipe.count--;
            }
        }
    }
}
