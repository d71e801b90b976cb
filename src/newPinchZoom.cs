/*
 * Lets the user drag and pinch-scale this object with touches. Update sends a single touch to
 * dragging, but only when no pinch is active and the object is scaled above MIN_SCALE. Two or more
 * touches set the pinch flags. While isPinching is set, checkForMultiTouch changes localScale by a
 * fixed step per frame, between MIN_SCALE and MAXSCALE. When scaling down it also pulls
 * localPosition toward the position recorded in Start.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class newPinchZoom : MonoBehaviour
{
    /// <summary>
    /// Scale change per moving frame; going from 1 to 2 takes 13 frames (1 + 12 × 0.08 = 1.96, then
    /// 2.04 is clamped to 2).
    /// </summary>
    private float scale_factor = 0.08f;
    private float MAXSCALE = 2;
    private float MIN_SCALE = 1;

    private Vector2 prevDist = new Vector2(0, 0);
    private Vector2 curDist = new Vector2(0, 0);
    private Vector2 midPoint = new Vector2(0, 0);
    /// <summary>
    /// isDragging marks a drag in progress and isPinching a pinch; while isPinching is set,
    /// single-touch dragging is skipped.
    /// </summary>
    private bool isDragging, isPinching;

    private Vector2 offset;
    private bool isMousePressed;
    private Vector2 ScreenSize;
    static Vector3 prevPos = Vector3.zero;
    private Vector3 originalPos;
    [HideInInspector]
    public bool isdone;
    private bool imDoingSomething;

    public static bool isStone;
    public static bool issticker;
    public static bool isStickerMatched;
    public static bool isStoneMatched;

    private float tim;
    public Color[] multiColor;
    int colorCount;

    void Awake()
    {
        imDoingSomething = false;
        ScreenSize = Camera.main.ScreenToWorldPoint(new Vector2(Screen.width, Screen.height));
        isMousePressed = false;
    }


	// Use this for initialization
    void Start()
    {
        // Rest position that a shrinking pinch lerps back toward.
        originalPos = transform.localPosition;

        // These flags are static, so each instance that starts clears them for every other
        // instance too.
        isStone = false;
        issticker = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount == 1 && !isPinching)
        {
                // A single touch does nothing at scale 1; dragging needs the object enlarged
                // first.
                if (transform.localScale.x > MIN_SCALE)
                {


                    if (Utility.isClicked_2D(GetComponent<Collider2D>()))
                    {
                        // Storing the offset keeps the grabbed point under the finger instead of
                        // snapping the object to it.
                        this.offset = new Vector2(this.gameObject.transform.localPosition.x - Utility.getPositionVector2().x, this.gameObject.transform.localPosition.y - Utility.getPositionVector2().y);
                        isDragging = true;
                    }
                    if (isDragging)
                    {
                        // Keeps the position within x of ±3.3 and y of about ±6.55, whatever the
                        // offset.
                        this.transform.position = new Vector3(Mathf.Clamp(offset.x + Utility.getPositionVector2().x, -3.3f, 3.3f),
                        Mathf.Clamp(offset.y + Utility.getPositionVector2().y, -6.54776f, 6.547764f),
                        this.transform.position.z);
                    }
                    if(Utility.getTouched_Phase2D (0) == TouchPhase.Ended)
                    { if (isDragging)
                    { isDragging = false;
                    isPinching = false;}}
                   }
        }
        else if (Input.touchCount > 1)
        {



            // Touches go to world space so Physics2D.OverlapPoint can test them against this
            // collider.
            Vector3 firstTouch = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
            Vector3 secondTouch = Camera.main.ScreenToWorldPoint(Input.GetTouch(1).position);

            Vector2 origin1 = new Vector2(firstTouch.x , firstTouch.y);
            Vector2 origin2 = new Vector2(secondTouch.x , secondTouch.y);

         
                // A pinch starts only if one of the first two touches lands on this collider.
                if (GetComponent<Collider2D>() == Physics2D.OverlapPoint(origin1) ||
                    GetComponent<Collider2D>() == Physics2D.OverlapPoint(origin2))
                {
                    isPinching = true;
                    isDragging = false;
                }
                // Either touch ending clears both flags, so lifting one finger stops the pinch.
                if (Utility.getTouched_Phase2D(1) == TouchPhase.Ended)
                {
                    isPinching = false;
                    isDragging = false;
                }
                if (Utility.getTouched_Phase2D(0) == TouchPhase.Ended)
                {
                    isPinching = false;
                    isDragging = false;
                }
            
         
        }
        // Runs after the flag updates above, so a pinch begun this frame also scales this frame.
        if (isPinching)
        {
            checkForMultiTouch();
        }
    }
    
    void checkForMultiTouch()
    {
        // Scaling needs exactly two touches, both Moved this frame; a resting finger pauses it.
        if (Input.touchCount == 2)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                if (Input.GetTouch(1).phase == TouchPhase.Moved)
                {
                    midPoint = new Vector2((Input.GetTouch(0).position.x + Input.GetTouch(1).position.x) / 2, (Input.GetTouch(0).position.y + Input.GetTouch(1).position.y) / 2);
                    midPoint = Camera.main.ScreenToWorldPoint(midPoint);
                    curDist = Input.GetTouch(0).position - Input.GetTouch(1).position;
                    // The previous distance is rebuilt from deltaPosition. For example, fingers
                    // 100 px apart that each move 10 px outward give 120 against 100, so
                    // touchDelta is 20 and the scale grows.
                    prevDist = (Input.GetTouch(0).position - Input.GetTouch(0).deltaPosition) - (Input.GetTouch(1).position - Input.GetTouch(1).deltaPosition);
                    float touchDelta = curDist.magnitude - prevDist.magnitude;
                    // Only the sign is used; each moving frame adds or removes one scale_factor
                    // however far the fingers moved.
                    if (touchDelta > 0)
                    {
                        // Both axes must be below MAXSCALE, and the step is then clamped so the
                        // scale never exceeds it.
                        if (transform.localScale.x < MAXSCALE)
                        {
                            if (transform.localScale.y < MAXSCALE)
                            {
                                Vector3 scale = new Vector3(transform.localScale.x + (scale_factor), transform.localScale.y + (scale_factor), 1f);
                                scale.x = (scale.x > MAXSCALE ? MAXSCALE : scale.x);
                                scale.y = (scale.y > MAXSCALE ? MAXSCALE : scale.y);
                                scaleFromPosition(scale, midPoint);

                            }
                        }
                    }
                    else if (touchDelta < 0)
                    {
                        if (transform.localScale.x > MIN_SCALE)
                        {
                            if (transform.localScale.y > MIN_SCALE)
                            {
                                Vector3 scale = new Vector3(transform.localScale.x + (scale_factor * -1), transform.localScale.y + (scale_factor * -1), 1f);
                                scale.x = (scale.x < MIN_SCALE ? MIN_SCALE : scale.x);
                                scale.y = (scale.y < MIN_SCALE ? MIN_SCALE : scale.y);
                                scaleFromPosition(scale, midPoint);

                                // Lerp's t is the midpoint's absolute world x, which Mathf.Lerp
                                // clamps to [0, 1] for both axes. A midpoint at x 0.5 moves
                                // halfway to originalPos, one at 1 or beyond snaps there, and one
                                // at 0 stays put.
                                if (midPoint.x < 0) { midPoint = midPoint * -1; }
                                transform.localPosition = new Vector3(Mathf.Lerp(transform.localPosition.x, originalPos.x, midPoint.x), Mathf.Lerp(transform.localPosition.y, originalPos.y, midPoint.x), transform.localPosition.z);
                            }
                        }
                    }
                }
            }
        }
    }



    /// <summary>
    /// Sets localScale directly, so the object scales about its own pivot.
    /// </summary>
    void scaleFromPosition(Vector3 scale, Vector3 fromPos)
    {
        transform.localScale = scale;
    }
   




}
