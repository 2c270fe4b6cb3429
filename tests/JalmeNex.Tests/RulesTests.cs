/*
 * Checks the Map's rules directly: movement, capture, buying, promotion, selling, income and the
 * computer's choices. Boards come from BoardTests.LevelZero with (x, y, piece) triples. The two
 * tests that run a move animation take their map from a started game. Piece 1 is a house, 2 a pawn
 * and 3 its promotion, while 7 and 8 are the computer's house and pawn. setupstartinggold2 gives
 * the sides the gold each case needs.
 */
using System;
using JalmeNex;
using Microsoft.Xna.Framework;
using Xunit;

public class RulesTests
{
    [Fact]
    public void APawnStepsStraightOntoEmptySquaresAndTakesOnlyDiagonallyAndABishopsLineStopsAtAPiece()
    {
        var map = BoardTests.LevelZero(BoardTests.NewMap(), (4, 5, 2), (4, 4, 8), (5, 4, 8), (3, 6, 1), (3, 3, 3), (5, 5, 1));
        // This marks on the movement map where the pawn at (4,5) may go: 1 is a step, 2 a capture
        // and 0 no move.
        map.setpiecemovement(2, 4, 5);
        Assert.Equal(1, map.getMovementmap(3, 5));
        Assert.Equal(1, map.getMovementmap(4, 6));
        Assert.Equal(0, map.getMovementmap(4, 4));  // an enemy straight ahead blocks
        Assert.Equal(0, map.getMovementmap(5, 5));  // so does our own house
        Assert.Equal(2, map.getMovementmap(5, 4));
        Assert.Equal(0, map.getMovementmap(3, 6));
        Assert.Equal(0, map.getMovementmap(3, 4));  // no diagonal step without a capture

        // The movement map keeps its marks until it is cleared, so it is cleared before the
        // bishop's moves are marked.
        map.clearMovementmap();
        map.setpiecemovement(3, 3, 3);
        // The bishop's diagonal reaches the enemy at (4,4) as a capture and goes no further, so
        // (5,5) stays 0.
        Assert.Equal(2, map.getMovementmap(4, 4));
        Assert.Equal(0, map.getMovementmap(5, 5));
    }

    [Fact]
    public void ACaptureCountsALossReplacesThePieceAndTakesTheTerritoryAndANewBoardStartsTheCountAgain()
    {
        using var game = Harness.Start<Game1>();
        var map = BoardTests.LevelZero(game.Get<Map>("map"), (4, 5, 2), (5, 4, 8));
        map.setpiecemovement(2, 4, 5);

        // The pawn marked above takes the enemy at (5,4). The loss is counted at once, before any
        // animation frame has run.
        Assert.Equal(2, map.makemovement(2, 5, 4));
        Assert.Equal(1, map.getlost(2));
        // Frames of 50 ms are fed until the move animation ends.
        for (var time = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(50)); map.Isanimating();)
            map.animatemove(1, time);
        Assert.Equal(2, map.getpiecebyposition(5, 4));
        Assert.Equal(0, map.getpiecebyposition(4, 5));
        Assert.Equal(1, map.getAllegiance(4, 3));
        Assert.Equal(0, map.getAllegiance(4, 5));

