/*
 * Plays whole matches through the harness by pressing controller buttons and waiting on frames,
 * then checks the board, cash, loss counts and campaign flags that the game and its Map hold. Two
 * helpers bring a game to the player's first move: one in a quick match and one on the first
 * campaign level. Each test starts from one of them and disposes the game at its end. Some tests
 * edit the board array in place before playing, so that a win or a restart can be reached in a few
 * presses.
 */
using JalmeNex;
using Xunit;

public class MatchTests
{
    /// <summary>A quick match with the default settings (map 0, War, 500 gold), at the player's first move.</summary>
    static Game1 QuickMatch()
    {
        var game = Harness.AtMenu<Game1>();
        // From the menu, down twice and A open the quick match screen. The four downs pass its
        // setting rows, as MenuTests shows, and A starts the match with every setting at its
        // default.
        game.Press("down", "down", "a", "down", "down", "down", "down", "a");
        // The match reaches state 2, the player's move, only after some frames, so the helper
        // waits instead of checking at once.
        game.Until(() => game.Get<int>("ingamestate") == 2);
        return game;
    }

    [Fact]
    public void ThePlayerMovesPromotesBuildsEndsTheTurnAndSellsOnTheNextWithTheIncome()
    {
        using var game = QuickMatch();
        var map = game.Get<Map>("map");
        // The 1100 is the 500 starting gold plus 600 of income, the same sum the computer test
        // below counts for its side.
        Assert.Equal(1100, map.getCash(1));

        game.Press("down", "a", "up", "a");         // the pawn at (5,6) to (5,5)
        // A move animates over several frames, so the board is read only after the animation has
        // ended.
        game.Until(() => !map.Isanimating());
        Assert.Equal(0, map.getpiecebyposition(5, 6));
        Assert.Equal(2, map.getpiecebyposition(5, 5));
        game.Press("right", "down", "x");           // promote the pawn at (6,6)
        Assert.Equal(3, map.getpiecebyposition(6, 6));
        game.Press("left", "up", "left", "a", "a"); // a house at (4,5)
        Assert.Equal(1, map.getpiecebyposition(4, 5));
        // The promotion took 500 and the house 500: 1100 - 500 - 500 = 100.
        Assert.Equal(100, map.getCash(1));
        game.Press("y");
        Assert.Equal(3, game.Get<int>("ingamestate"));

        game.Until(() => game.Get<int>("ingamestate") == 2);
        // On the player's next move the cash is 100 + 600 income = 700.
        Assert.Equal(700, map.getCash(1));
        // Back sells the house under the cursor at (4,5) and refunds 250 of its 500 price: 700 +
        // 250 = 950.
        game.Press("back");

        Assert.Equal(0, map.getpiecebyposition(4, 5));
        Assert.Equal(950, map.getCash(1));
    }

    [Fact]
    public void TheComputerBuildsHousesMovesItsPawnsAndHandsTheNextTurnBack()
    {
        using var game = QuickMatch();
        var map = game.Get<Map>("map");
        game.Press("y");

        // The wait ends once the computer has played and state 1 is reached. The turn counter then
        // reads 2.
        game.Until(() => game.Get<int>("ingamestate") == 1);

        Assert.Equal(2, game.Get<int>("turns"));
        Assert.Equal(7, map.getpiecebyposition(4, 4));   // a house on each territory it holds
        Assert.Equal(7, map.getpiecebyposition(3, 5));
        Assert.Equal(8, map.getpiecebyposition(3, 4));   // its pawns moved: (3,3) down, (4,3) left
        Assert.Equal(8, map.getpiecebyposition(3, 3));
        Assert.Equal(0, map.getpiecebyposition(4, 3));
        Assert.Equal(100, map.getCash(2));               // 500 + 600 income - 2 houses
    }

    /// <summary>The first campaign level, at the player's first move.</summary>
    static Game1 FirstCampaignLevel()
    {
        var game = Harness.AtMenu<Game1>();
        game.Press("down", "a", "a");
        game.Until(() => game.Get<int>("ingamestate") == 2);
        return game;
    }

