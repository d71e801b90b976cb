using UnityEngine;

public static class Utility {

    // True only in the frame where the pointer goes down on this collider.
    public static bool isClicked_2D(Collider2D collider)
    {
        return Input.GetMouseButtonDown(0) && Physics2D.OverlapPoint(getPositionVector2()) == collider;
    }

    // The pointer's position in world units.
    public static Vector2 getPositionVector2()
    {
        return Camera.main.ScreenToWorldPoint(Input.mousePosition);
    }

    public static TouchPhase getTouched_Phase2D(int index)
    {
        return Input.GetTouch(index).phase;
    }
}
