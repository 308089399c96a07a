/*
 * Runs one projectile object from launch to removal, and Create reinitializes it each time it is
 * fired by a player or an enemy. Create resets the per-shot fields, sets texture, speed, size,
 * colors and damage by ProjectileType, registers the projectile in the cell grid and turns speed
 * and angle into a movement vector. Update runs each frame. It steers homing types toward a cached
 * target direction before moving, kills the shot at borders or blockers and leaves streak
 * particles. Enemy shots test contact with players and friendlies in CollideWithThings. Destroy
 * leaves the cell grid, can spawn hit effects and lowers the manager's live count.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;



namespace Detonator
{
	public class Projectile : EntityBase
	{
		/// <summary>
		/// proj_num is the slot number. It also serves as entity_num for the cell grid, and modulo
		/// checks on it stagger homing and streak work across frames.
		/// </summary>
		public int proj_num, texture_index, texture_index2;

		public float alpha;

        public Color color, color2;

		public Vector2 scale, scale2;

		public float rot_spd;

        /// <summary>
        /// Passed unchanged to every streak particle that Update creates; the second vector's X
        /// differs when reduced effects are on.
        /// </summary>
        public Vector2 draw_vec1, draw_vec2;

		/// <summary>
		/// timer counts down in MaybeExplode. homing_power scales max_speed into the steering pull
		/// for each step, and it stays 0 for non-homing types.
		/// </summary>
		public float damage, timer, homing_power;

		public bool bounced;

        public ProjectileType type;

        public TeamType team;

		/// <summary>
		/// Unit direction toward the current target, refreshed only on this projectile's staggered
		/// frames and reused in between; zero means no target.
		/// </summary>
		private Vector2 target_dir;

		#region constructors

		public Projectile(BrivoLor g)
		{
			game = g;
		}

		#endregion

		/// <summary>
		/// Does nothing when the projectile is already dead, so repeated calls in one frame lower
		/// num_projectiles only once. Passing blocked as true skips the hit particles.
		/// reduced_effects lowers particle counts; for example, vulcan dots drop from 3 to 1.
		/// </summary>
		public void Destroy(bool blocked)
		{
			if (alive)
			{
				RemoveFromCell();
                
				if (!blocked)
				{
					switch (type)
					{
						case ProjectileType.PLAYER_VULCAN:
						case ProjectileType.PLAYER_HOMING:

							game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, game.reduced_effects ? 1 : 3, 0, 1.0f, color, color2, 0.1f, 0.2f, 0.025f, 2, 3, 1);
							game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, game.reduced_effects ? 2 : 3, color, color2, 0.15f, 0.013f, 0.025f, 2, 3, 1);

							break;

						case ProjectileType.PLAYER_LASER:
						case ProjectileType.PLAYER_HOMING_LASER:

							game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, game.reduced_effects ? 1 : 2, 0, 1.0f, color, color2, 0.15f, 0.25f, 0.025f, 2, 3, 1);
							game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, game.reduced_effects ? 3 : 4, color, color2, 0.175f, 0.015f, 0.028f, 2, 3, 1);

							break;

						case ProjectileType.ENEMY_MINE:
						case ProjectileType.ENEMY_TANK:
						case ProjectileType.ENEMY_SPINNER:
						case ProjectileType.ENEMY_WARPER:
						case ProjectileType.ENEMY_HOMING:

							game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, game.reduced_effects ? 2 : 3, color, color2, 0.15f, 0.013f, 0.02f, 2, 3, 1);
							game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, game.reduced_effects ? 1 : 3, 0, 1.0f, color, color2, 0.15f, 0.2f, 0.025f, 2, 3, 1);
							break;
					}
				}

				alive = false;
				game.projectile_manager.num_projectiles--;
			}
		}

		/// <summary>
		/// Resets the per-shot fields so a reused object carries little over. rapid raises player
		/// shot speed, power 2 lifts laser damage from 11.1 to 13.1, homing 2 doubles the pull from
		/// 0.04 to 0.08, and p supplies colors only for player types. Enemy speeds scale by
		/// game.d_enemy_shots for the current difficulty.
		/// </summary>
		public void Create(Vector2 pos, float rot, int p_num, ProjectileType pt, int rapid, int homing, int power, Player p)
		{
			position = pos;
			// Cleared so that a reused homing shot does not steer at its previous target before
			// its first refresh frame.
			target_dir = Vector2.Zero;

			proj_num = p_num;
			entity_num = proj_num;
			entity_type = EntityType.PROJECTILE;

			// Paired with RemoveFromCell in Destroy.
			AddToCell();

			direction = game.AngleToVector(rot);
			type = pt;

			alive = true;

			rot_spd = 0;
			timer = 0;
			deceleration = 0;

			// Defaults to true; only the vulcan case sets it false.
			bounced = true;

			homing_power = 0;

			switch (type)
			{
				case ProjectileType.PLAYER_VULCAN:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;
					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					// For example, rapid 2 gives 25 + 5 = 30.
					speed = 25 + rapid * 2.5f;
					rotation = rot;
					size = 5;

					scale.X = 0.12f;
					scale.Y = 0.45f;

					scale2.X = 0.07f;
					scale2.Y = 0.40f;

					// Blend weight is drawn from 0.3 to 1, which keeps the core tint toward
					// p.color.
					color = Color.Lerp(p.color0, p.color, game.RandomRange(0.3f, 1f));

					color2 = Color.Lerp(p.color2, p.color3, game.RandomRange(0, 1));

					draw_vec1 = new Vector2(0.5f, 0.6f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.0275f : -0.0225f, 0);

					damage = 8.1f;

					bounced = false;

					team = TeamType.PLAYER;

					break;

				case ProjectileType.PLAYER_LASER:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 26 + rapid * 3f;
					rotation = rot;
					size = 5;

					scale.X = 0.13f;
					scale.Y = 0.50f;

					scale2.X = 0.11f;
					scale2.Y = 0.40f;

					if (power == 2)
					{
						color = Color.Lerp(p.color, p.color2, game.RandomRange(0.3f, 1f));
					}
					else
					{
						color = Color.Lerp(p.color0, p.color, game.RandomRange(0.3f, 1f));
					}

					color2 = Color.Lerp(p.color3, game.C_friendly4, game.RandomRange(0, 1));

					draw_vec1 = new Vector2(0.55f, 0.6f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.0275f : -0.0225f, 0);

					damage = power == 2 ? 13.1f : 11.1f;

					team = TeamType.PLAYER;

					break;

				case ProjectileType.PLAYER_HOMING:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 24 + rapid * 2.5f;
					rotation = rot;
					size = 5;

					scale.X = 0.13f;
					scale.Y = 0.50f;

					scale2.X = 0.08f;
					scale2.Y = 0.45f;

					color = Color.Lerp(p.color0, p.color, game.RandomRange(0.4f, 1f));
					color2 = Color.Lerp(p.color2, p.color3, game.RandomRange(0.3f, 1f));

					damage = 8.1f;

					// Homing types record max_speed as the launch speed and min_speed as 60
					// percent of it, for example 29 and 17.4 at rapid 2. Update derives the
					// steering strength from max_speed.
					max_speed = speed;
					min_speed = speed * 0.6f;

					draw_vec1 = new Vector2(0.55f, 0.6f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.025f : -0.02f, 0);
					homing_power = homing == 2 ? 0.08f : 0.04f;

					team = TeamType.PLAYER;

					break;

				case ProjectileType.PLAYER_HOMING_LASER:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 25 + rapid * 2.5f;
					rotation = rot;
					size = 5;

					scale.X = 0.14f;
					scale.Y = 0.55f;

					scale2.X = 0.12f;
					scale2.Y = 0.45f;

					if (power == 2)
					{
						color = Color.Lerp(p.color, p.color2, game.RandomRange(0.4f, 1f));
					}
					else
					{
						color = Color.Lerp(p.color0, p.color, game.RandomRange(0.4f, 1f));
					}

					color2 = Color.Lerp(p.color3, game.C_friendly4, game.RandomRange(0.3f, 1f));

					damage = power == 2 ? 13.1f : 11.1f;

					max_speed = speed;
					min_speed = speed * 0.6f;

					draw_vec1 = new Vector2(0.6f, 0.6f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.025f : -0.02f, 0);
					homing_power = homing == 2 ? 0.08f : 0.04f;

					team = TeamType.PLAYER;

					break;

				case ProjectileType.ENEMY_MINE:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 7 * game.d_enemy_shots[game.difficulty];
					rotation = rot;
					size = 5;

					scale.X = 0.15f;
					scale.Y = 0.50f;

					scale2.X = 0.10f;
					scale2.Y = 0.45f;

					color = game.EnemyColor2(0);
					color2 = game.EnemyColor4(0);

					draw_vec1 = new Vector2(0.5f, 0.5f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.045f : -0.03f, 0);

					damage = 1;

					team = TeamType.ENEMY;

					break;

				case ProjectileType.ENEMY_HOMING:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 14 * game.d_enemy_shots[game.difficulty];
					rotation = rot;
					size = 5;

					scale.X = 0.14f;
					scale.Y = 0.50f;

					scale2.X = 0.10f;
					scale2.Y = 0.40f;

					color = game.EnemyColor2Aqua(0.5f);

					color2 = game.EnemyColor4Aqua(0.5f);

					draw_vec1 = new Vector2(0.55f, 0.5f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.04f : -0.025f, 0);

					max_speed = speed;
					min_speed = speed * 0.6f;

					damage = 1;

					team = TeamType.ENEMY;

					break;

				case ProjectileType.ENEMY_TANK:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					// After wave 15, tank shots move 50 percent faster; for example, a multiplier
					// of 1 gives 10, then 15.
					speed = 10 * game.d_enemy_shots[game.difficulty] * (game.wave_num > 15 ? 1.5f : 1f);
					rotation = rot;
					size = 5;

					scale.X = 0.12f;
					scale.Y = 0.55f;

					scale2.X = 0.08f;
					scale2.Y = 0.45f;

					color = game.EnemyColor2Aqua(0);
					color2 = game.EnemyColor4Aqua(0);

					draw_vec1 = new Vector2(0.5f, 0.5f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.045f : -0.03f, 0);

					damage = 1;

					team = TeamType.ENEMY;

					break;

				case ProjectileType.ENEMY_WARPER:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 8 * game.d_enemy_shots[game.difficulty];
					rotation = rot;
					size = 5;

					scale.X = 0.13f;
					scale.Y = 0.52f;

					scale2.X = 0.09f;
					scale2.Y = 0.42f;

					color = game.EnemyColor2Aqua(0.5f);
					color2 = game.EnemyColor4Aqua(0.75f);

					draw_vec1 = new Vector2(0.5f, 0.5f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.045f : -0.03f, 0);

					damage = 1;

					team = TeamType.ENEMY;

					break;

				case ProjectileType.ENEMY_SPINNER:

					texture_index = (int)TextureList.GRADIENT_CIRCLE;

					texture_index2 = (int)TextureList.GRADIENT_CIRCLE;

					speed = 12 * game.d_enemy_shots[game.difficulty];
					rotation = rot;
					size = 5;

					scale.X = 0.14f;
					scale.Y = 0.50f;

					scale2.X = 0.10f;
					scale2.Y = 0.40f;

					color = game.EnemyColor2(0.5f);

					color2 = game.EnemyColor4(0.5f);

					draw_vec1 = new Vector2(0.55f, 0.5f);
					draw_vec2 = new Vector2(game.reduced_effects ? -0.04f : -0.025f, 0);

					damage = 1;

					team = TeamType.ENEMY;

					break;

			}

			// Built after the switch because every case sets speed.
			movement = speed * direction;

			// Player shots take one motion step and one border check at once, so a shot launched
			// outside the bounds or inside a blocker dies on the frame it is fired.
			if (team == TeamType.PLAYER)
			{
				UpdateMotionSimple();
				CollideWithBordersDie();
			}
		}

		/// <summary>
		/// Each type moves, checks borders and emits a streak 15 units behind its position along
		/// direction. Homing types steer first, so the pull enters this frame's motion.
		/// </summary>
		public void Update()
		{
			switch (type)
			{
				case ProjectileType.PLAYER_HOMING:
				case ProjectileType.PLAYER_HOMING_LASER:
					// The pull is homing_power times max_speed, for example 0.08 × 29 = 2.32. The
					// look-ahead point is four speeds ahead, which is 116 units at speed 29.
					SeekEnemyTarget(homing_power * max_speed, speed * 4);

					UpdateMotionComplex();

					CollideWithBordersDie();

					game.particle_manager[(int)ParticleType.STREAK].CreateParticles(position - (15 * direction), 1, direction, 0, 6, 0, rotation, 0, draw_vec1, draw_vec2, color, 1);
					break;

				case ProjectileType.PLAYER_VULCAN:
				case ProjectileType.PLAYER_LASER:

					UpdateMotionSimple();
					CollideWithBordersDie();

					game.particle_manager[(int)ParticleType.STREAK].CreateParticles(position - (15 * direction), 1, direction, 0, 7, 0, rotation, 0, draw_vec1, draw_vec2, color, 1);
					break;

				case ProjectileType.ENEMY_MINE:
				case ProjectileType.ENEMY_TANK:
				case ProjectileType.ENEMY_SPINNER:
				case ProjectileType.ENEMY_WARPER:

					UpdateMotionSimple();
					CollideWithBordersDie();

					// Enemy streaks are thinned: a streak appears only when proj_num modulo 3
					// matches game.frame_counter_3, so different projectiles emit on different
					// frames.
					if (proj_num % 3 == game.frame_counter_3)
						game.particle_manager[(int)ParticleType.STREAK].CreateParticles(position - (15 * direction), 1, direction, 0, 6, 0, rotation, 0, draw_vec1, draw_vec2, color, 1);
					break;

				case ProjectileType.ENEMY_HOMING:

					// The enemy pull is 0.03 × max_speed × the difficulty homing multiplier, for
					// example 0.42 for max_speed 14 and multiplier 1.
					SeekPlayerTarget(.03f * max_speed * game.d_enemy_homing[game.difficulty], speed * 4);

					UpdateMotionComplex();
					CollideWithBordersDie();

					// Same staggering as the other enemy shots, but with modulo 2.
					if (proj_num % 2 == game.frame_counter_2)
						game.particle_manager[(int)ParticleType.STREAK].CreateParticles(position - (15 * direction), 1, direction, 0, 6, 0, rotation, 0, draw_vec1, draw_vec2, color, 1);
					break;
			}
		}

		/// <summary>
		/// Refreshes target_dir only on staggered frames, aiming from a look-ahead point offset
		/// along direction, and applies the cached pull on every call. Returns false while no
		/// direction is cached. Rotation is recomputed from movement only on refresh frames here,
		/// unlike SeekEnemyTarget.
		/// </summary>
		public bool SeekPlayerTarget(float strength, float offset)
		{
			if (proj_num % 2 == game.frame_counter_2)
			{
				Vector2 targ = position + direction * offset;

				// The vector runs from the projectile itself, not from the look-ahead point, and
				// is then normalized to unit length.
				target_dir = game.ClosestPlayerPosition(targ) - position;

				target_dir.Normalize();

				rotation = game.VectorToAngle(movement) + MathHelper.Pi;
			}

			if (target_dir != Vector2.Zero)
			{
				AddMotion(target_dir * strength);
				return true;
			}
			else return false;
		}

		public bool SeekEnemyTarget(float strength, float offset)
		{
			if (proj_num % 2 == game.frame_counter_2)
			{
				Vector2 targ = position + direction * offset;

				// Searches within radius 800 of the look-ahead point; a zero result leaves the
				// shot flying without pull.
				target_dir = game.enemy_manager.FindClosestEnemyVecRange(targ, 800f);
			}

			if (target_dir != Vector2.Zero)
			{
				AddMotion(target_dir * strength);

				// Updated on every call that applies a pull.
				rotation = game.VectorToAngle(movement) + MathHelper.Pi;
				return true;
			}
			else return false;
		}

		public void MaybeExplode()
		{
			// Create sets timer to 0, so unless a caller raises it first, the first call destroys
			// the projectile with its effects.
			timer -= BrivoLor.FRAMETIME;

			if (timer < 0)
				Destroy(false);
		}

		public void AddRotation(float r)
		{
			// C# % keeps the sign of the dividend, so the angle stays between minus and plus two
			// pi; for example, 6.0 + 0.5 = 6.5 wraps to about 0.217.
			rotation = (rotation + r) % MathHelper.TwoPi;
		}

		/// <summary>
		/// Only enemy-team shots are tested here. Distances are compared squared to skip the square
		/// root: size 5 against an unphased player of size 20 hits within 5 + 7 = 12, squared 144.
		/// The loops continue after a hit, and Destroy's alive check makes its later calls in the
		/// same pass do nothing.
		/// </summary>
		public void CollideWithThings()
		{
			Vector2 dif = Vector2.Zero;

			switch (team)
			{
				case TeamType.ENEMY:

					for (int p = 0; p < game.player_manager.num_players; p++)
					{
						// The player's hit radius: full size while phased, 35 percent
						// otherwise.
						float hit_radius = game.player_manager.player[p].size * (game.player_manager.player[p].phased ? 1f : 0.35f);

						if (game.player_manager.player[p].alive)
						{
							dif = game.player_manager.player[p].position - position;

							if (dif.LengthSquared() < (size + hit_radius) * (size + hit_radius))
							{
                                game.player_manager.player[p].ApplyDamage(position, direction, true);
								
								Destroy(false);
							}
						}
					}

					for (int f = 0; f < FriendlyManager.MAX_FRIENDLIES; f++)
					{
						// Friendlies use their full size as the radius and are tested only when
						// both alive and active.
						float hit_radius = game.friendly_manager.friendly[f].size;

						if (game.friendly_manager.friendly[f].alive && game.friendly_manager.friendly[f].active)
						{
							dif = game.friendly_manager.friendly[f].position - position;

							if (dif.LengthSquared() < (size + hit_radius) * (size + hit_radius))
							{
								Destroy(false);

								game.friendly_manager.friendly[f].ApplyDamage(position, true);
							}
						}
					}

					break;
			}
		}

		public void CollideWithBordersDie()
		{
			// Borders are tested first, and blockers only when no border was hit. Both paths pass
			// false, so hit particles still spawn.
			if (CollideWithBordersSimple())
				Destroy(false);
			else if (CollideWithBlockers())
				Destroy(false);
		}
	}
}
