/*
 * Walks the opening: 100 frames of 50 ms leave the logo (state -1), 300 reach the title (0), and
 * over 40 frames the press-start flag takes both values, which is the blink.
 */
using CallMe;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheLogoGivesWayToTheBlinkingTitleAndStartOpensTheMenuWithTheSaveDevice()
    {
        using var game = Harness.Start<Game1>();
        game.Frames(100);
        Assert.Equal(-1, game.Get<int>("gamestate"));
        game.Frames(200);
        Assert.Equal(0, game.Get<int>("gamestate"));
        var shown = new System.Collections.Generic.HashSet<bool>();
        for (int frame = 0; frame < 40; frame++, game.Frames(1))
            shown.Add(game.Get<bool>("showpressstart"));
        Assert.Equal(2, shown.Count);

        game.Press("start");

        Assert.Equal(1, game.Get<int>("gamestate"));
        Assert.True(Global.SaveDevice.IsReady);
    }
}
