// Stand-in for a gamepad device: a .NET startup hook that plays a script of pad input into the game.
//
// Start a game with DOTNET_STARTUP_HOOKS=<path to VirtualPad.dll> and VIRTUAL_PAD_SCRIPT=<script file>.
// Before Main runs, a background thread waits for MonoGame to initialise SDL, attaches pads 1..N
// (N is the highest pad number in the script; pad 1 is PlayerIndex.One) and plays the script.
//
// Script: one step per line, blank lines and text after '#' ignored.
//   <seconds> <pad> <action> <name> [value]
// seconds: time since the pads were attached (steps run in file order, each at its time or at once if late)
// pad:     1 to 4
// action:  press <Button>           button down, then up 0.1 s later (a tap)
//          hold <Button>            button down until release
//          release <Button>         button up
//          move <Axis> <value>      LeftStickX/Y, RightStickX/Y: -1 to 1, +Y is up; LeftTrigger/RightTrigger: 0 to 1
// Buttons: A B X Y Back BigButton Start LeftStick RightStick LeftShoulder RightShoulder DPadUp DPadDown DPadLeft DPadRight
// Example:
//   1.0  1 press Start
//   2.5  1 move  LeftStickY 1      # push up
//   3.0  1 move  LeftStickY 0
//   3.5  2 hold  A
//   4.0  2 release A
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

public static class StartupHook
{
    public static void Initialize()
    {
        string path = Environment.GetEnvironmentVariable("VIRTUAL_PAD_SCRIPT");
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
            return;
        var steps = File.ReadAllLines(path)
            .Select(line => line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            .Where(words => words.Length > 0)
            .ToArray();
        new Thread(() => Play(steps)) { IsBackground = true, Name = "VirtualPad script" }.Start();
    }

    static void Play(string[][] steps)
    {
        try
        {
            int count = steps.Max(words => int.Parse(words[1]));
            for (int i = 0; i < count; i++)
                VirtualPad.Attach();
            var clock = Stopwatch.StartNew();
            foreach (string[] words in steps)
            {
                double at = double.Parse(words[0], CultureInfo.InvariantCulture);
                int pad = int.Parse(words[1]) - 1;
                int wait = (int)(at * 1000 - clock.ElapsedMilliseconds);
                if (wait > 0)
                    Thread.Sleep(wait);
                switch (words[2])
                {
                    case "press":
                        VirtualPad.Press(pad, words[3]);
                        Thread.Sleep(100);
                        VirtualPad.Release(pad, words[3]);
                        break;
                    case "hold": VirtualPad.Press(pad, words[3]); break;
                    case "release": VirtualPad.Release(pad, words[3]); break;
                    case "move": VirtualPad.Move(pad, words[3], float.Parse(words[4], CultureInfo.InvariantCulture)); break;
                    default: throw new FormatException("VirtualPad: unknown action " + words[2]);
                }
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("VirtualPad script: " + e.Message);
        }
    }
}
