// Drives a game as its run loop does, one Update and Draw a frame, with a chosen frame length so
// that the tests need not wait out real time. Input comes from the stand-in pad, pressed in-process,
// and from MonoGame's list of keys down.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using EasyStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Harness
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    static TimeSpan total;

    /// <summary>
    /// A new game with the pad plugged in, initialised and its content loaded, saving into a new
    /// empty folder.
    /// </summary>
    public static T Start<T>() where T : Game, new()
    {
        SaveDevice.RootDirectory = Path.Combine(Path.GetTempPath(), "saves-" + Guid.NewGuid());
        // MonoGame shuts its sound down with a disposed game but keeps it marked as started; mark
        // it unstarted so that the next game of this process starts it again.
        typeof(SoundEffect).GetField("_systemState", Any).SetValue(null, 0);
        var game = new T();
        StandInPad.Attach();
        game.RunOneFrame();
        return game;
    }

    /// <summary>The full game rather than the trial, until the result is disposed.</summary>
    public static IDisposable FullGame()
    {
        Guide.IsTrialMode = false;
        return new TrialAgain();
    }

    sealed class TrialAgain : IDisposable
    {
        public void Dispose() => Guide.IsTrialMode = true;
    }

    /// <summary>Runs frames of 50 ms each.</summary>
    public static void Frames(this Game game, int count)
    {
        var step = TimeSpan.FromMilliseconds(50);
        for (int i = 0; i < count; i++)
        {
            total += step;
            var time = new GameTime(total, step);
            typeof(Game).GetMethod("Update", Any).Invoke(game, new object[] { time });
            typeof(Game).GetMethod("Draw", Any).Invoke(game, new object[] { time });
        }
    }

    /// <summary>The game at its main menu: the logo has passed and Start was pressed on the title.</summary>
    public static T AtMenu<T>() where T : Game, new()
    {
        var game = Start<T>();
        game.Until(() => game.Get<int>("gamestate") == 0);
        game.Press("start");
        return game;
    }

    /// <summary>
    /// Presses the controls in turn: each is held for a frame, then let go for three, so that the
    /// menus' 150 ms throttle lets the next stick press through.
    /// </summary>
    public static void Press(this Game game, params string[] controls)
    {
        foreach (var control in controls)
        {
            StandInPad.Hold(control);
            game.Frames(1);
            StandInPad.Release(control);
            game.Frames(3);
        }
    }

    /// <summary>Presses a key as Press presses a control, through MonoGame's own list of keys down.</summary>
    public static void Type(this Game game, Keys key)
    {
        var down = (List<Keys>)typeof(Keyboard).GetField("_keys", Any).GetValue(null);
        down.Add(key);
        game.Frames(1);
        down.Remove(key);
        game.Frames(3);
    }

    /// <summary>Runs frames until done holds, failing after the given number.</summary>
    public static void Until(this Game game, Func<bool> done, int most = 3000)
    {
        for (int frame = 0; !done(); frame++)
        {
            Xunit.Assert.True(frame < most, "the game did not get there");
            game.Frames(1);
        }
    }

    public static T Get<T>(this object owner, string name) => (T)Field(owner, name).GetValue(owner);

    public static void Set(this object owner, string name, object value) => Field(owner, name).SetValue(owner, value);

    static FieldInfo Field(object owner, string name)
    {
        for (var type = owner.GetType(); type != null; type = type.BaseType)
            if (type.GetField(name, Any) is FieldInfo field)
                return field;
        throw new MissingFieldException(owner.GetType().Name, name);
    }
}
