using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Detonator;
using Xunit;

namespace Detonator.Tests
{
	public class SaveSlotTests
	{
		// The save code needs no window: a BrivoLor whose constructor (window, audio, content) is not
		// run, given the parts of it the save code reads.
		static BrivoLor NewGame()
		{
			BrivoLor game = (BrivoLor)RuntimeHelpers.GetUninitializedObject(typeof(BrivoLor));
			GC.SuppressFinalize(game);
			typeof(BrivoLor).GetField("serializer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(game, new XmlSerializer(typeof(GameSaveData)));
			game.InitializeGlobals();
			game.player_manager = new PlayerManager(game);
			game.upgrade_unlocks = new int[8];
			return game;
		}

		static void Call(BrivoLor game, string method, params object[] args)
		{
			typeof(BrivoLor).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(game, args);
		}

		// Gives slot s's game state values that differ per slot, per player and per upgrade.
		static void Play(BrivoLor game, int s)
		{
			game.new_game_plus = s % 2 == 1;
			game.difficulty = s % 3;
			game.wave_num = 10 + s;
			game.total_gold = 1000 * s + 7;
			game.upgrade_slots_unlocked = s + 2;
			for (int k = 0; k < 8; k++)
				game.upgrade_unlocks[k] = (k + s) % 3;
			for (int i = 0; i < 4; i++)
			{
				Player p = game.player_manager.player[i];
				p.ammo_drones = 10 * s + i;
				p.ammo_bombs = s + i;
				p.ammo_keys = 4 - i;
				p.upgrade_health = (s + i) % 3;
				p.upgrade_speed = (s + i + 1) % 3;
				p.upgrade_shield = i % 3;
				p.upgrade_push = s % 3;
				p.upgrade_rapid = (i + 2) % 3;
				p.upgrade_power = (s * i) % 3;
				p.upgrade_spread = (s + 2 * i) % 3;
				p.upgrade_homing = (2 * s + i) % 3;
			}
		}

		static int[] State(BrivoLor game)
		{
			int[] state = new int[5 + 8 + 4 * 11];
			state[0] = game.new_game_plus ? 1 : 0;
			state[1] = game.difficulty;
			state[2] = game.wave_num;
			state[3] = game.total_gold;
			state[4] = game.upgrade_slots_unlocked;
			game.upgrade_unlocks.CopyTo(state, 5);
			for (int i = 0; i < 4; i++)
			{
				Player p = game.player_manager.player[i];
				new[] { p.ammo_drones, p.ammo_bombs, p.ammo_keys, p.upgrade_health, p.upgrade_speed, p.upgrade_shield,
					p.upgrade_push, p.upgrade_rapid, p.upgrade_power, p.upgrade_spread, p.upgrade_homing }.CopyTo(state, 13 + 11 * i);
			}
			return state;
		}

		[Fact]
		public void Stored_slots_come_back_from_the_save_file_in_a_new_game()
		{
			BrivoLor game = NewGame();
			Play(game, 1);
			int[] slot1 = State(game);
			game.StoreToSlot(1);
			Play(game, 4);
			int[] slot4 = State(game);
			game.StoreToSlot(4);
			game.can_continue = true;

			MemoryStream file = new MemoryStream();
			Call(game, "SaveGameData");
			Call(game, "SerializeSaveData", file);

			BrivoLor next = NewGame();
			Call(next, "DeserializeSaveData", new MemoryStream(file.ToArray()));
			Call(next, "LoadGameData");

			Assert.True(next.can_continue);
			Assert.False(next.can_new_game_plus);
			Assert.Equal(new[] { 0, 11, 0, 0, 14 }, Array.ConvertAll(next.slot, st => st.level));
			next.LoadFromSlot(1);
			Assert.Equal(slot1, State(next));
			next.LoadFromSlot(4);
			Assert.Equal(slot4, State(next));
		}
	}
}
