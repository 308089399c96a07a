using System;
using Crossfire;
using Xunit;

namespace Crossfire.Tests
{
	/// <summary>
	/// Gameplay, played from the title with the virtual pad.
	/// </summary>
	public class GameplayTests
	{
		/// <summary>
		/// Title -> main menu -> the entry `down` rows below CONQUEST -> the given picks, then skips
		/// the story intro (B) of the first wave; its upgrade shop is then open.
		/// </summary>
		static void ToShop(GameRun run, int down, params GameState[] screens)
		{
			run.Tap("Start");
			run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU);
			for (int i = 0; i < down; i++)
				run.Tap("DPadDown");
			foreach (GameState screen in screens)
			{
				run.Tap("A");
				run.Until(() => run.game.game_state == screen);
			}
			run.Tap("A");
			run.Until(() => run.game.game_state == GameState.GS_GAMEPLAY && run.game.sub_state == (int)GameSubState.STORY);
			run.Tap("B");
			run.Until(() => run.game.pause_shop);
		}

		static void ToConquestShop(GameRun run)
		{
			ToShop(run, 0, GameState.GS_WAVE_SELECT, GameState.GS_DIFFICULTY, GameState.GS_CONTROL);
		}

		/// <summary>
		/// Leaves the shop (Start, then Start again past the unspent-points warning) and waits
		/// until the wave has spawned.
		/// </summary>
		static void CloseShopAndSpawn(GameRun run)
		{
			run.Tap("Start");
			run.Tap("Start");
			run.Until(() => run.game.sub_state == (int)GameSubState.GAMEPLAY && run.game.done_spawning && run.game.enemy_manager.num_enemies > 0);
		}

		/// <summary>
		/// Pushes the left stick toward the enemy nearest to player one's column.
		/// </summary>
		static void Steer(GameRun run)
		{
			Player p = run.game.player_manager.player[0];
			float best = float.MaxValue;
			foreach (Enemy e in run.game.enemy_manager.enemy)
				if (e.alive && Math.Abs(e.position.X - p.position.X) < Math.Abs(best))
					best = e.position.X - p.position.X;
			VirtualPad.Move(0, "LeftStickX", best == float.MaxValue ? 0f : Math.Clamp(best / 40f, -1f, 1f));
		}

		[Fact]
		public void Wave_one_spawns_a_shot_kills_and_scores_orbs_power_up_and_clearing_starts_wave_two()
		{
			using (GameRun run = new GameRun())
			{
				Player p = run.game.player_manager.player[0];
				ToConquestShop(run);
				CloseShopAndSpawn(run);
				// wave 1 without its turbo-only drones: 16 blasters
				Assert.Equal(1, run.game.wave_num);
				Assert.Equal(16, run.game.enemy_manager.num_enemies);

				VirtualPad.Press(0, "A");
				run.Until(() => { Steer(run); return run.game.score_total > 0; });
				VirtualPad.Release(0, "A");
				VirtualPad.Move(0, "LeftStickX", 0f);
				Assert.True(run.game.enemy_manager.num_enemies < 16);

				// the dropped orbs drift away from the player: warp across (LB) to collect them
				Assert.True(run.game.item_manager.num_items > 0);
				Assert.Equal(0f, p.orb_meter);
				run.Tap("LeftShoulder");
				run.Until(() => p.orb_meter > 0);

				// the rest of the wave is gone at once
				run.game.enemy_manager.DestroyAll();
				run.Until(() => run.game.wave_num == 2 && run.game.enemy_manager.num_enemies > 0, 400);

				// a full item pool takes items again once they are gone
				for (int i = 0; i < ItemManager.MAX_ITEMS; i++)
					run.game.item_manager.CreateItem(p.position, ItemType.ORB, -1, -1);
				run.game.item_manager.DestroyAll();
				Assert.NotEqual(-1, run.game.item_manager.CreateItem(p.position, ItemType.ORB, -1, -1));
			}
		}

