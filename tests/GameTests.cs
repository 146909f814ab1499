/*
 * Checks the scene as the example builds it: the fruit counters show the saved fruit counts at
 * start, the lava bubbles turn on one per second of game time, and a QuitGame command ends the
 * command loop before any later line runs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests : SceneTest
{
    [Fact]
    public void FruitCountersShowTheSavedFruits()
    {
        GamePrefrences.SetBlues(100);
        GamePrefrences.SetReds(200);
        GamePrefrences.SetGreens(300);
        GamePrefrences.SetYellows(400);
        GamePrefrences.SetOranges(500);
        GamePrefrences.SetPurples(600);
        PlayerLoop.Play();

        ShowFruitsCounter counter = Script<ShowFruitsCounter>();
        Assert.Equal("100", counter.BluesCounter.text);
        Assert.Equal("200", counter.RedsCounter.text);
        Assert.Equal("300", counter.GreensCounter.text);
        Assert.Equal("400", counter.YellowsCounter.text);
        Assert.Equal("500", counter.OrangesCounter.text);
        Assert.Equal("600", counter.PurplesCounter.text);
    }

    [Fact]
    public void LavaBubblesAppearOneASecond()
    {
        PlayerLoop.Play();
        LavaBubbles lava = Script<LavaBubbles>();
        Assert.True(lava.l1.activeSelf);
        Assert.False(lava.l2.activeSelf);

        // At 6.9 s after Play, l7 is on and l8 is not yet on. The next 0.1 s reaches 7 s, and
        // Advance resumes waits that end exactly at its end time.
        PlayerLoop.Advance(6.9);
        Assert.True(lava.l7.activeSelf);
        Assert.False(lava.l8.activeSelf);

        PlayerLoop.Advance(0.1);
        Assert.True(lava.l8.activeSelf);
    }

    [Fact]
    public void QuitGameEndsTheGame()
    {
        GamePrefrences.SetBlues(100);
        Console.SetIn(new StringReader("QuitGame\nFeedSquirrel\n"));
        Program.Main();

        // Blues still at 100 and no Feed sound drawn show that the FeedSquirrel line after
        // QuitGame was never clicked.
        Assert.Equal(100, GamePrefrences.GetBlues());
        Assert.DoesNotContain("sound: Feed", output.ToString());
    }
}
