/*
 * Checks the main menu's other entries: the lessons, the trial's locked items, the personality
 * screen and recovery from a save file that cannot be parsed. A lesson reuses the conversation
 * state 3 with girl 7 and returns to the lesson menu, state 4.
 */
using System.IO;
using CallMe;
using EasyStorage;
using Xunit;

public class MenuTests
{
    [Fact]
    public void ALessonTurnsItsFivePagesBackToTheLessonMenuAndBLeaves()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("down", "a");
        Assert.Equal(4, game.Get<int>("gamestate"));
        game.Press("a");
        Assert.Equal(3, game.Get<int>("gamestate"));
        Assert.Equal(7, game.Get<int>("girl"));

        // A lesson is five steps, so five answers bring conversation to 5 and the next press
        // leaves it.
        DateTests.Answer(game, "a a a a a");
        Assert.Equal(5, game.Get<int>("conversation"));
        game.Press("a");
        Assert.Equal(4, game.Get<int>("gamestate"));

        game.Press("a");
        game.Until(() => game.Get<int>("line") > 10);
        game.Press("b");
        Assert.Equal(4, game.Get<int>("gamestate"));
        game.Press("b");
        Assert.Equal(1, game.Get<int>("gamestate"));
    }

    [Fact]
    public void TheTrialKeepsTheOtherLessonsAndMyPersonalityClosed()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("down", "down", "a");
        // My Personality is the third entry; in the trial choosing it leaves the game on the menu.
        Assert.Equal(1, game.Get<int>("gamestate"));
        game.Press("up", "a", "down", "a");
        Assert.Equal(4, game.Get<int>("gamestate"));
    }

    [Fact]
    public void MyPersonalityShowsTheBankedTypeInTheFullGame()
    {
        using var full = Harness.FullGame();
        using var game = Harness.AtMenu<Game1>();
        // A banked rational of -4 with dominant 0 is the negative, zero sign pair that reads as
        // Emotional.
        game.Set("permanentqualities", new[] { -4, 0, 0, 0, 0 });
        game.Press("down", "down", "a");
        Assert.Equal(5, game.Get<int>("gamestate"));
        Assert.Equal("You are Emotional", game.Get<string[]>("computerdraw")[1]);
        game.Press("b");
        Assert.Equal(1, game.Get<int>("gamestate"));
    }

    [Fact]
    public void AnUnreadableSaveIsWrittenAfreshFromWhatThePlayerHas()
    {
        using var full = Harness.FullGame();
        using var game = Harness.AtMenu<Game1>();
        var file = Path.Combine(SaveDevice.RootDirectory, "GirlsSave", "Girls");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, "two\n");
        game.Set("girlsunlocked", 2);

        game.Press("a");

        // The unparsable line is replaced by the player's current two unlocks and empty banked
        // scores.
        Assert.Equal(new[] { "2", "0", "0" }, File.ReadAllLines(file));
    }
}
