// Drives a game as its run loop does, one Update and Draw a frame, with a chosen frame length so
// that the tests need not wait out real time. Input comes from the stand-in pad, pressed in-process.
using System;
using System.IO;
using System.Reflection;
using EasyStorage;
using Microsoft.Xna.Framework;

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
        var game = new T();
        StandInPad.Attach();
        game.RunOneFrame();
        return game;
    }

    public static void Frames(this Game game, int count, int milliseconds = 50)
    {
        for (int i = 0; i < count; i++)
        {
            var step = TimeSpan.FromMilliseconds(milliseconds);
            total += step;
            var time = new GameTime(total, step);
            typeof(Game).GetMethod("Update", Any).Invoke(game, new object[] { time });
            typeof(Game).GetMethod("Draw", Any).Invoke(game, new object[] { time });
        }
    }

    /// <summary>Holds a control for a frame, then lets it go for a frame.</summary>
    public static void Press(this Game game, string control)
    {
        StandInPad.Hold(control);
        game.Frames(1);
        StandInPad.Release(control);
        game.Frames(1);
    }

    public static T Get<T>(this object owner, string name) => (T)Field(owner, name).GetValue(owner);

    public static void Set(this object owner, string name, object value) => Field(owner, name).SetValue(owner, value);

    public static object Call(this object owner, string name, params object[] args) => owner.GetType().GetMethod(name, Any).Invoke(owner, args);

    static FieldInfo Field(object owner, string name)
    {
        for (var type = owner.GetType(); type != null; type = type.BaseType)
            if (type.GetField(name, Any) is FieldInfo field)
                return field;
        throw new MissingFieldException(owner.GetType().Name, name);
    }
}
