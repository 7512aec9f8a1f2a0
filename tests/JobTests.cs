/*
 * Each test runs the program's entry point in-process with chosen steps, captures everything it
 * prints and checks those lines. A number plays game time, another name presses the button of that
 * name, and each step prints one state line.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class JobTests
{
    // Plays the start with these steps and returns the lines it prints.
    static string[] Run(params string[] steps)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(DiceColor).Assembly.EntryPoint.Invoke(null, new object[] { steps });
        return output.ToString().Trim().Split('\n');
    }

    [Fact]
    public void RollJumpsAndPushesTheDie()
    {
        // Splitting on spaces and commas isolates the numbers of the printed state line, and the
        // velocity's x, y and z come first, before the colour values.
        var v = Run("Roll")[^1].Split(' ', ',').Where(t => double.TryParse(t, out _)).Select(double.Parse).ToArray();
        // The velocity must lie at distance 3 from (0, 5, 0), the sphere that forceAmount 3 and
        // jumpForce 5 from the start describe.
        Assert.Equal(9, v[0] * v[0] + (v[1] - 5) * (v[1] - 5) + v[2] * v[2], 3);
    }

    [Fact]
    public void EachColourButtonPaintsItsOwnColour() =>
        Assert.Equal(10, Run(typeof(DiceColor).GetMethods().Select(m => m.Name).Where(n => n.StartsWith("Change")).ToArray()).TakeLast(10).Distinct().Count());

    [Fact]
    public void RatePanelShowsAfterFourMinutesAndNoHidesIt() =>
        Assert.Equal(new[] { false, true, false, false },
            Run("239", "2", "NoRate").TakeLast(3).Append(Run("NoRate", "241")[^1]).Select(l => l.EndsWith("True")));

    [Fact]
    public void LinksOpenTheirPages() =>
        Assert.Collection(Run("ShareFacebook", "RateTheGame", "MoreGames").Where(l => l.StartsWith("OpenURL ")),
            u => Assert.Contains("facebook.com/sharer", u), u => Assert.Contains("/details?id=", u), u => Assert.Contains("/dev?id=", u));

    [Fact]
    public void OneAdIsShownAtStart() =>
        Assert.Equal(new[] { "Ad shown for game YOUR_GAME_ID in test mode" }, Run());
}
