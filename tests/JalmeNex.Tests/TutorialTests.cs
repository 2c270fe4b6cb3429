/*
 * Plays the tutorial from the menu's first row. Button presses move it along, and the test checks
 * the step counter together with the board changes the tutorial asks for: a move, a house, the end
 * of a turn and a promotion.
 */
using JalmeNex;
using Xunit;

public class TutorialTests
{
    [Fact]
    public void TheTutorialRunsItsTwentyStepsOnLevelZeroAndBLeavesForTheMenu()
    {
        using var game = Harness.AtMenu<Game1>();
        var map = game.Get<Map>("map");
        int Step() => game.Get<int>("tutorial");
        game.Press("a");
        Assert.Equal(5, game.Get<int>("gamestate"));
        game.Until(() => game.Get<int>("ingamestate") == 2);

        game.Press("a", "a", "a", "a");
        Assert.Equal(5, Step());
        game.Press("down", "a");                    // select the pawn at (5,6)
        Assert.Equal(6, Step());
        game.Press("up", "a");                      // move it to (5,5)
        Assert.Equal(7, Step());
        game.Until(() => !map.Isanimating());
        Assert.Equal(2, map.getpiecebyposition(5, 5));
        game.Press("left", "a");                    // an empty square of ours opens the build menu
        Assert.Equal(8, Step());
        game.Press("a");                            // a house
        Assert.Equal(1, map.getpiecebyposition(4, 5));
        game.Press("a", "a");
        Assert.Equal(11, Step());
        game.Press("y");                            // end the turn; the computer plays
        Assert.Equal(12, Step());
        // The computer's turn runs over frames, and the wait ends at the player's next move.
        game.Until(() => game.Get<int>("ingamestate") == 2);
        game.Press("a", "a");
        Assert.Equal(14, Step());
        game.Press("right", "x");                   // promote the pawn
        Assert.Equal(3, map.getpiecebyposition(5, 5));
        game.Press("a", "a", "a", "a", "a", "a");
        Assert.Equal(20, Step());

        // B leaves the tutorial and returns to the menu, state 1.
        game.Press("b");

        Assert.Equal(1, game.Get<int>("gamestate"));
    }
}
