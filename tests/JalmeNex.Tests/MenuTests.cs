/*
 * Drives the main menu and its screens by button presses and checks the gamestate each press
 * reaches. State 1 is the menu, 2 the campaign, 3 the quick match screen, 5 a match and 7 the
 * credits. The tests also check the settings a started match takes on, and how the menu rows
 * differ between the trial and the full game.
 */
using JalmeNex;
using Xunit;

public class MenuTests
{
    [Fact]
    public void CampaignStartsAnUnlockedLevelOfTheChosenChapterAndRefusesALockedOne()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("down", "a");
        Assert.Equal(2, game.Get<int>("gamestate"));

        game.Press("right", "a");                   // chapter 2 is locked
        Assert.Equal(2, game.Get<int>("chapter"));
        // The chapter value moves to 2, but A on a locked chapter leaves the screen in state 2
        // instead of starting a match.
        Assert.Equal(2, game.Get<int>("gamestate"));

        game.Press("left", "down", "a");            // chapter 1, second level
        Assert.Equal(5, game.Get<int>("gamestate"));
        Assert.Equal(1, game.Get<int>("currentlevel"));
        Assert.True(game.Get<bool>("isplayingcampaign"));
        // The second level of chapter 1, currentlevel 1, gets a 15 day limit and leaves the
        // computer with 0 gold.
        Assert.Equal(15, game.Get<int>("daylimit"));
        Assert.Equal(0, game.Get<Map>("map").getCash(2));
    }

    [Fact]
    public void QuickMatchStartsTheChosenMapConditionDayLimitAndGold()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("down", "down", "a");
        Assert.Equal(3, game.Get<int>("gamestate"));

        // Each right steps a setting forward by one, and each down moves to the next row: map,
        // condition, day limit and gold. The final A starts the match.
        game.Press("right", "down", "right", "down", "right", "down", "right", "down", "a");

        Assert.Equal(5, game.Get<int>("gamestate"));
        Assert.False(game.Get<bool>("isplayingcampaign"));
        Assert.Equal(1, game.Get<int>("mapselection"));
        Assert.Equal(1, game.Get<int>("condition"));
        Assert.Equal(10, game.Get<int>("daylimit"));
        var map = game.Get<Map>("map");
        Assert.Equal(1000, map.getCash(2));
        Assert.Equal(8, map.getpiecebyposition(3, 3));
    }

    [Fact]
    public void CreditsOpenFromTheMenuAndBGoesBack()
    {
        using var game = Harness.AtMenu<Game1>();
        game.Press("down", "down", "down", "a");
        Assert.Equal(7, game.Get<int>("gamestate"));
        game.Press("b");
        Assert.Equal(1, game.Get<int>("gamestate"));
    }

    [Fact]
    public void TheTrialOffersPurchaseWhichAsksToLogInAndTheFullGameHasNoSuchRow()
    {
        using (var trial = Harness.AtMenu<Game1>())
        {
            trial.Press("down", "down", "down", "down", "down", "a");
            Assert.Equal(4, trial.Get<int>("menuoption"));
            Assert.True(trial.Get<bool>("drawlogin"));
            // The log-in prompt is drawn for a while and is gone after 101 frames.
            trial.Frames(101);
            Assert.False(trial.Get<bool>("drawlogin"));
        }

        // Harness.FullGame is taken before this game is made and held until the test ends. Here
        // four downs stop at row 3, so the full game's menu has no fifth row.
        using var full = Harness.FullGame();
        using var game = Harness.AtMenu<Game1>();
        game.Press("down", "down", "down", "down");
        Assert.Equal(3, game.Get<int>("menuoption"));
    }
}
