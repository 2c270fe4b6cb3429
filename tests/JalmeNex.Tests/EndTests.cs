/*
 * Stages end positions on level 0 and checks what checkifendgame decides under each condition: 0
 * war, 1 land grab, 2 economy. End writes the pieces, both sides' gold, the condition, the day and
 * a day limit of 10, then reads back ingamestate; the unlock tests drive checkforunlocks on the
 * completed and unlocked arrays.
 */
using JalmeNex;
using Xunit;

public class EndTests
{
    /// <summary>
    /// Checks the end of a match on level 0 (day limit 10) with the given pieces and gold, and
    /// gives the state it leaves: 2 playing on, 5 won, 6 lost, 7 tied.
    /// </summary>
    static int End(Game1 game, int condition, int turns, int gold, int computergold, params (int, int, int)[] pieces)
    {
        // The pieces go into the game's own map, so checkifendgame judges this position.
        var map = BoardTests.LevelZero(game.Get<Map>("map"), pieces);
        map.setupstartinggold2(computergold);
        map.Set("totalcashwhite", gold);
        game.Set("condition", condition);
        game.Set("turns", turns);
        game.Set("daylimit", 10);
        game.Set("ingamestate", 2);
        game.checkifendgame(condition);
        return game.Get<int>("ingamestate");
    }

    [Fact]
    public void WarIsWonByTakingEveryComputerPieceAndLostByLosingAllOrRunningOutOfDays()
    {
        using var game = Harness.Start<Game1>();
        // Day 10 equals the limit and play goes on; with no 8 left the 2s win, with no 2 left they
        // lose, and day 11 also loses.
        Assert.Equal(2, End(game, 0, 10, 0, 0, (4, 6, 2), (4, 3, 8)));
        Assert.Equal(5, End(game, 0, 1, 0, 0, (4, 6, 2), (3, 3, 1)));
        Assert.Equal(6, End(game, 0, 1, 0, 0, (4, 3, 8)));
        Assert.Equal(6, End(game, 0, 11, 0, 0, (4, 6, 2), (4, 3, 8)));
    }

    [Fact]
    public void LandGrabGoesToTheSideHoldingMoreAcresOnceTheDaysRunOut()
    {
        using var game = Harness.Start<Game1>();
        Assert.Equal(2, End(game, 1, 10, 0, 0, (4, 6, 2), (3, 4, 2), (4, 3, 8)));
        Assert.Equal(5, End(game, 1, 11, 0, 0, (4, 6, 2), (3, 4, 2), (4, 3, 8)));
        // By LevelZero's territories, 2 has two cells against 1's row plus two, so it loses, while
        // 4, also a row plus two, ties with 1.
        Assert.Equal(6, End(game, 1, 11, 0, 0, (3, 4, 2), (4, 3, 8)));
        Assert.Equal(7, End(game, 1, 11, 0, 0, (4, 6, 2), (4, 3, 8)));
    }

    [Fact]
    public void EconomyGoesToTheSideWithMoreGoldOnceTheDaysRunOut()
    {
        using var game = Harness.Start<Game1>();
        Assert.Equal(2, End(game, 2, 10, 900, 800, (4, 6, 2), (4, 3, 8)));
        Assert.Equal(5, End(game, 2, 11, 900, 800, (4, 6, 2), (4, 3, 8)));
        Assert.Equal(6, End(game, 2, 11, 800, 900, (4, 6, 2), (4, 3, 8)));
        Assert.Equal(7, End(game, 2, 11, 900, 900, (4, 6, 2), (4, 3, 8)));
    }

    [Fact]
    public void ACampaignWinHoldingAllTheLandEarnsThatAwardButNotTheNoPromotionOneAfterAPromotion()
    {
        using var game = Harness.Start<Game1>();
        game.Set("isplayingcampaign", true);
        game.Set("mapselection", 3);
        game.Set("winwithoutpromotion", false);
        // The 2s stand on all four territories, (4,3) in 1, (3,4) in 2, (6,4) in 3, (4,6) in 4;
        // the awards are read at index mapselection.
        Assert.Equal(5, End(game, 0, 1, 0, 0, (4, 6, 2), (3, 4, 2), (6, 4, 2), (4, 3, 2)));
        Assert.True(game.Get<bool[]>("iscompletedandallland")[3]);
        Assert.False(game.Get<bool[]>("iscompletednoqueen")[3]);
    }

    [Fact]
    public void ChaptersUnlockFromThreeCompletedLevelsEveryFourMoreEachOnce()
    {
        using var game = Harness.Start<Game1>();
        var completed = game.Get<bool[]>("iscompleted");
        var unlocked = game.Get<bool[]>("isunlocked");
        completed[0] = completed[1] = completed[2] = true;
        // Three completed levels return 2 and open up to index 9; a repeat call returns 0, so each
        // chapter opens once, and seven completed return 3 and open up to 14.
        Assert.Equal(2, game.checkforunlocks());
        Assert.True(unlocked[9]);
        Assert.False(unlocked[10]);
        Assert.Equal(0, game.checkforunlocks());
        for (int i = 3; i < 7; i++)
            completed[i] = true;
        Assert.Equal(3, game.checkforunlocks());
        Assert.True(unlocked[14]);
        Assert.False(unlocked[15]);
    }

    [Fact]
    public void AResultUnlocksAChapterOnlyInTheFullGame()
    {
        using var game = Harness.Start<Game1>();
        var completed = game.Get<bool[]>("iscompleted");
        completed[0] = completed[1] = completed[2] = true;
        Assert.Equal(5, End(game, 0, 1, 0, 0, (4, 6, 2)));
        Assert.Equal(0, game.Get<int>("chapterunlocked"));
        Assert.False(game.Get<bool[]>("isunlocked")[5]);

        // Only this call runs as the full game; the trial comes back when the block ends.
        using (Harness.FullGame())
            Assert.Equal(5, End(game, 0, 1, 0, 0, (4, 6, 2)));
        Assert.Equal(2, game.Get<int>("chapterunlocked"));
        Assert.True(game.Get<bool[]>("isunlocked")[5]);
    }
}
