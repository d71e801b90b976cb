// A stand-in for the Unity engine: the host's part, the only members that Unity itself lacks.
using System;
using System.Linq;

namespace UnityEngine
{
    public static class Host
    {
        static Vector2[] fingers = new Vector2[0];

        // Set by Application.Quit.
        public static bool quit { get; internal set; }

        // Runs one frame, given its seconds, the keys held and the screen positions of the fingers
        // down, finger by finger.
        public static void Frame(float seconds, string[] keys, params Vector2[] down)
        {
            Touch[] touches = new Touch[Math.Max(down.Length, fingers.Length)];
            for (int i = 0; i < touches.Length; i++)
            {
                if (i >= down.Length)
                {
                    // Lifted since the frame before: ended once, at its last position.
                    touches[i] = new Touch { position = fingers[i], phase = TouchPhase.Ended };
                }
                else if (i >= fingers.Length)
                {
                    touches[i] = new Touch { position = down[i], phase = TouchPhase.Began };
                }
                else
                {
                    Vector2 delta = down[i] - fingers[i];
                    touches[i] = new Touch { position = down[i], deltaPosition = delta, phase = delta.magnitude > 0 ? TouchPhase.Moved : TouchPhase.Stationary };
                }
            }
            fingers = down;
            Input.touches = touches;
            Input.keys = keys;
            if (touches.Length > 0)
            {
                Input.mousePosition = touches[0].position;
            }
            Time.time += seconds;
            foreach (MonoBehaviour behaviour in MonoBehaviour.all.Where(b => b.gameObject.activeSelf && !b.started).ToList())
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in MonoBehaviour.all.Where(b => b.gameObject.activeSelf).ToList())
            {
                behaviour.Call("Update");
            }
        }

        // Empties the scene and resets input, time, the loaded level and the quit flag, for tests.
        public static void Reset()
        {
            GameObject.all.Clear();
            MonoBehaviour.all.Clear();
            Camera.main = null;
            fingers = new Vector2[0];
            Input.touches = new Touch[0];
            Input.keys = new string[0];
            Input.mousePosition = Vector3.zero;
            Time.time = 0;
            Application.loadedLevelName = null;
            quit = false;
        }
    }
}
