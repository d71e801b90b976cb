// A stand-in for the Unity engine, written from the game's calls: the camera and a portrait phone's screen.
namespace UnityEngine
{
    public class Camera : Component
    {
        // The first Camera added.
        public static Camera main { get; internal set; }
        public float orthographicSize = 5;
        public float fieldOfView = 60;

        internal override void Added()
        {
            if (main == null)
            {
                main = this;
            }
        }

        // As an orthographic camera: the screen's centre maps to the camera's position, and
        // Screen.height pixels span twice orthographicSize.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unitsPerPixel = 2 * orthographicSize / Screen.height;
            return new Vector3(transform.position.x + (position.x - Screen.width / 2f) * unitsPerPixel,
                transform.position.y + (position.y - Screen.height / 2f) * unitsPerPixel,
                transform.position.z + position.z);
        }
    }

    public static class Screen
    {
        public static int width { get { return 720; } }
        public static int height { get { return 1280; } }
    }
}
