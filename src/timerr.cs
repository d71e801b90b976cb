using UnityEngine;

public class timerr : MonoBehaviour {

	// Use this for initialization
	void Start () {
    
    }
	
	// Update is called once per frame
	void Update () {
        if (Utility.isClicked_2D(GetComponent<Collider2D>()))
        {
            // Loads the "islamic" scene directly, with no interstitial first.
            Application.LoadLevel("islamic");
        }
    }
}
