/*
 * Drives the Detonator menus with virtual pad taps and checks menu_state, menu_selection,
 * pause_state and the slots after each step. The helpers chain: ToMainMenu, then ToControl, then
 * ToPlay and Pause, and each one waits for a state that the next step starts from. Tests write
 * slot fields directly, so the menus see used slots without any save file.
 */
using System;
using System.IO;
using Detonator;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Detonator.Tests
{
	/// <summary>
	/// The menus, from the title to the game and back, driven by the pad. The full game's tests set
	/// the trial stand-in to full and put it back.
	/// </summary>
	public class MenuTests
	{
		/// <summary>
		/// Start is tapped only once the title text shows, and the helper returns at main-menu
		/// sub_state 1, where each test's menu taps begin.
		/// </summary>
		static void ToMainMenu(GameRun run)
		{
			run.Until(() => run.Shows("PRESS START"));
			run.Tap("Start");
			run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.game.sub_state == 1);
		}

		// NEW GAME on the default difficulty into the first empty slot, then the control screen.
		static void ToControl(GameRun run)
		{
			run.Tap("A");
			run.Tap("A");
			run.Tap("A");
			run.Until(() => run.game.game_state == GameState.GS_CONTROL && run.game.sub_state == 1);
		}

		// Start in play opens the pause menu; a few frames on, it reads the pad.
		static void Pause(GameRun run)
		{
			run.Tap("Start");
			run.Until(() => run.game.pause_state == 2);
			run.Frames(3);
		}

		// Until the ship has faded in and reads its pad.
		static void ToPlay(GameRun run)
		{
			run.Tap("A");
			run.Until(() => run.game.game_state == GameState.GS_GAMEPLAY && run.game.player_manager.player[0].alpha == 1);
		}

		[Fact]
		public void Start_opens_the_main_menu_where_down_skips_what_the_save_has_not_unlocked_to_buy_game()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				Assert.True(run.game.trial_mode);
				Assert.Equal(0, run.game.menu_selection);
				// With trial mode on and nothing unlocked, DPadDown from 0 skips entries 1 and 2,
				// goes to 3 and then 4, and wraps back to 0.
				run.Tap("DPadDown");
				Assert.Equal(3, run.game.menu_selection);
				run.Tap("DPadDown");
				Assert.Equal(4, run.game.menu_selection);
				run.Tap("DPadDown");
				Assert.Equal(0, run.game.menu_selection);
			}
		}

		[Fact]
		public void New_game_picks_difficulty_and_slot_asks_before_overwriting_and_starts()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				// A level above 0 marks slot 1 as holding a game.
				run.game.slot[1].level = 5;
				run.Tap("A");
				Assert.Equal(1, run.game.menu_state);
				// The difficulty picked with this one DPadDown is the 2 asserted at the end.
				run.Tap("DPadDown");
				run.Tap("A");
				Assert.Equal(2, run.game.menu_state);
				// The second slot holds a game: the question opens on NO, which goes back to the slots.
				run.Tap("DPadDown");
				run.Tap("A");
				Assert.Equal(4, run.game.menu_state);
				run.Tap("A");
				Assert.Equal(2, run.game.menu_state);
				// A on slot 1 opens the question again; DPadUp moves from NO to YES, and A
				// accepts, which gives state 3 and the game in slot 1.
				run.Tap("A");
				run.Tap("DPadUp");
				run.Tap("A");
				Assert.Equal(3, run.game.menu_state);
				run.Until(() => run.game.game_state == GameState.GS_CONTROL);
				Assert.Equal(1, run.game.save_slot);
				Assert.Equal(2, run.game.difficulty);
			}
		}

		[Fact]
		public void Continue_lists_the_used_slots_and_loads_the_picked_one()
		{
			Guide.SimulateTrialMode = false;
			try
			{
				using (GameRun run = new GameRun())
				{
					ToMainMenu(run);
					run.game.slot[1].level = 7;
					run.game.slot[3].level = 12;
					run.game.slot[3].difficulty = 2;
					run.game.slot[3].total_gold = 950;
					// Slots 1 and 3 are used and slot 2 is empty; can_continue lets DPadDown stop
					// at entry 2.
					run.game.can_continue = true;
					run.Tap("DPadDown");
					Assert.Equal(2, run.game.menu_selection);
					run.Tap("A");
					Assert.Equal(5, run.game.menu_state);
					// The list opens on the first used slot, and DPadDown passes over the empty
					// slot 2.
					Assert.Equal(1, run.game.save_slot);
					run.Tap("DPadDown");
					Assert.Equal(3, run.game.save_slot);
					run.Tap("A");
					run.Until(() => run.game.game_state == GameState.GS_CONTROL && run.game.sub_state == 1);
					ToPlay(run);
					Assert.Equal(12, run.game.wave_num);
					Assert.Equal(2, run.game.difficulty);
					Assert.Equal(950, run.game.total_gold);
				}
			}
			finally
			{
				Guide.SimulateTrialMode = true;
			}
		}

		[Fact]
		public void A_second_pad_joins_on_the_control_screen_and_A_begins_for_two()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				ToControl(run);
				// A second pad is attached, and two frames pass before pad 1 taps Start to join.
				VirtualPad.Attach();
				run.Frames(2);
				run.Tap("Start", 1);
				Assert.Equal(2, run.game.player_manager.num_players);
				Assert.Equal(1, run.game.player_controller[1]);
				ToPlay(run);
				Assert.True(run.game.player_manager.player[0].alive);
				Assert.True(run.game.player_manager.player[1].alive);
			}
		}

		[Fact]
		public void Start_pauses_resume_plays_on_difficulty_restarts_the_level_and_quit_asks_first()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				ToControl(run);
				ToPlay(run);
				Pause(run);
				Assert.True(run.game.paused);
				run.Tap("A");
				Assert.False(run.game.paused);

				Pause(run);
				// The second entry chooses a difficulty; picking the one below restarts the level
				// on difficulty 2 and also writes it to slot 0.
				run.Tap("DPadDown");
				run.Tap("A");
				run.Tap("DPadDown");
				run.Tap("A");
				Assert.False(run.game.paused);
				run.Until(() => run.game.sub_state == (int)GameSubState.GAMEPLAY && run.game.player_manager.player[0].alpha == 1);
				Assert.Equal(2, run.game.difficulty);
				Assert.Equal(2, run.game.slot[0].difficulty);

				Pause(run);
				// DPadUp reaches quit, whose A asks first (pause_state 3); DPadUp and A confirm
				// and return unpaused to the main menu.
				run.Tap("DPadUp");
				run.Tap("A");
				Assert.Equal(3, run.game.pause_state);
				run.Tap("DPadUp");
				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.game.sub_state == 1);
				Assert.False(run.game.paused);
			}
		}

		[Fact]
		public void A_save_is_written_after_Start_selects_the_device_and_a_fresh_game_loads_its_slots()
		{
			string root = Path.Combine(Path.GetTempPath(), "detonator-save-" + Guid.NewGuid().ToString("N"));
			Guide.SimulateTrialMode = false;
			try
			{
				using (GameRun run = new GameRun(root))
				{
					ToMainMenu(run);
					// These values exist only in memory until play starts and the save carries
					// them into the second run.
					run.game.slot[4].level = 12;
					run.game.slot[4].total_gold = 3400;
					run.game.can_new_game_plus = true;
					run.Tap("A");
					run.Tap("A");
					run.Tap("DPadDown");
					run.Tap("DPadDown");
					run.Tap("A");
					run.Until(() => run.game.game_state == GameState.GS_CONTROL && run.game.sub_state == 1);
					ToPlay(run);
					// The game saves on a thread, so the test polls for the file.
					run.Until(() => File.Exists(Path.Combine(root, "Inferno", "Inferno.xml")));
				}

				using (GameRun run = new GameRun(root))
				{
					// Nothing is loaded before Start on the title, so slot 2 still reads 0 here.
					run.Frames(10);
					Assert.Equal(0, run.game.slot[2].level);
					ToMainMenu(run);
					Assert.Equal(1, run.game.slot[2].level);
					Assert.Equal(12, run.game.slot[4].level);
					Assert.Equal(3400, run.game.slot[4].total_gold);
					Assert.True(run.game.can_continue);
					// The Continue test, without can_new_game_plus, stops at 2; this stop at 1
					// therefore comes from the can_new_game_plus that the first run saved.
					run.Tap("DPadDown");
					Assert.Equal(1, run.game.menu_selection);
				}
			}
			finally
			{
				Guide.SimulateTrialMode = true;
				if (Directory.Exists(root))
					Directory.Delete(root, true);
			}
		}

		[Fact]
		public void Buy_game_in_trial_without_a_profile_that_may_buy_says_so()
		{
			using (GameRun run = new GameRun())
			{
				ToMainMenu(run);
				// DPadUp wraps from 0 to entry 4, the buy entry.
				run.Tap("DPadUp");
				run.Tap("A");
				Assert.True(run.Shows("PROFILE CANNOT BUY GAMES"));
			}
		}

		[Fact]
		public void Exit_ends_the_program()
		{
			using (GameRun run = new GameRun())
			{
				bool exiting = false;
				run.game.Exiting += (sender, e) => exiting = true;
				ToMainMenu(run);
				// In trial mode, one DPadDown from 0 lands on 3, the exit entry.
				run.Tap("DPadDown");
				run.Tap("A");
				run.Frames(10);
				Assert.True(exiting);
			}
		}
	}
}
