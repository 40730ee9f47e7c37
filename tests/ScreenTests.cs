/*
 * Checks the ad timer, the colour tween and the text cycle by running PlayerLoop frames of chosen
 * lengths and reading the state the scripts leave behind. Each deltaTime is picked so that a timer
 * crosses its limit on a known frame.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenTests : SceneTest
{
    static readonly Color red = new Color(1, 0, 0), blue = new Color(0, 0, 1);

    static XTweenColor Tween(GameObject target, float duration)
    {
        var tween = target.AddComponent<XTweenColor>();
        tween.from = red;
        tween.to = blue;
        tween.duration = duration;
        return tween;
    }

    [Fact]
    public void AdShowsAtOnceThenEveryTimerdefSeconds()
    {
        var output = new StringWriter();
        // The stub ad SDK writes to standard output, so ads are counted as captured lines that
        // mention interstitial.
        Console.SetOut(output);
        new GameObject("ads").AddComponent<ADV>().timerdef = 2;
        int ads() => output.ToString().Split('\n').Count(line => line.Contains("interstitial"));
        PlayerLoop.RunFrame(0.5f);
        Assert.Equal(1, ads());
        // Frames 2 to 4 show nothing; the second ad comes on frame 5, 2 s after the first.
        for (int i = 0; i < 3; i++) PlayerLoop.RunFrame(0.5f);
        Assert.Equal(1, ads());
        PlayerLoop.RunFrame(0.5f);
        Assert.Equal(2, ads());
    }

    [Fact]
    public void ImageTweensFromRedToBlueKeepingItsAlpha()
    {
        var target = new GameObject("image");
        var image = target.AddComponent<Image>();
        image.color = new Color(1, 1, 1, 0.5f);
        Tween(target, 2);
        // A factor of 1 / 2 = 0.5 gives the midpoint between red and blue, and the image keeps its
        // own alpha of 0.5 rather than the colours' 1.
        PlayerLoop.RunFrame(1);
        Assert.Equal(new Color(0.5f, 0, 0.5f, 0.5f), image.color);
        // Time 2.5 gives a factor of 1.25, yet the colour stops at blue; the tween is then done,
        // so the red set next is not overwritten.
        PlayerLoop.RunFrame(1.5f);
        Assert.Equal(new Color(0, 0, 1, 0.5f), image.color);
        image.color = red;
        PlayerLoop.RunFrame(1);
        Assert.Equal(red, image.color);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TextTweensAndItsChildrenOnlyWithIncludeChildren(bool includeChildren)
    {
        var label = new GameObject("label");
        var text = label.AddComponent<Text>();
        text.color = new Color(1, 1, 1, 0.5f);
        var childImage = Child(label, "child").AddComponent<Image>();
        Tween(label, 1).includeChildren = includeChildren;
        PlayerLoop.RunFrame(1);
        Assert.Equal(new Color(0, 0, 1, 0.5f), text.color);
        Assert.Equal(includeChildren ? new Color(0, 0, 1, 0.5f) : Color.white, childImage.color);
    }

    [Fact]
    public void TweenWithNoTargetReadsWhiteAndRuns()
    {
        var tween = Tween(new GameObject("empty"), 1);
        // Called by hand before any frame; with no Graphic on the object, the value read is white.
        tween.SetValue();
        Assert.Equal(Color.white, tween.value);
        PlayerLoop.RunFrame(1);
        Assert.Equal(blue, tween.value);
    }

    static string[] Cycle(int currenttxt)
    {
        var label = new GameObject("label");
        var text = label.AddComponent<Text>();
        text.text = "start";
        var cycle = label.AddComponent<changetxt>();
        (cycle.txt1, cycle.txt2, cycle.txt3, cycle.currenttxt) = ("one", "two", "three", currenttxt);
        return Enumerable.Range(0, 7).Select(_ => { PlayerLoop.RunFrame(1); return text.text; }).ToArray();
    }

    [Fact]
    public void LabelShowsEachTextForItsTimeThenRepeats()
    {
        // Each 1 s frame reads the text after Update: one shows for three frames, two for one,
        // three for two, and then the cycle restarts.
        Assert.Equal(new[] { "one", "one", "one", "two", "three", "three", "one" }, Cycle(1));
    }

    [Fact]
    public void LabelWithCurrenttxtOutsideOneToThreeNeverChanges()
    {
        Assert.All(Cycle(4), shown => Assert.Equal("start", shown));
    }
}
