/*
 * Plays dates through the pad and reads the game's fields by reflection; by the asserts, gamestate
 * 1 is the main menu, 2 the girl choice, 3 a conversation and 7 the trial screen. Tests wrapped in
 * Harness.FullGame run as the paid game until it is disposed.
 */
using System.IO;
using CallMe;
using EasyStorage;
using Microsoft.Xna.Framework.Input;
using Xunit;

public class DateTests
{
    // Answers Lola likes: like 11, rational 3, dominant 2; the twelfth press opens the result.
    const string Liked = "b y a x b x x a b b x a";

    /// <summary>Answers each step once its text has been typed out.</summary>
    internal static void Answer(Game1 game, string buttons)
    {
        foreach (var button in buttons.Split(' '))
        {
            // A step counts as ready once line passes 10; Until fails the test after 3000 frames
            // if it never does.
            game.Until(() => game.Get<int>("line") > 10);
            game.Press(button);
        }
        // The last wait leaves the game settled after the final answer, so callers can assert or
        // press at once.
        game.Until(() => game.Get<int>("line") > 10);
    }

    [Fact]
    public void TheTrialDatesOnlyLolaAndHerTwelveStepsScoreEachAnswerUpToHerResult()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("a", "down", "a");               // Kelly is not in the trial
        Assert.Equal(2, game.Get<int>("gamestate"));
        game.Press("up", "a");
        Assert.Equal(3, game.Get<int>("gamestate"));
        Assert.Equal(1, game.Get<int>("girl"));

        Answer(game, Liked);

        Assert.True(game.Get<bool>("results"));
        var talk = new GirlTalk();
        talk.Setupgirl(1);
        // Rebuilds the expected scores independently: a, b, x and y become answers 1 to 4, so the
        // first word b is answer 2, and only eleven are applied because the twelfth press opens
        // the result.
        var answers = Liked.Replace("a", "1").Replace("b", "2").Replace("x", "3").Replace("y", "4").Split(' ');
        for (int conversation = 1; conversation <= 11; conversation++)
            talk.ApplyQualities(1, conversation, int.Parse(answers[conversation - 1]));
        Assert.Equal(talk.GetQualities(), game.Get<int[]>("qualities"));
        var text = game.Get<string[]>("computerdraw");
        Assert.Equal("Lola really likes you!", text[0]);
        Assert.Equal("You are a Talker", text[2]);
    }

    [Fact]
    public void InTheFullGameALikedResultBanksThePersonalityUnlocksTheNextGirlAndReturnsToTheChoice()
    {
        // Declared before the game, so it is disposed after it and the whole test runs as the full
        // game.
        using var full = Harness.FullGame();
        using var game = Harness.AtMenu<Game1>();
        game.Press("a", "a");
        Answer(game, Liked);
        game.Press("a");

        Assert.Equal(2, game.Get<int>("gamestate"));
        // The first two banked slots hold rational then dominant.
        Assert.Equal(new[] { 3, 2 }, game.Get<int[]>("permanentqualities")[0..2]);
        Assert.Equal(1, game.Get<int>("girlsunlocked"));
        Assert.Equal("Kelly", game.Get<string[]>("nameofgirl")[1]);
        game.Press("down", "a");
        Assert.Equal(3, game.Get<int>("gamestate"));
        Assert.Equal(2, game.Get<int>("girl"));
    }

    [Fact]
    public void StartPausesAConversationAndBackThenQuitsToTheMenu()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("a", "a");
        game.Until(() => game.Get<int>("line") > 10);
        game.Type(Keys.D4);                         // Y's key answers and neither pauses nor quits
        Assert.Equal(3, game.Get<int>("gamestate"));
        Assert.False(game.Get<bool>("paused"));
        Assert.Equal(1, game.Get<int>("conversation"));
        game.Until(() => game.Get<int>("line") > 10);
        // A pressed while paused does not answer, so conversation stays at 1.
        game.Press("start", "a");
        Assert.True(game.Get<bool>("paused"));
        Assert.Equal(1, game.Get<int>("conversation"));

        game.Press("back");

        Assert.Equal(1, game.Get<int>("gamestate"));
        Assert.False(game.Get<bool>("paused"));
    }

    [Fact]
    public void QuittingFromAPausedResultOpensTheNextDateAtItsFirstStep()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("a", "a");
        Answer(game, Liked);
        game.Press("start", "y");                   // Y does not buy while paused
        Assert.Equal(3, game.Get<int>("gamestate"));

        // Back quits to the menu and a, a start a date again; the new date begins at step 0, not
        // at the finished result.
        game.Press("back", "a", "a");

        Assert.Equal(3, game.Get<int>("gamestate"));
        Assert.Equal(0, game.Get<int>("conversation"));
        Assert.False(game.Get<bool>("results"));
        Assert.False(game.Get<bool>("paused"));
    }

    [Fact]
    public void TheTrialResultLeadsToTheTrialScreenWhereBuyingAsksToLogIn()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("a", "a");
        Answer(game, Liked);
        game.Press("a");
        // In the trial, leaving the result goes to the trial screen and unlocks nobody.
        Assert.Equal(7, game.Get<int>("gamestate"));
        Assert.Equal(0, game.Get<int>("girlsunlocked"));

        game.Press("a");

        Assert.Equal(1, game.Get<int>("gamestate"));
        // No profile is signed in, since SignedInGamers gives null for every pad, and buying shows
        // the login prompt.
        Assert.True(game.Get<bool>("drawlogin"));
        game.Press("b");                            // B clears it (and goes back to the title)
        Assert.False(game.Get<bool>("drawlogin"));
        game.Press("start", "y");                   // Y buys from the main menu
        Assert.True(game.Get<bool>("drawlogin"));
    }

    [Fact]
    public void AResultIsSavedAndLoadedBackFromTheMenu()
    {
        using var full = Harness.FullGame();
        using var game = Harness.AtMenu<Game1>();
        game.Press("a", "a");
        Answer(game, Liked);
        game.Press("a");
        // The save holds three lines: girls unlocked, then banked rational and dominant.
        Assert.Equal(new[] { "1", "3", "2" }, File.ReadAllLines(Path.Combine(SaveDevice.RootDirectory, "GirlsSave", "Girls")));

        // With these zeroed, the values asserted below can only come back from the save file.
        game.Set("girlsunlocked", 0);
        game.Set("permanentqualities", new int[5]);
        game.Press("b", "a");

        Assert.Equal(1, game.Get<int>("girlsunlocked"));
        Assert.Equal(3, game.Get<int[]>("permanentqualities")[0]);
        Assert.Equal(2, game.Get<int[]>("permanentqualities")[1]);
    }
}
