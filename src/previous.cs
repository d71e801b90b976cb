using UnityEngine;

public class previous : MonoBehaviour {
    private const int size = 4;
  /// <summary>
  /// Starts with four slots; the inspector can resize the array.
  /// </summary>
  public Sprite[] invert = new Sprite[size];
  public GameObject abc;
    int x;
	// Use this for initialization
	void Start () {
    
    }
	
	// Update is called once per frame
	void Update () {
        if (Utility.isClicked_2D(GetComponent<Collider2D>()) && x == 0 && x < size)
        {
            // Replaces the sprite shown by abc, which must have a SpriteRenderer.
            abc.GetComponent<SpriteRenderer>().sprite = invert[x];
            x--;
        }
    }
}
