/*
 * Each test feeds input lines to Example.Main through swapped console streams and compares the
 * whole printed transcript: one level line per frame, plus the ad or link lines the stubs print.
 */
using System;
using System.IO;
using Xunit;

public class GameMasterTests
{
    static string Run(string lines)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Example.Main();
        return output.ToString();
    }

    [Fact]
    public void PauseShowsOneInterstitialUntilResume()
    {
        // Main runs one frame before it reads input, so the transcript has one more level line
        // than there are input lines: 7 here for 6 lines.
        Assert.Equal("1: CF-FPP\n1: CF-FPP\nHZInterstitialAd\n1: pause\n1: pause\n1: CF-FPP\n1: CF-FPP\nHZInterstitialAd\n1: pause\n",
            Run("P\n\n\nResume\nP\n\n"));
    }

    [Fact]
    public void GameOverShowsOneVideo()
    {
        Assert.Equal("1: CF-FPP\nHZVideoAd\n1: Over\n1: Over\n", Run("Over\n\n"));
    }

    [Fact]
    public void RestartRateUsAndMenu()
    {
        Assert.Equal("1: CF-FPP\n1: CF-FPP\nHZInterstitialAd\n1: pause\n1: CF-FPP\nhttps://play.google.com/store/apps/developer?id=Example+Games\n1: CF-FPP\n0: CF-FPP\n",
            Run("P\n\nRestart\nRateUs\nMenu\n"));
    }
}
