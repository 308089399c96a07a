// Stand-in for a gamepad device: attaches SDL virtual game controllers to the SDL instance MonoGame
// loaded (found at run time, no MonoGame reference) and sets their buttons and axes by XNA names.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections.Generic;

public static class VirtualPad
{
    // SDL_GameControllerButton order; BigButton is the guide button
    static readonly string[] button_names = { "A", "B", "X", "Y", "Back", "BigButton", "Start", "LeftStick", "RightStick",
        "LeftShoulder", "RightShoulder", "DPadUp", "DPadDown", "DPadLeft", "DPadRight" };
    // SDL_GameControllerAxis order
    static readonly string[] axis_names = { "LeftStickX", "LeftStickY", "RightStickX", "RightStickY", "LeftTrigger", "RightTrigger" };

    delegate uint WasInitFn(uint flags);
    delegate int AttachVirtualFn(int type, int naxes, int nbuttons, int nhats);
    delegate IntPtr JoystickOpenFn(int device_index);
    delegate int SetVirtualButtonFn(IntPtr joystick, int button, byte value);
    delegate int SetVirtualAxisFn(IntPtr joystick, int axis, short value);
    delegate IntPtr GetErrorFn();

    static readonly object sync = new object();
    static readonly List<IntPtr> pads = new List<IntPtr>();
    static IntPtr sdl;
    static WasInitFn was_init;
    static SetVirtualButtonFn set_button;
    static SetVirtualAxisFn set_axis;

    /// <summary>
    /// Waits until MonoGame has initialised SDL's game controller subsystem, then attaches one more
    /// virtual pad. Returns its number: pads attached in order become PlayerIndex.One, Two, ...
    /// (0, 1, ...) once MonoGame has polled the events (Game.Run does; else see PumpEvents).
    /// </summary>
    public static int Attach(int timeout_ms = 30000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeout_ms);
        while (!SdlReady())
        {
            if (DateTime.UtcNow > deadline)
                throw new TimeoutException("VirtualPad: MonoGame did not initialise SDL's game controllers");
            Thread.Sleep(20);
        }
        lock (sync)
        {
            int index = Fn<AttachVirtualFn>("SDL_JoystickAttachVirtual")(1 /*GAMECONTROLLER*/, axis_names.Length, button_names.Length, 0);
            IntPtr joystick = index < 0 ? IntPtr.Zero : Fn<JoystickOpenFn>("SDL_JoystickOpen")(index);
            if (joystick == IntPtr.Zero)
                throw new InvalidOperationException("VirtualPad: " + Marshal.PtrToStringUTF8(Fn<GetErrorFn>("SDL_GetError")()));
            pads.Add(joystick);
            return pads.Count - 1;
        }
    }

    /// <summary>Forgets the pads: disposing the Game quits SDL, which drops them.</summary>
    public static void Reset()
    {
        lock (sync)
            pads.Clear();
    }

    /// <summary>Puts a button (XNA name, e.g. "A", "Start", "DPadUp") down until Release.</summary>
    public static void Press(int pad, string button) { SetButton(pad, button, 1); }

    public static void Release(int pad, string button) { SetButton(pad, button, 0); }

    /// <summary>
    /// Moves an axis: LeftStickX/Y, RightStickX/Y from -1 to 1 (XNA: +Y is up),
    /// LeftTrigger/RightTrigger from 0 to 1.
    /// </summary>
    public static void Move(int pad, string axis, float value)
    {
        int a = Find(axis_names, axis);
        short raw;
        if (a >= 4)
            raw = (short)Math.Round(Math.Clamp(value, 0f, 1f) * 65535 - 32768); // SDL's triggers rest at -32768
        else
            raw = (short)Math.Round(Math.Clamp(a == 1 || a == 3 ? -value : value, -1f, 1f) * 32767); // SDL's Y points down
        lock (sync)
            set_axis(pads[pad], a, raw);
    }

    /// <summary>
    /// Polls SDL's events through the game's platform, as Game.Run's loop does: a test stepping
    /// the game with RunOneFrame calls this before each frame so pads connect and their state moves.
    /// </summary>
    public static void PumpEvents(object game)
    {
        const BindingFlags any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        Type type = game.GetType();
        FieldInfo field = null;
        for (; field == null && type != null; type = type.BaseType)
            field = type.GetField("Platform", any | BindingFlags.DeclaredOnly);
        object platform = field.GetValue(game);
        platform.GetType().GetMethod("SdlRunLoop", any).Invoke(platform, null);
    }

    static void SetButton(int pad, string button, byte value)
    {
        int b = Find(button_names, button);
        lock (sync)
            set_button(pads[pad], b, value);
    }

    static int Find(string[] names, string name)
    {
        int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        if (i < 0)
            throw new ArgumentException("VirtualPad: unknown name " + name + "; known: " + string.Join(", ", names));
        return i;
    }

    static bool SdlReady()
    {
        lock (sync)
        {
            if (sdl == IntPtr.Zero)
            {
                Assembly monogame = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "MonoGame.Framework");
                FieldInfo field = monogame?.GetType("Sdl")?.GetField("NativeLibrary", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (field == null)
                    return false;
                sdl = (IntPtr)field.GetValue(null);
                if (sdl == IntPtr.Zero)
                    return false;
                was_init = Fn<WasInitFn>("SDL_WasInit");
                set_button = Fn<SetVirtualButtonFn>("SDL_JoystickSetVirtualButton");
                set_axis = Fn<SetVirtualAxisFn>("SDL_JoystickSetVirtualAxis");
            }
            return was_init(0x2000) != 0;
        }
    }

    static T Fn<T>(string name) where T : Delegate
    {
        return Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(sdl, name));
    }
}
