/*
 * Runs the game from launch. After 100 frames the state is still -1, and after 300 it is the
 * title, 0. Start then opens the menu, 1, with the save device ready.
 */
using EasyStorage;
using JalmeNex;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheLogoGivesWayToTheTitleAndStartOpensTheMenuWithTheSaveDevice()
    {
        using var game = Harness.Start<Game1>();
        game.Frames(100);
        Assert.Equal(-1, game.Get<int>("gamestate"));
        game.Frames(200);
        Assert.Equal(0, game.Get<int>("gamestate"));

        game.Press("start");

        Assert.Equal(1, game.Get<int>("gamestate"));
        Assert.True(Global.SaveDevice.IsReady);
    }
}
