using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Detonator;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Detonator.Tests
{
	public class GameplayTests
	{
		// From the title: NEW GAME, HOT, the first (empty) slot, pad one alone on the control
		// screen, on the given level; steps until the level is set up and the ship has faded in.
		static Player NewGame(GameRun run, int level)
		{
			run.Tap("Start");
			run.Until(() => run.game.game_state == GameState.GS_MAIN_MENU);
			run.Tap("Start");
			run.Tap("Start");
			run.Tap("Start");
			run.Until(() => run.game.game_state == GameState.GS_CONTROL);
			run.game.wave_num = level;
			run.Tap("A");
			Player p = run.game.player_manager.player[0];
			run.Until(() => run.game.sub_state == (int)GameSubState.GAMEPLAY && p.alpha == 1f, 200);
			return p;
		}

		// A point of the level, given as the level files give it (from the arena's center).
		static Vector2 At(float x, float y)
		{
			return BrivoLor.ARENA_CENTER + new Vector2(x, y);
		}

		// Puts the ship there, and the players' center with it (the camera follows that center and a
		// spring pulls the ships back toward it).
		static void Place(GameRun run, Player p, float x, float y)
		{
			p.position = run.game.player_manager.avg_position = At(x, y);
		}

		// Holds a stick axis for some frames, then lets it go.
		static void Push(GameRun run, string axis, float value, int frames)
		{
			VirtualPad.Move(0, axis, value);
			run.Frames(frames);
			VirtualPad.Move(0, axis, 0f);
		}

		// The save file once it holds what the condition asks (the game saves on a thread).
		static GameSaveData Saved(GameRun run, Func<GameSaveData, bool> condition)
		{
			string file = Path.Combine(run.save_root, "Inferno", "Inferno.xml");
			GameSaveData data = null;
			run.Until(() =>
			{
				try { data = (GameSaveData)new XmlSerializer(typeof(GameSaveData)).Deserialize(new MemoryStream(File.ReadAllBytes(file))); }
				catch (Exception) { data = null; }
				return data != null && condition(data);
			}, 120);
			return data;
		}

		[Fact]
		public void Level_one_is_played_through_to_level_two_and_saved()
		{
			Guide.SimulateTrialMode = false;
			try
			{
				using (GameRun run = new GameRun())
				{
					BrivoLor game = run.game;
					Player p = NewGame(run, 1);
					Assert.Equal(54, game.blocker_manager.blocker.Count(b => b.alive));
					Assert.Equal(11, game.item_manager.num_items);
					Assert.Equal(8, game.enemy_manager.num_enemies);

					// The left stick moves the ship (down, from the start).
					float y = p.position.Y;
					Push(run, "LeftStickY", -1f, 20);
					Assert.True(p.position.Y > y + 60);

					// The key in the start room, then the laser door below it.
					Place(run, p, -600, -600);
					Push(run, "LeftStickY", 1f, 20);
					Assert.Equal(1, p.ammo_keys);
					Blocker door = game.blocker_manager.blocker.Single(b => b.alive && b.position == At(-750, -300));
					Place(run, p, -750, -380);
					Push(run, "LeftStickY", -1f, 20);
					Assert.Equal(0, p.ammo_keys);
					run.Until(() => !door.alive, 60);

					// Gold.
					Place(run, p, -900, 360);
					Push(run, "LeftStickY", -1f, 20);
					Assert.Equal(game.gold_medium, p.gold);

					// The right stick aims and fires at the tank above until it dies.
					Enemy tank = game.enemy_manager.enemy.Single(e => e.alive && e.position == At(50, 300));
					Place(run, p, 50, 500);
					VirtualPad.Move(0, "RightStickY", 1f);
					run.Until(() => !tank.alive, 300);
					VirtualPad.Move(0, "RightStickY", 0f);
					Assert.Equal(7, game.enemy_manager.num_enemies);

					// The exit banks the gold and starts level 2, which is saved to the slot.
					Place(run, p, 820, 0);
					Push(run, "LeftStickX", 1f, 20);
					run.Until(() => game.wave_num == 2 && game.sub_state == (int)GameSubState.GAMEPLAY, 200);
					Assert.Equal(game.gold_medium, game.total_gold);
					Assert.Equal(2, Saved(run, d => d.level[0] == 2).level[0]);
				}
			}
			finally
			{
				Guide.SimulateTrialMode = true;
			}
		}

		[Fact]
		public void The_upgrade_station_shop_spends_a_point_and_gold()
		{
			using (GameRun run = new GameRun())
			{
				BrivoLor game = run.game;
				Player p = NewGame(run, 3);
				game.total_gold = 100;

				// Level 3 starts right of its upgrade station: walk left to it and press A.
				VirtualPad.Move(0, "LeftStickX", -1f);
				run.Until(() => p.position.X < At(380, 0).X, 120);
				VirtualPad.Move(0, "LeftStickX", 0f);
				run.Tap("A");
				Assert.True(game.paused && game.show_shop);

				// Level 3 gives one upgrade point: A spends it on the first upgrade (health).
				run.Tap("A");
				Assert.Equal(1, p.upgrade_health);

				// Y turns to the items; X picks the first (a drone), A pays for it.
				run.Tap("Y");
				run.Tap("X");
				run.Tap("A");
				Assert.Equal(1, p.ammo_drones);
				Assert.Equal(100 - game.d_drone_price[game.difficulty], game.total_gold);

				// B with no point left is done: the shop closes and play goes on with the upgrade.
				run.Tap("B");
				Assert.False(game.paused || game.show_shop);
				Assert.Equal(4, p.max_health);
			}
		}

		[Fact]
		public void A_rocket_that_launches_at_the_ship_burns_out_and_rests()
		{
			using (GameRun run = new GameRun())
			{
				BrivoLor game = run.game;
				Player p = NewGame(run, 1);
				Vector2 start = At(50, 500);
				Enemy rocket = game.enemy_manager.enemy[game.enemy_manager.CreateEnemy(start, 0f, EnemyType.ROCKET)];

				// The rocket is held where it started and the ship 400 units above it: near enough
				// to launch it, never hit.
				Func<bool, bool> hold = done =>
				{
					rocket.position = start;
					p.position = game.player_manager.avg_position = start - Vector2.UnitY * 400f;
					return done;
				};
				run.Until(() => hold(rocket.stage == 2), 200);
				run.Until(() => hold(rocket.stage == 0), 300);
				Assert.True(rocket.alive);
			}
		}

		[Fact]
		public void Dying_shows_the_death_menu_whose_first_choice_restarts_the_level()
		{
			using (GameRun run = new GameRun())
			{
				BrivoLor game = run.game;
				Player p = NewGame(run, 1);

				// One hit left, the ship is driven at the tank above it.
				p.health = 1;
				Place(run, p, 50, 450);
				VirtualPad.Move(0, "LeftStickY", 1f);
				run.Until(() => !p.alive, 300);
				VirtualPad.Move(0, "LeftStickY", 0f);
				run.Until(() => game.ui_manager[(int)UILayerTypes.PAUSE].TypeExists(UIElementType.DIED_MENU) && game.pause_state == 2, 200);
				run.Frames(5);

				// RESTART LEVEL is selected: Start sets level 1 up again, ship and enemies anew.
				run.Tap("Start");
				run.Until(() => game.sub_state == (int)GameSubState.GAMEPLAY && p.alive, 60);
				Assert.Equal(1, game.wave_num);
				Assert.Equal(p.max_health, p.health);
				Assert.Equal(8, game.enemy_manager.num_enemies);
				Assert.False(game.ui_manager[(int)UILayerTypes.PAUSE].TypeExists(UIElementType.DIED_MENU));
			}
		}

		[Fact]
		public void Finishing_level_30_ends_the_game_and_saves_new_game_plus()
		{
			Guide.SimulateTrialMode = false;
			try
			{
				using (GameRun run = new GameRun())
				{
					BrivoLor game = run.game;
					Player p = NewGame(run, 30);

					// Past the boss and its laser, the ship steps into the exit.
					Place(run, p, -1420, 0);
					Push(run, "LeftStickX", -1f, 20);
					run.Until(() => game.game_state == GameState.GS_ENDING && run.Shows("THE END"), 150);

					// The timers of the titles are run out; the unlock shows, then the credits,
					// which Start skips.
					game.state_timer = 5f;
					run.Until(() => run.Shows("NEW GAME+ UNLOCKED"), 5);
					game.state_timer = 3.5f;
					run.Until(() => game.sub_state == 3, 5);
					run.Tap("Start");
					run.Until(() => game.game_state == GameState.GS_MAIN_MENU, 90);

					Assert.True(game.can_new_game_plus);
					GameSaveData saved = Saved(run, d => d.can_new_game_plus);
					Assert.True(saved.new_game_plus[0]);
					Assert.Equal(1, saved.level[0]);
				}
			}
			finally
			{
				Guide.SimulateTrialMode = true;
			}
		}
	}
}
