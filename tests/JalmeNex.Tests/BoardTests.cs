/*
 * Checks level setup on a board built without art: levels 0 to 50 must each place two 8s and two
 * 2s, leave the other 96 cells empty and give land the allegiance of the pawns on it. LevelZero
 * also stages the positions EndTests judges.
 */
using System.Collections.Generic;
using System.Linq;
using JalmeNex;
using Xunit;

public class BoardTests
{
    /// <summary>A board without art, for the rules that play no sound.</summary>
    internal static Map NewMap()
    {
        // Map's constructor takes 40 arguments; only the first, 1f, is given and the rest are
        // null.
        var args = new object[40];
        args[0] = 1f;
        return (Map)System.Activator.CreateInstance(typeof(Map), args);
    }

    /// <summary>
    /// Level 0 with only the given pieces on it. Its territories: 1 is row 3 and (4,4), (5,4);
    /// 2 is (3,4), (3,5); 3 is (6,4), (6,5); 4 is row 6 and (4,5), (5,5).
    /// </summary>
    internal static Map LevelZero(Map map, params (int x, int y, int piece)[] pieces)
    {
        map.setuplevel(true, 0);
        var position = map.Get<int[,]>("mapPosition");
        // Clearing the level's own pieces leaves only the listed ones, and setAllegiance
        // recomputes ownership from them.
        System.Array.Clear(position);
        foreach (var (x, y, piece) in pieces)
            position[x, y] = piece;
        map.setAllegiance();
        return map;
    }

    static List<(int x, int y)> Cells(Map map, int piece) =>
        (from y in Enumerable.Range(0, 10) from x in Enumerable.Range(0, 10) where map.getpiecebyposition(x, y) == piece select (x, y)).ToList();

    [Fact]
    public void EachSideStartsWithTwoPawnsOnATerritoryItAloneOwns()
    {
        var map = NewMap();
        for (int level = 0; level <= 50; level++)
        {
            map.setuplevel(true, level);
            var black = Cells(map, 8);
            var white = Cells(map, 2);
            Assert.Equal(2, black.Count);
            Assert.Equal(2, white.Count);
            Assert.Equal(96, Cells(map, 0).Count);
            int blackland = map.getmapBase(black[0].x, black[0].y), whiteland = map.getmapBase(white[0].x, white[0].y);
            Assert.Equal(blackland, map.getmapBase(black[1].x, black[1].y));
            Assert.Equal(whiteland, map.getmapBase(white[1].x, white[1].y));
            var board = new List<int>();
            for (int x = 0; x < 10; x++)
                for (int y = 0; y < 10; y++)
                {
                    int land = map.getmapBase(x, y);
                    if (land > 0)
                        Assert.Equal(land == blackland ? 2 : land == whiteland ? 1 : 0, map.getAllegiance(x, y));
                    // Each cell becomes piece times 10 plus allegiance, so an 8 on its own land
                    // gives 82, stored x-major to match the index below.
                    board.Add(map.getpiecebyposition(x, y) * 10 + map.getAllegiance(x, y));
                }

            // Setting up the same level with false must reproduce that board cell for cell.
            map.setuplevel(false, level);
            for (int x = 0; x < 10; x++)
                for (int y = 0; y < 10; y++)
                    Assert.Equal(board[x * 10 + y], map.getpiecebyposition(x, y) * 10 + map.getAllegiance(x, y));
        }
    }
}
