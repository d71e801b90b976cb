// Plays the host's part: builds the scene in code, runs one 0.1 s frame for each line of standard
// input ("X,Y" screen pixels for each finger down, finger by finger, and "escape" to hold that key)
// and prints the state after it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GoogleMobileAds;

public static class Program
{
    public static void Main()
    {
        // BuildScene prints each target's screen point so that input lines can aim taps at them.
        // For example, "next" is at 120,1180.
        foreach (GameObject target in BuildScene())
        {
            Console.WriteLine("tap " + target.name + " at " + ScreenPoint(target));
        }
        string line;
        // Reading stops at the end of input, where ReadLine returns null.
        while ((line = Console.ReadLine()) != null)
        {
            Step(line);
            // Quitting is checked before State is printed, so the frame that held escape prints
            // only the quit message.
            if (Host.quit)
            {
                Console.WriteLine("the game quit");
                return;
            }
            Console.WriteLine(State());
        }
    }

    // Builds the scene and returns the tap targets.
    public static List<GameObject> BuildScene()
    {
        // Created first, so this becomes Camera.main. A size of 6.4 makes 1280 pixels span 12.8
        // units, which is 100 pixels per unit, the scale that ScreenPoint assumes.
        new GameObject("Main Camera").AddComponent<Camera>().orthographicSize = 6.4f;
        new GameObject("AdMob").AddComponent<GoogleMobileAdsDemoScript>();
        new GameObject("ads").AddComponent<myads>();
        GameObject[] cars = { new GameObject("car0"), new GameObject("car1") };
        GameObject abc = new GameObject("abc");
        abc.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "abc" };

        List<GameObject> targets = new List<GameObject>();
        // Target places a named object at world (x, y) with a default one-by-one box collider,
        // records it as a tap target and returns the behaviour it adds.
        T Target<T>(string name, float x, float y) where T : MonoBehaviour, new()
        {
            GameObject target = new GameObject(name);
            target.transform.position = new Vector3(x, y, 0);
            target.AddComponent<BoxCollider2D>();
            targets.Add(target);
            return target.AddComponent<T>();
        }
        // Buttons one world unit wide, on a grid of four columns from the top of the screen.
        T Button<T>(string name) where T : MonoBehaviour, new()
        {
            // targets.Count is read before the new object is added, so it is the button's index.
            // Index 0 lands at (-2.4, 5.4) and index 4 at (-2.4, 4.0), so the fourteen buttons
            // fill four rows.
            return Target<T>(name, -2.4f + 1.6f * (targets.Count % 4), 5.4f - 1.4f * (targets.Count / 4));
        }
        Button<next>("next");
        Button<next2>("next2");
        Button<next3>("next3");
        Button<next4>("next4");
        Button<next5>("next5");
        Button<next6>("next6");
        Button<next7>("next7");
        Button<next8>("next8");
        Button<next9>("next9");
        Button<islamic>("islamic");
        Button<timerr>("timerr");
        previous back = Button<previous>("previous");
        back.abc = abc;
        back.invert = Enumerable.Range(0, 4).Select(i => new Sprite { name = "invert" + i }).ToArray();
        Button<myswipe>("myswipe").cars = cars;
        Button<myswipe1>("myswipe1").cars = cars;
        // At (0, -2.5) the picture's centre is screen point 360,390, the row that the tests pinch
        // on.
        Target<newPinchZoom>("picture", 0, -2.5f);
        // This Camera comes after Main Camera, so it never becomes Camera.main. Its values 8 and
        // 180 are what the double-tap test expects when no zoom happens.
        Camera zoom = Target<Zoom>("zoom", 2.4f, -5.4f).gameObject.AddComponent<Camera>();
        zoom.orthographicSize = 8;
        zoom.fieldOfView = 180;
        // Quit has no collider and is not added to targets, so it is never printed or tapped.
        new GameObject("quit").AddComponent<quit>();
        return targets;
    }

    public static string ScreenPoint(GameObject target)
    {
        Vector3 p = target.transform.position;
        // This inverts the main camera's mapping while that camera sits at the origin. The integer
        // halves are 360 and 640, and each world unit is 100 pixels.
        return Math.Round(Screen.width / 2 + p.x * 100) + "," + Math.Round(Screen.height / 2 + p.y * 100);
    }

    public static void Step(string line)
    {
        // A blank line gives no fingers and no keys, so every finger still down is lifted as Ended
        // in that frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Words keep their order as finger indices. A word that is not "escape" must be "X,Y"
        // integers, or int.Parse throws.
        Vector2[] fingers = words.Where(w => w != "escape")
            .Select(w => w.Split(',')).Select(p => new Vector2(int.Parse(p[0]), int.Parse(p[1]))).ToArray();
        Host.Frame(0.1f, words.Where(w => w == "escape").ToArray(), fingers);
    }

    public static string State()
    {
        GameObject car = GameObject.Find("car0") ?? GameObject.Find("car1");
        Transform picture = GameObject.Find("picture").transform;
        Camera zoom = GameObject.Find("zoom").GetComponent<Camera>();
        // loadedLevelName stays null until a button loads a level, and it prints as "-" until
        // then.
        return "scene " + (Application.loadedLevelName ?? "-") + " | interstitials " + StandInInterstitialClient.shown
            + " | car " + (car == null ? "none" : car.name)
            + $" | picture scale {picture.localScale.x:0.00} at ({picture.position.x:0.00}, {picture.position.y:0.00})"
            + $" | zoom size {zoom.orthographicSize:0.00} fov {zoom.fieldOfView:0.0} | abc {GameObject.Find("abc").GetComponent<SpriteRenderer>().sprite.name}";
    }
}