    [Fact]
    public void TakingTheComputersLastPieceWinsWithItsLossCountedAndTheAwardEarnedAndAContinues()
    {
        using var game = FirstCampaignLevel();
        var map = game.Get<Map>("map");
        var position = map.Get<int[,]>("mapPosition");
        // The edits go straight into the map's live array. setAllegiance is called afterwards to
        // bring the territory in line with the edited board.
        position[3, 3] = 0;                         // the computer is down to one pawn, beside ours
        position[4, 3] = 0;
        position[4, 5] = 8;
        map.setAllegiance();

        game.Press("down", "a", "left", "up", "a"); // the pawn at (5,6) takes (4,5)
        // Any state above 4 ends the match: 5 is a win and 6, in the next test, a loss.
        game.Until(() => game.Get<int>("ingamestate") > 4);

        Assert.Equal(5, game.Get<int>("ingamestate"));
        Assert.Equal(2, map.getpiecebyposition(4, 5));
        Assert.Equal(1, map.getlost(2));
        Assert.Equal(0, map.getlost(1));
        // No promotion was made in this match, so the no-queen flag for level 0 is set. The
        // all-land flag stays false.
        Assert.True(game.Get<bool[]>("iscompletednoqueen")[0]);
        Assert.False(game.Get<bool[]>("iscompletedandallland")[0]);
        game.Press("a");
        Assert.Equal(2, game.Get<int>("gamestate"));
        Assert.True(game.Get<bool[]>("iscompleted")[0]);
    }

    [Fact]
    public void ALostCampaignLevelIsNotMarkedCompleted()
    {
        using var game = FirstCampaignLevel();
        // Back on each of the player's two pawns, at (5,6) and (6,6), sells them, and the match
        // then ends in state 6.
        game.Press("down", "back", "right", "back"); // sell both pawns
        game.Until(() => game.Get<int>("ingamestate") > 4);
        Assert.Equal(6, game.Get<int>("ingamestate"));

        game.Press("a");

        Assert.Equal(2, game.Get<int>("gamestate"));
        Assert.False(game.Get<bool[]>("iscompleted")[0]);
    }

    [Fact]
    public void ACampaignResultIsSavedAndLoadedOnEnteringTheCampaign()
    {
        using var game = FirstCampaignLevel();
        var position = game.Get<Map>("map").Get<int[,]>("mapPosition");
        position[3, 3] = 0;
        position[4, 3] = 0;
        // Removing the computer's pieces at (3,3) and (4,3) is enough for the match to end in a
        // win without any move.
        game.Until(() => game.Get<int>("ingamestate") > 4);
        game.Press("a");
        var completed = game.Get<bool[]>("iscompleted");
        Assert.True(completed[0]);

        // The flag is cleared only in memory. B returns to the menu, and down then A enter the
        // campaign again. This assertion reads the array fetched earlier, so it relies on the load
        // writing into that same array, as SaveTests does too.
        completed[0] = false;
        game.Press("b", "down", "a");

        Assert.Equal(2, game.Get<int>("gamestate"));
        Assert.True(completed[0]);
    }

    [Fact]
    public void ThePauseMenuTurnsMusicAndSoundOffAndOnRestartsAndQuits()
    {
        using var game = FirstCampaignLevel();
        var map = game.Get<Map>("map");
        game.Press("down", "a", "up", "a");
        game.Until(() => !map.Isanimating());

        // Start opens the pause menu on its music row, so A turns the music off.
        game.Press("start", "a");
        Assert.True(game.Get<bool>("pausegame"));
        Assert.False(game.Get<bool>("musicison"));
        game.Press("down", "a");
        Assert.False(game.Get<bool>("soundison"));
        game.Press("a");
        Assert.True(game.Get<bool>("soundison"));
        game.Press("down", "a");                    // restart
        Assert.False(game.Get<bool>("pausegame"));
        // The restart puts the pawn that moved to (5,5) back on (5,6).
        Assert.Equal(2, map.getpiecebyposition(5, 6));
        Assert.Equal(0, map.getpiecebyposition(5, 5));

        // Quit is three rows below the top of the pause menu, and it returns to the menu, state 1.
        game.Press("start", "down", "down", "down", "a");

        Assert.Equal(1, game.Get<int>("gamestate"));
    }

    [Fact]
    public void RestartingAQuickMatchFromThePauseMenuLaysItsBoardOutAgain()
    {
        using var game = QuickMatch();
        var map = game.Get<Map>("map");
        // Clone keeps a copy of the starting layout, because mapPosition is the live array that
        // the later moves change.
        var board = (int[,])map.Get<int[,]>("mapPosition").Clone();
        game.Press("down", "a", "up", "a");         // the pawn at (5,6) to (5,5)
        game.Until(() => !map.Isanimating());
        game.Press("left", "a", "a");               // a house at (4,5)
        Assert.Equal(1, map.getpiecebyposition(4, 5));
        // Setting the loss count by hand gives the restart a nonzero count to clear.
        map.Set("whitelost", 1);

        game.Press("start", "down", "down", "a");   // restart

        Assert.Equal(board, map.Get<int[,]>("mapPosition"));
        Assert.Equal(0, map.getlost(1));
    }
}
