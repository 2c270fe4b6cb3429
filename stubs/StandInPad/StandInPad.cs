// Stand-in gamepad for machines without one. A .NET startup hook (DOTNET_STARTUP_HOOKS=<path of
// StandInPad.dll>): inside the unchanged game process it attaches an SDL virtual game controller to
// the SDL library that MonoGame loaded, and presses what it reads from standard input, one command
// a line: start, back, a, b, x, y; up, down, left, right (left stick); rup, rdown, rleft, rright
// (right stick); lt, rt (triggers); wait MS. Tests call StandInPad.Attach, Hold and Release.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

public static class StartupHook
{
    public static void Initialize()
    {
        new Thread(() =>
        {
            StandInPad.Attach();
            string line;
            while ((line = Console.In.ReadLine()) != null)
                StandInPad.Run(line);
        }) { IsBackground = true }.Start();
    }
}

public static unsafe class StandInPad
{
    // SDL's game controller order; the pad has all of these buttons and six axes.
    static readonly string[] buttons = { "a", "b", "x", "y", "back", "guide", "start", "leftstick", "rightstick", "leftshoulder", "rightshoulder", "dpup", "dpdown", "dpleft", "dpright" };
    static readonly Dictionary<string, (int axis, short value)> axes = new Dictionary<string, (int, short)>
    {
        ["left"] = (0, short.MinValue), ["right"] = (0, short.MaxValue), ["up"] = (1, short.MinValue), ["down"] = (1, short.MaxValue),
        ["rleft"] = (2, short.MinValue), ["rright"] = (2, short.MaxValue), ["rup"] = (3, short.MinValue), ["rdown"] = (3, short.MaxValue),
        ["lt"] = (4, short.MaxValue), ["rt"] = (5, short.MaxValue),
    };
    const uint InitGameController = 0x2000;

    [StructLayout(LayoutKind.Sequential)]
    struct VirtualJoystickDesc
    {
        public ushort version, type, naxes, nbuttons, nhats, vendor_id, product_id, padding;
        public uint button_mask, axis_mask;
        public IntPtr name, userdata, Update, SetPlayerIndex, Rumble, RumbleTriggers, SetLED, SendEffect;
    }

    static IntPtr sdl, joystick;

    /// <summary>
    /// Waits until the game has loaded SDL and started its game controller subsystem, then plugs
    /// the pad in; the game sees it as the first pad.
    /// </summary>
    public static void Attach()
    {
        while ((sdl = LoadedSdl()) == IntPtr.Zero)
            Thread.Sleep(50);
        var wasInit = (delegate* unmanaged<uint, uint>)NativeLibrary.GetExport(sdl, "SDL_WasInit");
        while (wasInit(InitGameController) == 0)
            Thread.Sleep(50);
        var desc = new VirtualJoystickDesc
        {
            version = 1, type = 1, naxes = 6, nbuttons = (ushort)buttons.Length,
            button_mask = (1u << buttons.Length) - 1, axis_mask = (1u << 6) - 1, name = Marshal.StringToHGlobalAnsi("Stand-in pad"),
        };
        int index = ((delegate* unmanaged<VirtualJoystickDesc*, int>)NativeLibrary.GetExport(sdl, "SDL_JoystickAttachVirtualEx"))(&desc);
        joystick = ((delegate* unmanaged<int, IntPtr>)NativeLibrary.GetExport(sdl, "SDL_JoystickOpen"))(index);
    }

    // The SDL library already mapped into this process: MonoGame's own copy on x86, Debian's on Arm.
    static IntPtr LoadedSdl()
    {
        var path = File.ReadLines("/proc/self/maps").Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            .Where(fields => fields.Length > 5 && fields[5].Contains("libSDL2")).Select(fields => fields[5]).FirstOrDefault();
        return path == null ? IntPtr.Zero : NativeLibrary.Load(path);
    }

    public static void Hold(string control) => Set(control, true);

    public static void Release(string control) => Set(control, false);

    static void Set(string control, bool down)
    {
        int button = Array.IndexOf(buttons, control);
        if (button >= 0)
            ((delegate* unmanaged<IntPtr, int, byte, int>)NativeLibrary.GetExport(sdl, "SDL_JoystickSetVirtualButton"))(joystick, button, (byte)(down ? 1 : 0));
        else
            ((delegate* unmanaged<IntPtr, int, short, int>)NativeLibrary.GetExport(sdl, "SDL_JoystickSetVirtualAxis"))(joystick, axes[control].axis, down ? axes[control].value : (short)0);
        // Takes the new state in now, for a caller whose game loop is not pumping SDL's events.
        ((delegate* unmanaged<void>)NativeLibrary.GetExport(sdl, "SDL_JoystickUpdate"))();
    }

    /// <summary>One command: a control is held for 100 ms and then let go for 100 ms.</summary>
    public static void Run(string command)
    {
        var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        if (words[0] == "wait")
        {
            Thread.Sleep(int.Parse(words[1]));
            return;
        }
        Hold(words[0]);
        Thread.Sleep(100);
        Release(words[0]);
        Thread.Sleep(100);
    }
}
