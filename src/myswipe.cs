using UnityEngine;

public class myswipe : MonoBehaviour {

    public GameObject [] cars;
    /// <summary>
    /// Static, so it is shared with myswipe1, which counts it down.
    /// </summary>
    public static int count = 0;

	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
         
        Click();


        // Only cars[0] and cars[1] are driven, so cars needs at least two entries.
        for (int x = 0; x < 2; x++)
        {
            if (x == count)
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
            // count stops at 1, the last of the two entries.
            if (count < 1)
            {
                count++;
            }
        }
         
    }
 
}
