/*
 * Keeps a fixed pool of 160 Enemy objects, built once in the constructor and reused by slot, with
 * each slot's alive flag marking whether it is in play. CreateEnemy and CreateEnemySpawner fill
 * the slot held in next_enemy, increment num_enemies, then call FindNextEnemy to choose the slot
 * for the next creation. SortEnemies packs the indices of live slots into sorter, and the
 * closest-enemy searches read only its first num_enemies entries, so they depend on a recent
 * SortEnemies call. Update runs each live enemy's per-frame steps, and the destroy methods clear
 * slots all at once or by x range.
 */
using System;
using Microsoft.Xna.Framework;

namespace Detonator
{
	public class EnemyManager
	{
		public  static int MAX_ENEMIES = 160;

		/// <summary>
		/// Count of slots handed out by the create methods; DestroyAll and DestroyAllExplode reset
		/// it to zero.
		/// </summary>
		public int num_enemies;
		/// <summary>
		/// Index of the slot the next create will fill, or -1 when FindNextEnemy sees num_enemies
		/// at MAX_ENEMIES.
		/// </summary>
		public int next_enemy;
		public int exp_count;

		public Enemy [] enemy;
		/// <summary>
		/// Indices of live enemies packed from position 0 by SortEnemies; entries past the live
		/// count keep whatever an earlier sort left there.
		/// </summary>
		public int [] sorter;

		public BrivoLor game;


		public EnemyManager(BrivoLor g)
		{
			game = g;
			sorter = new int[MAX_ENEMIES];
			enemy = new Enemy[MAX_ENEMIES];
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				enemy[a] = new Enemy(game);
			}
		}

		public void SortEnemies()
		{
			int spot = 0;
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				if (enemy[a].alive == true)
				{
					sorter[spot] = a;
					spot++;
				}
			}
		}

		public void DestroyAll()
		{
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				enemy[a].alive = false; // just destroy it outright, no nonsense
			}
			num_enemies = 0;
			next_enemy = 0;
		}

		public void DestroyAllExplode()
		{
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				if (enemy[a].alive == true)
				{
					enemy[a].Destroy(true);
				}
			}
			num_enemies = 0;
			next_enemy = 0;
		}

		public void DestroyRange(float x1, float x2)
		{
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				if (enemy[a].alive == true)
				{
					if (enemy[a].position.X > x1 && enemy[a].position.X < x2)
						enemy[a].Destroy(true);
				}
			}
		}

		public int CreateEnemy(Vector2 p, float rot, EnemyType et)
		{
			// Stops one short of the pool size: with 159 enemies counted, the call returns -1
			// instead of filling a slot.
			if (num_enemies < MAX_ENEMIES-1)
			{
				enemy[next_enemy].Create(p, next_enemy, rot, et);
				num_enemies++;
				int result = next_enemy;
				FindNextEnemy();
				return result;
			}
			else
				return -1;
		}

		public int CreateEnemySpawner(Vector2 p, float rot, EnemyType et)
		{
			if (num_enemies < MAX_ENEMIES-1)
			{
				enemy[next_enemy].CreateSpawner(p, next_enemy, rot, EnemyType.GENERATOR,et);
				num_enemies++;
				int result = next_enemy;
				FindNextEnemy();
				return result;
			}
			else
				return -1;
		}


		public int ChildrenCount(int owner)
		{
			int a = 0;
			for (int b = 0; b < MAX_ENEMIES; b++)
			{
				if (enemy[b].alive == true && enemy[b].owner == owner)
					a++;
			}
			return a;
		}


		/// <summary>
		/// Scans from slot 0, so the lowest-numbered dead slot is always reused first.
		/// </summary>
		public void FindNextEnemy()
		{
			if (num_enemies < MAX_ENEMIES)
			{
				for (int a = 0; a < MAX_ENEMIES; a++)
				{
					if (enemy[a].alive == false)
					{
						next_enemy = a;
						return;
					}
				}
			}
			else
				next_enemy = -1;
		}

		public void KillAll()
		{
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				if (enemy[a].alive == true)
					enemy[a].Destroy(true);
			}
		}

		public void Update()
		{
			for (int a = 0; a < MAX_ENEMIES; a++)
			{
				if (enemy[a].alive == true)
				{
					// Bosses always update, while other enemies update only when on screen within
					// a margin of 400 if large or 250 otherwise; pushing and border checks still
					// run for enemies off screen.
					if (enemy[a].boss == true || game.OnScreen(enemy[a].position, enemy[a].large ? 400 : 250))
					{
						enemy[a].Update();
						enemy[a].CollideWithPlayers();
					}
					enemy[a].PushEnemies();
					if (enemy[a].border_collide == true)
					{
						if (enemy[a].CollideWithBorders() == true || enemy[a].CollideWithBlockers() == true)
							enemy[a].CollideReaction();
					}
				}
			}
			// Cleared once per frame, after every enemy has been processed.
			exp_count = 0;
		}

		


		public Vector2 FindClosestEnemyVecRange(Vector2 pos, float range)
		{
			Vector2 close = Vector2.Zero;
			Vector2 t = Vector2.Zero;
			// The starting value is 10000 squared, so an enemy farther away than 10000 units never
			// counts as found.
			float d_squared = 100000000f;
			for (int a = 0; a < num_enemies; a++)
			{
				if (enemy[sorter[a]].shield == false)
				{
					t = enemy[sorter[a]].position - pos;
					if (t.X < range && t.X > -range && t.Y < range && t.Y > -range)
					{
						float d = t.LengthSquared();
						if (d < d_squared)
						{
							d_squared = d;
							close = t;
						}
					}
				}
			}
			// The square box test lets its corners through, so if the nearest enemy sits at offset
			// (90, 90) with range 100, it passes the box but has d_squared 16200, above 10000, and
			// the result is zero.
			if (d_squared <= range * range)
				close.Normalize();
			else
				close = Vector2.Zero;

			return close;
		}

		public Vector2 FindClosestEnemyVec(Vector2 pos)
		{
			Vector2 close = Vector2.Zero;
			Vector2 t = Vector2.Zero;
			float d_squared = 100000000f;
			for (int a = 0; a < num_enemies; a++)
			{
				if (enemy[sorter[a]].shield == false)
				{
					t = enemy[sorter[a]].position - pos;
					float d = t.LengthSquared();
					if (d < d_squared)
					{
						d_squared = d;
						close = t;
					}
				}
			}
			// Gives a unit direction toward the nearest unshielded enemy, or zero when none was
			// found.
			if (d_squared < 100000000f)
				close.Normalize();
			else
				close = Vector2.Zero;

			return close;
		}

		public Vector2 FindClosestEnemyVecVulnerable(Vector2 pos, float range)
		{
			float d_squared = 100000000f;
			float d;
			Vector2 close = Vector2.Zero;
			Vector2 t = Vector2.Zero;
			for (int a = 0; a < num_enemies; a++)
			{
				if (enemy[sorter[a]].shield == false)
				{
					t = enemy[sorter[a]].position - pos;
					d = t.LengthSquared();
					if (d < d_squared)
					{
						d_squared = d;
						close = t;
					}
				}
			}
			// This search returns the raw offset rather than a unit vector; with range 100, an
			// enemy at offset (30, 40) returns (30, 40).
			if (d_squared <= range * range)
				return close;
			else
				return Vector2.Zero;
		}

		public bool CanSpawnMore()
		{
			// True while fewer than 157 enemies are counted, which leaves a margin below the 159
			// that CreateEnemy accepts.
			if (num_enemies < MAX_ENEMIES - 3)
				return true;
			return false;
		}


	}

}