        // Setting the level up again sets the loss count back to zero.
        map.setuplevel(true, 0);
        Assert.Equal(0, map.getlost(2));
    }

    [Fact]
    public void BuyingTakesThePriceAndPiecesOtherThanHousesNeedTheirOwnSidesRoom()
    {
        var map = BoardTests.LevelZero(BoardTests.NewMap(), (3, 6, 1), (4, 6, 1), (5, 6, 1), (6, 6, 2));
        map.setupstartinggold2(1999);
        Assert.True(map.purchase(2, 4, 5));         // 3 houses, 1 piece: room for one more
        // A pawn costs 1000: 1999 - 1000 = 999.
        Assert.Equal(999, map.getCash(1));
        Assert.False(map.purchase(2, 5, 5));        // no room left
        Assert.True(map.purchase(1, 5, 5));         // a house needs none
        // A house costs 500: 999 - 500 = 499.
        Assert.Equal(499, map.getCash(1));
        Assert.False(map.purchase(1, 6, 4));        // 499 is short of 500

        map.setupstartinggold2(1000);
        // The computer has no house yet, so its pawn has no room. The two houses that follow cost
        // 500 each and spend the whole 1000.
        Assert.False(map.purchase(8, 4, 4));        // the computer has no room of its own
        Assert.True(map.purchase(7, 4, 4));
        Assert.True(map.purchase(7, 5, 4));
        Assert.False(map.purchase(7, 6, 3));        // its 500 are spent
        map.setupstartinggold2(1000);
        // With 1000 again, the pawn fits in the room the houses give and takes all of the gold. A
        // piece bought this way starts frozen.
        Assert.True(map.purchase(8, 6, 3));
        Assert.Equal(0, map.getCash(2));
        Assert.True(map.checkiffrozen(6, 3));
    }

    [Fact]
    public void PromotingCostsFiveHundredFreezesThePieceAndStopsAtTheQueen()
    {
        var map = BoardTests.LevelZero(BoardTests.NewMap(), (4, 6, 2), (5, 6, 6), (6, 6, 5));
        map.setupstartinggold2(1000);
        // Promoting the pawn to piece 3 takes 500 of the 1000.
        Assert.True(map.promote(4, 6, true));
        Assert.Equal(3, map.getpiecebyposition(4, 6));
        Assert.Equal(500, map.getCash(1));
        Assert.False(map.promote(4, 6, true));      // frozen for the rest of the turn
        Assert.False(map.promote(5, 6, true));      // nothing above the queen
        map.setupstartinggold2(499);
        // 499 is short of the 500 a promotion costs, so the piece stays 5.
        Assert.False(map.promote(6, 6, true));
        Assert.Equal(5, map.getpiecebyposition(6, 6));
    }

    [Fact]
    public void SellingRefundsOnlyTheSellersUnfrozenPiecesAndFreesTheTerritory()
    {
        var map = BoardTests.LevelZero(BoardTests.NewMap(), (4, 6, 2), (5, 6, 1), (4, 4, 8));
        map.setupstartinggold2(0);
        // The computer's pawn does not belong to the seller, so the sale is refused.
        Assert.False(map.clearsinglepiece(4, 4, true));
        Assert.True(map.clearsinglepiece(4, 6, true));
        // Selling refunds half the price: 500 for the 1000 pawn, then 250 for the 500 house, so
        // 500 + 250 = 750.
        Assert.Equal(500, map.getCash(1));
        Assert.True(map.clearsinglepiece(5, 6, true));
        Assert.Equal(750, map.getCash(1));
        Assert.Equal(0, map.getAllegiance(5, 6));
        Assert.True(map.purchase(1, 5, 6));
        // The house just bought back is frozen, so selling it is refused.
        Assert.False(map.clearsinglepiece(5, 6, true));
    }

    [Fact]
    public void IncomeIsAHundredForEachAcreASideHoldsAloneAndAContestedTerritoryPaysNobody()
    {
        var map = BoardTests.LevelZero(BoardTests.NewMap(), (4, 6, 2), (3, 4, 2), (3, 5, 8), (4, 3, 8));
        map.setupstartinggold2(0);
        // (3,4) reads 3, which is neither side alone, so it pays nobody.
        Assert.Equal(3, map.getAllegiance(3, 4));
        // awardmoney runs for every cell from (0,0) to (9,9) for both sides. Each total is
        // therefore 100 times the acres that side holds alone, so 600 means six each.
        for (int x = 0; x < 10; x++)
            for (int y = 0; y < 10; y++)
            {
                map.awardmoney(1, x, y);
                map.awardmoney(2, x, y);
            }
        Assert.Equal(600, map.getCash(1));
        Assert.Equal(600, map.getCash(2));
    }

    [Fact]
    public void TheComputerTakesTheMostValuablePieceItCanReach()
    {
        using var game = Harness.Start<Game1>();
        var map = BoardTests.LevelZero(game.Get<Map>("map"), (4, 4, 8), (3, 5, 2), (5, 5, 6));
        // The player's pawn at (3,5) and piece 6 at (5,5) are both diagonal to the computer's pawn
        // at (4,4). The computer takes piece 6.
        Assert.True(map.AImovenextpiece());
        Assert.Equal(1, map.getlost(1));
        for (var time = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(50)); map.Isanimating();)
            map.animatemove(2, time);
        Assert.Equal(8, map.getpiecebyposition(5, 5));
        Assert.Equal(2, map.getpiecebyposition(3, 5));
    }

    [Fact]
    public void TheComputerBuildsBesideLandItDoesNotHoldAndReportsNoPurchaseItCouldNotPay()
    {
        var map = BoardTests.LevelZero(BoardTests.NewMap(), (3, 3, 7));
        map.setupstartinggold2(999);
        // 999 is short of the 1000 a pawn costs, so nothing is placed and false is returned.
        Assert.False(map.AIcreatenewpiece());
        Assert.Equal(0, map.getpiecebyposition(4, 3));

        map.setupstartinggold2(1000);
        Assert.True(map.AIcreatenewpiece());
        // With 1000 the pawn is placed at (4,3), beside the house at (3,3).
        Assert.Equal(8, map.getpiecebyposition(4, 3));
    }
}
