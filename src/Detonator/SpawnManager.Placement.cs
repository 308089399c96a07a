/*
 * Places level content for the spawn manager by converting coordinates relative to
 * BrivoLor.ARENA_CENTER into calls on the game's item, enemy and blocker managers. AddItem swaps
 * or drops items based on new game plus, difficulty and wave number. For optional extra items it
 * asks NeedMoreDrones or NeedMoreHealth whether the players are short. AddEnemy sends generator
 * enum values down the spawner path. The blocker helpers choose shape, orientation and flags, and
 * write the trap flag onto the blocker at the index the manager returns.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
	public partial class SpawnManager
	{
		public static float PILL_OFFSET = 75;

		public void AddItem(float x, float y, ItemType it, bool extra = false)
		{
			if (extra == false)
			{
				// In a normal game, health on difficulty 0 or 1 after wave 40 is replaced by drone
				// ammo; in new game plus it is replaced by small gold instead.
				if (it == ItemType.HEALTH && game.difficulty < 2 && game.wave_num > 40)
				{
					if (game.new_game_plus)
						game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, ItemType.GOLD_SMALL);
					else
						game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, ItemType.AMMO_DRONE);
				}
				else
					if(game.new_game_plus == false)
						game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
					else
					{
						// New game plus replaces health and drone ammo with small gold and bomb
						// ammo with large gold, places other items unchanged, and places no hint
						// at all.
						if (it == ItemType.HEALTH || it == ItemType.AMMO_DRONE)
							game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, ItemType.GOLD_SMALL);
						else if (it == ItemType.AMMO_BOMB)
							game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, ItemType.GOLD_LARGE);
						else if(it != ItemType.HINT)
							game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
					}
			}
			else
			{ //extra optional items - we put these in, but condition determine whether to place them
				// Drones and health appear only in a normal game and only when the players are
				// short; hints appear only in a normal game; upgrade stations and keys appear only
				// in new game plus; any other type places nothing.
				switch (it)
				{
					case ItemType.AMMO_DRONE:
						if(!game.new_game_plus && this.NeedMoreDrones())
                        game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
                        break;
					case ItemType.HEALTH:
						if(!game.new_game_plus && NeedMoreHealth())
                        game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
                        break;
					case ItemType.HINT:
                        if (!game.new_game_plus)
                        {
                            int a = game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
                            // The hint is marked alternate through the index that CreateItem
                            // returned.
                            game.item_manager.item[a].alternate = true;
                        }
                        break;
					case ItemType.UPGRADE_STATION:
                        if(game.new_game_plus)
                        game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
                        break;
                    case ItemType.AMMO_KEY:
						if (game.new_game_plus)
							game.item_manager.CreateItem(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, it);
						break;
					default:
						break;
				}
			}

		}


		/// <summary>
		/// Compares the total drone count with a threshold that grows with player count and wave.
		/// On difficulty 0 with 2 players at wave 5 the threshold is 15 + 20 + 5 = 40. On
		/// difficulty 1 it is 10 + 5/2 = 12 by integer division. Higher difficulties never ask for
		/// more.
		/// </summary>
		public bool NeedMoreDrones()
		{
			if (game.difficulty == 0)
			{
				if (game.player_manager.TotalDroneCount() < 15 + 10 * game.player_manager.num_players + game.wave_num)
					return true;
				else
					return false;
			}
			else if (game.difficulty == 1)
			{
				if (game.player_manager.TotalDroneCount() < 5 * game.player_manager.num_players + game.wave_num / 2)
					return true;
				else
					return false;
			}
			else
				return false;
		}

		/// <summary>
		/// Always true on difficulty 0 and always false above difficulty 1; on difficulty 1 it
		/// compares the drone count with 2 per extra player plus wave/3, so one player at wave 7
		/// needs fewer than 2.
		/// </summary>
		public bool NeedMoreHealth()
		{
			if (game.difficulty == 0)
				return true;
			else if (game.difficulty == 1)
			{
				if (game.player_manager.TotalDroneCount() < 2 * (game.player_manager.num_players - 1) + game.wave_num / 3)
					return true;
				else
					return false;
			}
			else
				return false;
		}


		/// <summary>
		/// Rotation is r steps of 45 degrees, so r = 2 faces PI/2 radians. Enum values 7 through 12
		/// go to CreateEnemySpawner, which passes GENERATOR together with et.
		/// </summary>
		public void AddEnemy(float x, float y, int r, EnemyType et, object unused = null)
		{
			if ((int)et > 6 && (int)et < 13) //creating a generator type
			{
				game.enemy_manager.CreateEnemySpawner(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, (float)Math.PI / 4 * r, et);
			}
			else
				game.enemy_manager.CreateEnemy(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, (float)Math.PI / 4 * r, et);
		}

		public void AddBlockerCircle(float x, float y, float radius = 50, bool trap = false)
		{
			// The trap flag is written through the index that CreateCircleBlocker returns.
			int blocker_id = game.blocker_manager.CreateCircleBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerLaserCircle(float x, float y, float radius)
		{
			game.blocker_manager.CreateCircleLaserBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius);
		}

		public void AddBlockerBreakable(float x, float y, float radius)
		{
			game.blocker_manager.CreateBreakableBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius);
		}

		/// <summary>
		/// The four corner helpers differ only in the CornerType they pass to CreateCornerBlocker.
		/// </summary>
		public void AddBlockerCornerUL(float x, float y, float radius = 50, bool trap = false, bool halfTile = false)
		{
			int blocker_id = game.blocker_manager.CreateCornerBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius, CornerType.UPPER_LEFT);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerCornerUR(float x, float y, float radius = 50, bool trap = false, bool halfTile = false)
		{
			int blocker_id = game.blocker_manager.CreateCornerBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius, CornerType.UPPER_RIGHT);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerCornerLL(float x, float y, float radius = 50, bool trap = false, bool halfTile = false)
		{
			int blocker_id = game.blocker_manager.CreateCornerBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius, CornerType.LOWER_LEFT);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerCornerLR(float x, float y, float radius = 50, bool trap = false, bool halfTile = false)
		{
			int blocker_id = game.blocker_manager.CreateCornerBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, radius, CornerType.LOWER_RIGHT);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerWide(float x, float y, float w = 100, float h = 50, bool trap = false)
		{
			// The final true selects the wide orientation; AddBlockerTall passes false and
			// defaults to 50 by 100.
			int blocker_id = game.blocker_manager.CreateBoxBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h, true);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerTall(float x, float y, float w = 50, float h = 100, bool trap = false)
		{
			int blocker_id = game.blocker_manager.CreateBoxBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h, false);
			game.blocker_manager.blocker[blocker_id].trap = trap;
		}

		public void AddBlockerFakeWide(float x, float y, float w, float h)
		{
			// The fake, invisible and trigger variants take no trap flag and discard the returned
			// index.
			game.blocker_manager.CreateFakeBoxBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h, true);
		}

		public void AddBlockerFakeTall(float x, float y, float w = 50, float h = 100)
		{
			game.blocker_manager.CreateFakeBoxBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h, false);
		}

		public void AddBlockerInvisWide(float x, float y, float w, float h)
		{
			game.blocker_manager.CreateInvisBoxBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h, true);
		}

		public void AddBlockerInvisTall(float x, float y, float w, float h)
		{
			game.blocker_manager.CreateInvisBoxBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h, false);
		}

		public void AddTrigger(float x, float y, float w, float h)
		{
			game.blocker_manager.CreateTriggerBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, h);
		}

		public void AddBlockerLaserWide(float x, float y, float w, float h)
		{
			// Builds a laser box w wide and fixed at 2.5 thick; the tall variant below fixes the
			// width at 2.5 and keeps h.
			game.blocker_manager.CreateBoxLaserBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, w, 2.5f, true);
		}

		public void AddBlockerLaserTall(float x, float y, float w = 15, float h = 100)
		{
			game.blocker_manager.CreateBoxLaserBlocker(BrivoLor.ARENA_CENTER + Vector2.UnitX * x + Vector2.UnitY * y, 2.5f, h, false);
		}
	}
}