		[Fact]
		public void Upgrade_shop_A_buys_an_upgrade_and_Start_closes_it()
		{
			using (GameRun run = new GameRun())
			{
				Player p = run.game.player_manager.player[0];
				ToConquestShop(run);
				Assert.True(run.game.paused);
				int points = p.upgrade_points;

				run.Tap("A");
				Assert.Equal(1, p.upgrade[0]);
				Assert.True(p.upgrade_points < points);

				// points left over: the first Start asks, the second leaves
				run.Tap("Start");
				Assert.True(run.game.paused);
				run.Tap("Start");
				run.Until(() => !run.game.paused);
				Assert.False(run.game.pause_shop);
				Assert.Equal(run.game.d_player_health[run.game.difficulty] + 1, p.health);
			}
		}

		[Fact]
		public void Losing_all_health_brings_game_over_and_A_continues_on_the_same_wave()
		{
			using (GameRun run = new GameRun())
			{
				ToConquestShop(run);
				run.game.wave_num = 5;
				CloseShopAndSpawn(run);

				// one hit left: stand under the enemies until their shots take it
				run.game.player_manager.player[0].health = 1;
				run.Until(() => { Steer(run); return run.game.sub_state == (int)GameSubState.RESPAWN_WAIT; }, 6000);
				VirtualPad.Move(0, "LeftStickX", 0f);
				Assert.True(run.Shows("GAME OVER"));
				Assert.True(run.Shows("A - CONTINUE"));

				run.Tap("A");
				run.Until(() => run.game.sub_state == (int)GameSubState.GAMEPLAY && run.game.enemy_manager.num_enemies > 0);
				Assert.Equal(5, run.game.wave_num);
				Assert.False(run.game.paused);
				Assert.True(run.game.player_manager.player[0].alive);
			}
		}

		[Fact]
		public void Clearing_wave_60_shows_the_ending_unlocks_Conquest_Plus_and_returns_to_the_menu()
		{
			using (GameRun run = new GameRun())
			{
				ToConquestShop(run);
				run.game.wave_num = 60;
				CloseShopAndSpawn(run);
				Assert.Equal(0, run.game.stats.high_wave_plus);

				run.game.enemy_manager.DestroyAll();
				run.Until(() => run.game.game_state == GameState.GS_ENDING, 600);
				Assert.True(run.Shows("CONQUEST PLUS UNLOCKED!"));
				Assert.Equal(1, run.game.stats.high_wave_plus);
				run.Until(() => run.Shows("INVADERS FROM SPACE"), 300);

				run.Tap("A");
				run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU && run.game.sub_state == 1);
				Assert.True(run.game.ui_manager[(int)UILayerTypes.FRONT].ui_element[run.game.menu_ui[1]].unlocked);
			}
		}

		[Fact]
		public void Score_attack_records_a_finished_runs_score_and_the_scoreboard_shows_it()
		{
			using (GameRun run = new GameRun())
			{
				ToShop(run, 2, GameState.GS_SCORES);
				Assert.True(run.game.score_attack);
				// the last stage of the second lap, worth some points
				run.game.wave_num = 90;
				run.game.sa_repeat = 1;
				run.game.turbo_mode = true;
				CloseShopAndSpawn(run);
				run.game.score_total = 4321;

				run.game.enemy_manager.DestroyAll();
				run.Until(() => run.Shows("FINAL SCORE"), 300);
				string final_score = null;
				foreach (UIElement e in run.game.ui_manager[(int)UILayerTypes.FRONT].ui_element)
					if (e.alive && e.display_string3 == "FINAL SCORE")
						final_score = e.display_string;

				run.Until(() => run.game.game_state == GameState.GS_SCORES && run.game.sub_state == 1, 600);
				Assert.Equal(1, run.game.sb_rank[0]);
				Assert.Equal(final_score, run.game.ConvertToScore(run.game.sb_scores[0]));
				Assert.True(run.game.sb_scores[0] > 4321);
				Assert.Equal("CROSSFIRE", run.game.sb_names[0]);
				Assert.Equal(120, run.game.sb_parts[0]);
			}
		}
	}
}
