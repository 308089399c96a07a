using System.Linq;
using Crossfire;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Crossfire.Tests
{
	public class MenuTests
	{
		/// <summary>
		/// Start is tapped only once "PRESS START" is shown, and the test goes on only when both
		/// the state and the CONQUEST entry have arrived.
		/// </summary>
		static void ToMainMenu(GameRun run)
		{
			run.Until(() => run.Shows("PRESS START"));
			run.Tap("Start");
			run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.Shows("CONQUEST"));
		}

		/// <summary>
		/// Searches only the FRONT layer; First throws if no live element shows exactly that text.
		/// </summary>
		static UIElement Element(GameRun run, string text)
		{
			return run.game.ui_manager[(int)UILayerTypes.FRONT].ui_element.First(e => e.alive && e.display_string == text);
		}

		[Fact]
		public void Start_on_the_title_opens_the_main_menu_with_conquest_plus_locked_and_buy_in_trial()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				Assert.Equal(0, run.game.player_1_controller);
				foreach (string entry in new[] { "CONQUEST", "CONQUEST PLUS", "SCORE ATTACK", "INFO", "EXIT", "BUY" })
					Assert.True(run.Shows(entry), entry);
				Assert.Equal(0, run.game.stats.high_wave_plus);
				Assert.False(Element(run, "CONQUEST PLUS").unlocked);

				// One row down from CONQUEST is CONQUEST PLUS, locked while stats.high_wave_plus
				// is 0, so A only shows the unlock hint and the state stays GS_MAIN_MENU after
				// five frames.
				run.Tap("DPadDown");
				run.Tap("A");
				Assert.True(run.Shows("DEFEAT CONQUEST TO UNLOCK"));
				run.Frames(5);
				Assert.Equal(GameState.GS_MAIN_MENU, run.game.game_state);
			}
		}

		[Fact]
		public void Conquest_goes_through_wave_select_difficulty_and_controls_to_play_for_two()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_WAVE_SELECT && run.Shows("MARS - WAVE 11"));
				run.Tap("DPadDown");
				run.Tap("A");
				Assert.True(run.Shows("BEAT MARS - WAVE 10 TO UNLOCK"));
				run.Frames(3);
				Assert.Equal(GameState.GS_WAVE_SELECT, run.game.game_state);

				run.Tap("DPadUp");
				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_DIFFICULTY && run.Shows("ACE"));
				run.Tap("DPadDown");
				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_CONTROL && run.Shows("A - JOIN"));
				Assert.Equal(1, run.game.wave_num);
				Assert.Equal(2, run.game.difficulty);

				// Adds one more virtual pad; pads attached in order become PlayerIndex.One, Two
				// and so on, so this one can join as the second player.
				VirtualPad.Attach();
				run.Tap("A", 1);
				Assert.Equal(2, run.game.player_manager.num_players);
				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_GAMEPLAY && run.game.player_manager.player[1].alive);
				Assert.True(run.game.player_manager.player[0].alive);
				Assert.Equal(0, run.game.score_total);
			}
		}

		[Fact]
		public void Start_pauses_play_start_resumes_and_back_quits_to_the_main_menu()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				// Four A taps pass wave select, difficulty and controls with their first entries
				// and start the game's story.
				for (int i = 0; i < 4; i++)
					run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_GAMEPLAY && run.game.sub_state == (int)GameSubState.STORY);
				run.Tap("B");
				run.Until(() => run.game.pause_shop);
				// The shop closes only on the second Start, after the warning about unspent
				// points.
				run.Tap("Start");
				run.Tap("Start");
				run.Until(() => !run.game.paused && run.game.sub_state == (int)GameSubState.GAMEPLAY);

				run.Tap("Start");
				Assert.True(run.game.paused && run.Shows("PAUSED"));
				run.Tap("Start");
				Assert.False(run.game.paused);
				// Paused is already false, but the "PAUSED" text leaves on a later frame, so the
				// test waits for it.
				run.Until(() => !run.Shows("PAUSED"));

				run.Tap("Start");
				run.Tap("Back");
				run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.Shows("CONQUEST"));
				Assert.False(run.game.paused);
			}
		}

		[Fact]
		public void Info_shows_the_help_page_and_B_returns()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				for (int i = 0; i < 3; i++)
					run.Tap("DPadDown");
				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_HELP && run.Shows("B - MENU"));
				Assert.Contains(run.game.ui_manager[(int)UILayerTypes.FRONT].ui_element, e => e.alive && e.type == UIElementType.HELP1);
				run.Tap("B");
				run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.Shows("INFO"));
			}
		}

		[Fact]
		public void Buy_in_trial_without_a_profile_that_may_buy_says_so()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				// Going up from CONQUEST lands on BUY, which the trial marketplace shows; with no
				// profile signed in, buying is refused.
				run.Tap("DPadUp");
				run.Tap("A");
				Assert.True(run.Shows("PROFILE CANNOT BUY GAMES"));
			}
		}

		[Fact]
		public void A_profile_signing_out_on_pad_one_returns_to_the_title()
		{
			// Signed in before the game starts so it picks up "PILOT" as the player name.
			SignedInGamer.SignIn(PlayerIndex.One, "PILOT", false, false, false);
			try
			{
				using (GameRun run = new GameRun())
				{
					ToMainMenu(run);
					Assert.Equal("PILOT", run.game.player_name);
					SignedInGamer.SignOut(PlayerIndex.One);
					run.Until(() => run.game.game_state == GameState.GS_START && run.Shows("PRESS START"));
					Assert.Equal("CROSSFIRE", run.game.player_name);
				}
			}
			finally
			{
				// Gamer.SignedInGamers is static and shared by all tests, so the pad is cleared
				// even if the test fails; SignOut returns early when no profile is there.
				SignedInGamer.SignOut(PlayerIndex.One);
			}
		}

		[Fact]
		public void Exit_ends_the_program()
		{
			using (GameRun run = new GameRun())
			{
				bool exiting = false;
				// Subscribed before the menu is reached so the Exiting event cannot be missed.
				run.game.Exiting += (sender, e) => exiting = true;
				ToMainMenu(run);
				for (int i = 0; i < 4; i++)
					run.Tap("DPadDown");
				run.Tap("A");
				// Gives the game 120 frames to act on EXIT before the check.
				run.Frames(120);
				Assert.True(exiting);
			}
		}
	}
}
