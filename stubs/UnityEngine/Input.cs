// A stand-in for the Unity engine, written from the game's calls: touches, keys and the simulated mouse.
using System.Linq;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static Touch[] touches = new Touch[0];
        internal static string[] keys = new string[0];

        // As on a phone, the mouse follows touch 0.
        public static Vector3 mousePosition { get; internal set; }
        public static int touchCount { get { return touches.Length; } }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKey(string name)
        {
            return keys.Contains(name);
        }

        // The button goes down in the frame where touch 0 began.
        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && touches.Length > 0 && touches[0].phase == TouchPhase.Began;
        }

        public static bool GetButtonDown(string buttonName)
        {
            return buttonName == "Fire1" && GetMouseButtonDown(0);
        }
    }
}
