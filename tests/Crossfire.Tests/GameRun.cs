using Crossfire;

namespace Crossfire.Tests
{
	public sealed class GameRun : GameRun<CrossfireGame>
	{
		public GameRun()
		{
		}

		public GameRun(string save_root) : base(save_root)
		{
		}

		/// <summary>
		/// Whether a live element of the game's UI shows that text.
		/// </summary>
		public bool Shows(string text)
		{
			foreach (UIManager manager in game.ui_manager)
				foreach (UIElement element in manager.ui_element)
					if (element.alive && (element.display_string == text || element.display_string2 == text || element.display_string3 == text))
						return true;
			return false;
		}
	}
}
