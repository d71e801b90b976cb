// A stand-in for the Unity engine, written from the game's calls: scene loading, quitting and the clock.
namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        // Scenes are not written, so loading one records its name and the objects stay.
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }

        public static void Quit()
        {
            Host.quit = true;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
    }
}
