/*
 * Writes the four progress flag arrays with saveme and reads them back with loadme. It first
 * checks that loading with no save written leaves a flag as it was.
 */
using System;
using JalmeNex;
using Xunit;

public class SaveTests
{
    [Fact]
    public void TheProgressFlagsRoundTripThroughTheSaveFileAndAMissingFileChangesNothing()
    {
        using var game = Harness.Start<Game1>();
        game.setsavedevice();
        game.Frames(1);
        var flags = new[] { game.Get<bool[]>("isunlocked"), game.Get<bool[]>("iscompleted"), game.Get<bool[]>("iscompletedandallland"), game.Get<bool[]>("iscompletednoqueen") };

        flags[0][7] = true;
        game.loadme();
        Assert.True(flags[0][7]);

        for (int set = 0; set < 4; set++)
            for (int i = 0; i < 50; i++)
                flags[set][i] = (i + set) % (set + 2) == 0;
        game.saveme();
        foreach (var set in flags)
            Array.Clear(set);
        game.loadme();

        for (int set = 0; set < 4; set++)
            for (int i = 0; i < 50; i++)
                Assert.Equal((i + set) % (set + 2) == 0, flags[set][i]);
    }
}
