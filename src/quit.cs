using UnityEngine;

public class quit : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Android reports its back button as escape; Application.Quit does nothing in the editor.
        if (Input.GetKey("escape"))
        {
            Application.Quit();
        }
    }
}
