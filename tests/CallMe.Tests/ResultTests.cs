/*
 * Drives the result screen directly: AtResult writes the fields that place a date at its result
 * and runs one frame so the game builds the result text, which each case then reads or leaves by a
 * press. Cases in one test reuse a game, calling AtResult afresh.
 */
using CallMe;
using Xunit;

public class ResultTests
{
    /// <summary>A date with the given girl at its result, with the given scores (emotion, like, rational, dominant).</summary>
    static void AtResult(Game1 game, int girl, params int[] qualities)
    {
        game.Set("gamestate", 3);
        game.Set("girl", girl);
        game.Set("conversation", 11);
        game.Set("results", true);
        // 11 passes the line threshold of 10 that the date tests wait for.
        game.Set("line", 11);
        game.Set("qualities", qualities);
        game.Frames(1);
    }

    [Fact]
    public void TheResultSaysHowMuchSheLikesYou()
    {
        using var game = Harness.AtMenu<Game1>();
        // These pin the bounds: 5 likes but 4 does not, -4 does not but -5 hates; really likes is
        // checked only at 10.
        var cases = new (int like, string line)[] { (10, "Kelly really likes you!"), (5, "Kelly likes you."), (4, "Kelly doesn't like you."), (-4, "Kelly doesn't like you."), (-5, "Kelly hates you.") };
        foreach (var (like, line) in cases)
        {
            AtResult(game, 2, 0, like, 0, 0);
            Assert.Equal(line, game.Get<string[]>("computerdraw")[0]);
        }
    }

    [Fact]
    public void ThePersonalityComesFromTheSignsOfTheRationalAndDominantScores()
    {
        using var game = Harness.AtMenu<Game1>();
        var cases = new (int rational, int dominant, string type)[]
        {
            (1, 1, "Talker"), (1, -1, "Wallflower"), (-1, 1, "Partier"), (-1, -1, "Romantic"), (0, 1, "Dominant"),
            (0, -1, "Submissive"), (-1, 0, "Emotional"), (1, 0, "Rational"),
        };
        foreach (var (rational, dominant, type) in cases)
        {
            AtResult(game, 1, 0, 0, rational, dominant);
            // Only the ending is compared, since the wording before the type differs, as in You
            // are a Talker against You are Emotional.
            Assert.EndsWith(" " + type, game.Get<string[]>("computerdraw")[2]);
        }
        AtResult(game, 1, 0, 0, 0, 0);
        Assert.Equal("You are in the middle", game.Get<string[]>("computerdraw")[2]);
    }

    [Fact]
    public void OnlyALikeAboveFiveUnlocksTheNextGirlAndTheBankedPersonalityStaysWithinTen()
    {
        using var full = Harness.FullGame();
        using var game = Harness.AtMenu<Game1>();
        game.Set("permanentqualities", new[] { 9, -9, 0, 0, 0 });
        // Banking 9 + 3 and -9 - 3 would give 12 and -12; the assert shows them held at 10 and
        // -10, while like 5 unlocks no one.
        AtResult(game, 1, 0, 5, 3, -3);
        game.Press("a");
        Assert.Equal(0, game.Get<int>("girlsunlocked"));
        Assert.Equal(new[] { 10, -10 }, game.Get<int[]>("permanentqualities")[0..2]);

        AtResult(game, 1, 0, 6, 0, 0);
        game.Press("a");
        Assert.Equal(1, game.Get<int>("girlsunlocked"));

        game.Set("girlsunlocked", 4);
        // With four already unlocked, a liked result for girl 3 leaves the count at 4.
        AtResult(game, 3, 0, 9, 0, 0);
        game.Press("a");
        Assert.Equal(4, game.Get<int>("girlsunlocked"));
    }

    [Fact]
    public void TheTrialUnlocksNobodyAndBuyingFromTheResultAsksToLogIn()
    {
        using var game = Harness.AtMenu<Game1>();
        AtResult(game, 1, 0, 11, 0, 0);
        game.Press("y");
        Assert.Equal(1, game.Get<int>("gamestate"));
        Assert.True(game.Get<bool>("drawlogin"));
        Assert.Equal(0, game.Get<int>("girlsunlocked"));
    }
}
