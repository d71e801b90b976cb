/*
 * Watches for a double press of Fire1, meaning two presses less than catchTime apart, and on it
 * clamps the camera's zoom. The orthographic size is clamped when Utility.isClicked_2D accepts
 * this object's 2D collider, and the field of view otherwise. Both branches of Update run the same
 * check; isZoom only picks the branch and flips on every frame.
 */
using UnityEngine;

public class Zoom : MonoBehaviour {

    /// <summary>
    /// Time of the latest Fire1 press; it starts at 0, so a press in the first 0.25 s of play
    /// counts as a double press.
    /// </summary>
    private float lastClickTime;
    public bool isZoom;
    public float catchTime = 0.25f;

    public float perspectiveZoomSpeed = 0.5f;
    public float orthoZoomSpeed = 0.5f;

    void Update() // Update is called once per frame
    {
        if (isZoom == false)
        {
            if (Input.GetButtonDown("Fire1"))
            {
                if (Time.time - lastClickTime < catchTime)
                {
                    if (Utility.isClicked_2D(GetComponent<Collider2D>()))
                    {
                        // Min then Max keeps the size in [3.2, 6.74]; for example 8 becomes 6.74,
                        // 2 becomes 3.2, and 5 stays.
                        camera.orthographicSize = Mathf.Min(camera.orthographicSize, 6.74f);
                        camera.orthographicSize = Mathf.Max(camera.orthographicSize, 3.2f);
                    }

                    else
                    {
                        camera.fieldOfView = Mathf.Clamp(camera.fieldOfView, 0.1f, 179.9f);
                    }
                }
                else
                {
                }
                lastClickTime = Time.time;
            }
            isZoom = true;
        }
        else
        {
            if (Input.GetButtonDown("Fire1"))
            {
                if (Time.time - lastClickTime < catchTime)
                {
                    if (Utility.isClicked_2D(GetComponent<Collider2D>()))
                    {
                        camera.orthographicSize = Mathf.Min(camera.orthographicSize, 6.74f);
                        camera.orthographicSize = Mathf.Max(camera.orthographicSize, 3.2f);
                    }
                    else
                    {
                        camera.fieldOfView = Mathf.Clamp(camera.fieldOfView, 0.1f, 179.9f);
                    }
                }
                else
                {
                }
                lastClickTime = Time.time;
            }
            isZoom = false;
        }
    }
}
