// Runs the game's scripts in the example's scene, one stand-in frame at a time.
using System.Linq;
using GoogleMobileAds;
using UnityEngine;
using Xunit;

// Engine state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from an empty engine, zeroed
    /// counters and a freshly built scene.
    /// </summary>
    public GameTests()
    {
        Host.Reset();
        myswipe.count = 0;
        StandInInterstitialClient.shown = 0;
        Program.BuildScene();
    }

    static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Program.Step(line);
        }
    }

    static void Tap(string target)
    {
        // The first frame puts finger 0 down at the target's centre, so the mouse button goes down
        // there. The blank frame after it lifts the finger.
        Run(Program.ScreenPoint(GameObject.Find(target)), "");
    }

    static Transform Picture { get { return GameObject.Find("picture").transform; } }

    // Two fingers on the picture's row, gap px apart about centre, each moving step px outward a frame.
    static string[] Pinch(int centre, int gap, int step, int frames)
    {
        // For Pinch(360, 20, 10, 13), frame 0 puts fingers at 350 and 370 and frame i at 350-10i
        // and 370+10i. That gives fourteen lines.
        return Enumerable.Range(0, frames + 1).Select(i => (centre - gap / 2 - step * i) + ",390 " + (centre + gap / 2 + step * i) + ",390").ToArray();
    }

    [Theory]
    [InlineData("next", "1", 1)]
    [InlineData("next2", "2", 1)]
    [InlineData("next3", "3", 1)]
    [InlineData("next4", "4", 1)]
    [InlineData("next5", "5", 1)]
    [InlineData("next6", "6", 1)]
    [InlineData("next7", "7", 1)]
    [InlineData("next8", "8", 1)]
    [InlineData("next9", "9", 1)]
    [InlineData("islamic", "islamic", 1)]
    [InlineData("timerr", "islamic", 0)]
    public void ButtonLoadsItsScene(string button, string scene, int interstitials)
    {
        // An empty first frame runs every Start. The expected count's leading 1 is the
        // interstitial that myads shows on starting, as the test below asserts.
        Run("");
        Tap(button);
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.Equal(1 + interstitials, StandInInterstitialClient.shown);
    }

    [Fact]
    public void TapBesideAButtonLoadsNothing()
    {
        // The point 200,1180 is world (-1.6, 5.4). That lies in the gap between the first button's
        // box (-2.9 to -1.9) and the second's (-1.3 to -0.3).
        Run("200,1180", "");
        Assert.Null(Application.loadedLevelName);
    }

    [Fact]
    public void MyadsShowsOneInterstitialWhenItStarts()
    {
        Run("", "");
        Assert.Equal(1, StandInInterstitialClient.shown);
    }

    [Fact]
    public void SwipeStopsAtBothEnds()
    {
        Tap("myswipe");
        Assert.True(GameObject.Find("car0") == null && GameObject.Find("car1") != null);
        Tap("myswipe");
        Tap("myswipe");
        Assert.Equal(1, myswipe.count);
        Assert.True(GameObject.Find("car0") == null && GameObject.Find("car1") != null);
        Tap("myswipe1");
        Tap("myswipe1");
        Tap("myswipe1");
        Assert.Equal(0, myswipe.count);
        Assert.NotNull(GameObject.Find("car0"));
        // Each of the six taps counts one interstitial, including those that leave the car
        // unchanged.
        Assert.Equal(1 + 6, StandInInterstitialClient.shown);
    }

    [Fact]
    public void PinchScalesBetweenOneAndTwo()
    {
        string[] apart = Pinch(360, 20, 10, 13);
        // The first thirteen lines include the Began frame and reach 1.96. The fourteenth line is
        // expected to stop at 2.
        Run(apart.Take(13).ToArray());
        Assert.Equal(1.96, Picture.localScale.x, 3);
        Run(apart[13], "");
        Assert.Equal(2, Picture.localScale.x, 3);
        // Dragged one unit right, then pinched in about world x 0.5: drawn halfway back each frame.
        Run("380,390", "480,390", "");
        Assert.Equal(1, Picture.position.x, 3);
        Run(Pinch(410, 200, -5, 13));
        Assert.Equal(1, Picture.localScale.x, 3);
        Assert.Equal(0, Picture.position.x, 3);
    }

    [Fact]
    public void DragFollowsTheFingerOnlyWhenZoomed()
    {
        // Before any pinch, the same one-unit drag leaves the picture at 0.
        Run("360,390", "460,390", "");
        Assert.Equal(0, Picture.position.x, 3);
        Run(Pinch(360, 20, 10, 13));
        Run("");
        Run("380,390", "480,390");
        Assert.Equal(1, Picture.position.x, 3);
        Run("720,390", "");
        Assert.Equal(3.3, Picture.position.x, 3);
    }

    // The first press follows lead empty frames, at least 0.3 s after time 0; isZoom is false on odd frames, true on even.
    [Theory]
    [InlineData("600,100", 2, 2, 6.74, 180)]
    [InlineData("120,100", 2, 2, 8, 179.9)]
    [InlineData("600,100", 2, 4, 8, 180)]
    [InlineData("600,100", 3, 2, 6.74, 180)]
    [InlineData("120,100", 3, 2, 8, 179.9)]
    public void DoubleTapCapsTheZoomCamera(string point, int lead, int framesApart, double size, double fieldOfView)
    {
        // The point 600,100 is the zoom target's centre. The point 120,100 is world (-2.4, -5.4),
        // which is off every target.
        Run(Enumerable.Repeat("", lead).Append(point).ToArray());
        Run(Enumerable.Repeat("", framesApart - 1).Append(point).ToArray());
        Camera zoom = GameObject.Find("zoom").GetComponent<Camera>();
        Assert.Equal(size, zoom.orthographicSize, 3);
        Assert.Equal(fieldOfView, zoom.fieldOfView, 3);
    }

    [Fact]
    public void EscapeQuits()
    {
        // One frame with escape held and no fingers down.
        Run("escape");
        Assert.True(Host.quit);
    }

    [Fact]
    public void PreviousShowsTheFirstInvertSprite()
    {
        Run("");
        Tap("previous");
        // The name comes from the invert array that BuildScene gives previous, whose first entry
        // is invert0.
        Assert.Equal("invert0", GameObject.Find("abc").GetComponent<SpriteRenderer>().sprite.name);
    }
}
