using System;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

// The games share MonoGame's process-wide state (SDL, OpenAL): their tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A game as its Program.cs creates it, stepped a frame at a time on the test display, with a
/// virtual pad on PlayerIndex.One. Saves go to a fresh temporary folder, or to one the test keeps.
/// Compiled into each program's test project.
/// </summary>
public class GameRun<TGame> : IDisposable where TGame : Game, new()
{
	public readonly TGame game;
	public readonly string save_root;

	private bool owns_save_root;

	public GameRun() : this(Path.Combine(Path.GetTempPath(), typeof(TGame).Name + "-tests-" + Guid.NewGuid().ToString("N")))
	{
		owns_save_root = true;
	}

	/// <summary>
	/// A game whose saves go to save_root, which is kept when the run ends.
	/// </summary>
	public GameRun(string save_root)
	{
		// A second game in one process needs OpenAL set up again.
		typeof(SoundEffect).GetField("_systemState", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
		this.save_root = save_root;
		Environment.SetEnvironmentVariable("EASYSTORAGE_ROOT", save_root);
		game = new TGame();
		Frames(1);
		VirtualPad.Attach();
		Frames(2);
	}

	public void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			VirtualPad.PumpEvents(game);
			game.RunOneFrame();
		}
	}

	/// <summary>
	/// Presses a button on a pad for a few frames, then lets it go for a few more.
	/// </summary>
	public void Tap(string button, int pad = 0)
	{
		VirtualPad.Press(pad, button);
		Frames(3);
		VirtualPad.Release(pad, button);
		Frames(3);
	}

	/// <summary>
	/// Steps frames until the condition holds; fails the test after max frames.
	/// </summary>
	public void Until(Func<bool> condition, int max = 600)
	{
		for (int i = 0; i < max; i++)
		{
			if (condition())
				return;
			Frames(1);
		}
		Assert.True(condition(), "condition not reached in " + max + " frames");
	}

	public void Dispose()
	{
		game.Dispose();
		// The game never unhooks its sign-in handlers (a console ends the process instead).
		foreach (string name in new[] { "SignedIn", "SignedOut" })
			typeof(SignedInGamer).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		VirtualPad.Reset();
		if (owns_save_root && Directory.Exists(save_root))
			Directory.Delete(save_root, true);
	}
}
