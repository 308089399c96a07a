/*
 * Sets up, moves, collides and destroys a single projectile for either team. Create, or
 * CreateEnemyProj which calls it and then overrides speed and colors, picks texture, size, speed,
 * damage and team from the ProjectileType and the shooter's upgrade levels, then scales the values
 * for turbo mode and difficulty. Each frame Update moves the shot and kills it at the arena
 * borders, and CollideWithThings tests it against players or enemies depending on team. Destroy
 * spawns type-specific particles, clears alive and decrements projectile_manager.num_projectiles.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Crossfire
{
	public class Projectile : EntityBase
	{
		/// <summary>
		/// Indexed by upgrade level, so levels 0 to 4 are valid: upgrade[6] picks shot_speed and
		/// shot_length, and upgrade[3] picks shot_power and shot_glow. Level 2 gives speed 21,
		/// length 0.40 and damage 18 before scaling.
		/// </summary>
		public float[] shot_speed = {15f,18f,21f,24f,27f};
		public float[] shot_length = {0.3f,0.35f,0.40f,0.45f,0.50f};
		public float[] shot_power = {12f,15f,18f,21f,24f};
		public float[] shot_glow = {0f,0.25f,0.5f,0.75f,1f};
		
		/// <summary>
		/// Indexed by the shooter's upgrade[7] for PLAYER_MISSILE shots only.
		/// </summary>
		public float[] beam_power = {40f,50f,60f,70f,80};
		public float[] beam_glow = {0f,0.25f,0.5f,0.75f,1f};
		
		public int proj_num;
		public int texture_index;
		public int texture_index2;
		
		public float alpha;
		public Color color;
		public Color color2;
		public Vector2 scale;
		
		public float rot_spd;
		public float damage;
		public float timer;
		/// <summary>
		/// Set in Create when the direction points down the screen (positive Y), and passed to the
		/// enemy's ApplyDamage.
		/// </summary>
		public bool flipped;
		/// <summary>
		/// Checked only in the ENEMY branch of CollideWithThings, so it stops a shot from hitting
		/// players.
		/// </summary>
		public bool no_collide;
		
		public ProjectileType type;
		
		public TeamType team;
		
		/// <summary>
		/// Stays -1 for every type except PLAYER_MISSILE, which copies upgrade[9]; it is passed on
		/// to the enemy's ApplyDamage.
		/// </summary>
		public int antishield;
		
		// constructor
		public Projectile(CrossfireGame g)
		{
			game = g;
		}
		
		// destroy projectile (and make it explode if it should)
		public void Destroy(bool blocked)
		{
			// The alive guard makes extra Destroy calls do nothing, so the projectile count is
			// decremented only once and the particles spawn only once.
			if (alive) {
				switch (type)
				{
				case ProjectileType.PLAYER_VULCAN:
					// A blocked shot gives fewer dots and no streaks, and running_slow roughly
					// halves the counts: blocked and slow gives 3 dots, while unblocked at normal
					// speed gives 8 dots and 8 streaks.
					game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion(position,blocked ? (game.running_slow ? 3 : 6) : (game.running_slow ? 4 : 8),0f,2f,color,color2,-0.03f,-0.02f);
					game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, blocked ? 0 : (game.running_slow ? 4 : 8),2f,7f,color,color2,-0.02f,-0.012f,Vector2.UnitX*0.3f+Vector2.UnitY*0.3f);
					break;
				case ProjectileType.PLAYER_MISSILE:
					// The same burst is fired at angle 0 and at Pi, so the streaks spray out in
					// two opposite directions.
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position,10f,15f,game.running_slow ? 2 : 4,0f,2.5f,5f,game.C_p0_1,game.C_p0_3,-0.02f,-0.015f, 0.3f, 0.5f, 0.6f);
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position,10f,15f,game.running_slow ? 2 : 4,MathHelper.Pi,2.5f,5f,game.C_p0_1,game.C_p0_3,-0.02f,-0.015f, 0.3f, 0.5f, 0.6f);
					game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion(position,game.running_slow ? 3 : 7,0.5f,3f,color,color2,-0.03f,-0.02f);
					break;
				case ProjectileType.ENEMY_REDUCED:
					game.particle_manager[(int)ParticleType.DOT].CreateSpreadSparks(position,MathHelper.PiOver2,10f,10f,game.running_slow ? 10 : 18,0.5f,2f,color,color2,-0.02f,-0.015f);
					game.particle_manager[(int)ParticleType.FLARE].CreateFlareExplosion(position,color,color2,0.02f,0.03f,Vector2.UnitX*0.2f+Vector2.UnitY*0.25f,2.5f);
					break;
				case ProjectileType.ENEMY_DEFAULT:
					game.particle_manager[(int)ParticleType.DOT].CreateSpreadSparks(position,MathHelper.PiOver2,10f,10f,game.running_slow ? 15 : 30,0.5f,2.5f,color,color2,-0.02f,-0.015f);
					game.particle_manager[(int)ParticleType.FLARE].CreateFlareExplosion(position,color,color2,0.03f,0.04f,Vector2.UnitX*0.2f+Vector2.UnitY*0.3f,2f);
					break;
				case ProjectileType.ENEMY_BURNER:
					game.particle_manager[(int)ParticleType.DOT].CreateSpreadSparks1Way(position,rotation+MathHelper.Pi,15f,5f,game.running_slow ? 1 : 2,0f,3f,color,color2,-0.02f,-0.015f);
					if (game.RandomBool()) {
						game.particle_manager[(int)ParticleType.FLARE].CreateFlareExplosion(position,color,color2,0.01f,0.02f,Vector2.UnitX*0.3f+Vector2.UnitY*0.35f,12f);
					}
					break;
				case ProjectileType.ENEMY_BURNER_LIGHT:
					game.particle_manager[(int)ParticleType.DOT].CreateSpreadSparks1Way(position,rotation+MathHelper.Pi,10f,5f,1,0f,2f,color,color2,-0.03f,-0.025f);
					break;
				}
				alive = false;
				game.projectile_manager.num_projectiles--;
			}
		}
		
		/// <summary>
		/// Create does not set speed for the ENEMY_DEFAULT and ENEMY_REDUCED types, so the speed
		/// and movement it computes are replaced by the ones worked out below.
		/// </summary>
		public void CreateEnemyProj(Vector2 pos, float rot, int p_num, bool reduced, float spd, Color c1, Color c2, float rotspd)
		{
			Create(pos,rot,p_num,reduced ? ProjectileType.ENEMY_REDUCED : ProjectileType.ENEMY_DEFAULT,0);
			speed = spd;
			
			color = c1;
			color2 = c2;
			
			rot_spd = rotspd;
			
			speed *= (game.turbo_mode ? 1.3f : 1f)*game.d_enemy_shots[game.difficulty];
			
			movement = speed*direction;
		}
		
		/// <summary>
		/// c is the shooting player's index, used for upgrade levels and colors by the player
		/// types; the enemy path passes 0.
		/// </summary>
		public void Create(Vector2 pos, float rot, int p_num, ProjectileType pt, int c)
		{
			position = pos;
			proj_num = p_num;
			
			entity_num = proj_num;
			
			direction = game.AngleToVector(rot);
			
			type = pt;
			
			alive = true;
			
			// These fields are reset on every Create so nothing carries over from the last
			// projectile that used this object.
			rot_spd = 0f;
			timer = 0f;
			no_collide = false;
			
			if (direction.Y > 0f) {
				flipped = true;
			} else {
				flipped = false;
			}
			
			antishield = -1;
			
			// setting vars that are needed for all projectiles
			// and also vars that are specific to projectile types
			switch (type)
			{
			case ProjectileType.PLAYER_VULCAN:
				// Upgrade slot 6 sets shot speed and length, and slot 3 sets power and glow.
				int upgrade_speed = game.player_manager.player[c].upgrade[6]; int upgrade_power = game.player_manager.player[c].upgrade[3];
				
				texture_index = (int)TextureList.PROJ_VULCAN_FILL;
				texture_index2 = (int)TextureList.PROJ_VULCAN_OUTLINE;
				speed = shot_speed[upgrade_speed];
				rotation = rot;
				size = 20f;
				scale.X = 0.2f;
				scale.Y = shot_length[upgrade_speed];
				
				if (c == 0) {
					color = game.C_p1_3;
					// The glow level blends the outline color: power level 0 gives C_p1_1, level 4
					// gives C_p1_3, and level 2 lands halfway between.
					color2 = Color.Lerp(game.C_p1_1,game.C_p1_3,shot_glow[upgrade_power]);
				} else {
					color = game.C_p2_3;
					color2 = Color.Lerp(game.C_p2_1,game.C_p2_3,shot_glow[upgrade_power]);
				}
				
				damage = shot_power[upgrade_power];
				
				team = TeamType.PLAYER;
				break;
			case ProjectileType.PLAYER_MISSILE:
				int upgrade_beam = game.player_manager.player[c].upgrade[7];
				
				texture_index = (int)TextureList.PROJ_MISSILE_FILL;
				texture_index2 = (int)TextureList.PROJ_MISSILE_OUTLINE;
				speed = 27.5f;
				rotation = rot;
				size = 20f;
				scale.X = 0.5f;
				scale.Y = 0.6f;
				
				color = game.C_p0_2;
				color2 = Color.Lerp(game.C_p0_0,game.C_p0_1,beam_glow[upgrade_beam]);
				
				damage = beam_power[upgrade_beam];
				
				team = TeamType.PLAYER;
				
				antishield = game.player_manager.player[c].upgrade[9];
				break;
			case ProjectileType.ENEMY_DEFAULT:
			case ProjectileType.ENEMY_REDUCED:
				texture_index = (int)TextureList.PROJ_ENEMY_FILL;
				texture_index2 = (int)TextureList.PROJ_ENEMY_OUTLINE;
				
				rotation = game.RandomRange(0f,MathHelper.TwoPi);
				size = 5f;
				scale.X = 0.25f;
				scale.Y = 0.25f;
				damage = 20f;
				team = TeamType.ENEMY;
				break;
			case ProjectileType.ENEMY_BURNER:
				texture_index = (int)TextureList.PROJ_BURNER_FILL;
				texture_index2 = (int)TextureList.PROJ_BURNER_OUTLINE;
				speed = 15f;
				rotation = rot;
				size = 8f;
				scale.X = 0.7f;
				scale.Y = 1.3f;
				rot_spd = 0f;
				color = game.EnemyColor1(0.5f);
				color2 = game.EnemyColor3(1f);
				damage = 20f;
				team = TeamType.ENEMY;
				break;
			case ProjectileType.ENEMY_BURNER_LIGHT:
				texture_index = (int)TextureList.PROJ_BURNER_FILL;
				texture_index2 = (int)TextureList.PROJ_BURNER_OUTLINE;
				speed = 15f;
				rotation = rot;
				size = 8f;
				scale.X = 0.1f;
				scale.Y = 1.2f;
				rot_spd = 0f;
				color = game.EnemyColor2(0.6f);
				color2 = game.EnemyColor2(0.9f);
				damage = 0f;
				team = TeamType.ENEMY;
				// A light burner is drawn and moved but deals 0 damage and never collides with
				// players.
				no_collide = true;
				break;
			default:
				break;
			}
			
			// Scaling happens after the switch, so it also applies to player shots: a level 0
			// vulcan shot at speed 15 becomes 19.5 in turbo mode.
			speed *= (game.turbo_mode ? 1.3f : 1f);
			damage *= game.d_damage[game.difficulty];
			
			movement = speed*direction;
		}
		
		// do updating relative to projectile type
		public void Update ()
		{
			// Types not listed here are not moved at all.
			switch (type)
			{
			case ProjectileType.PLAYER_VULCAN:
			case ProjectileType.PLAYER_MISSILE:
				UpdateMotionSimple();
				CollideWithBordersDie();
				break;
			case ProjectileType.ENEMY_DEFAULT:
			case ProjectileType.ENEMY_REDUCED:
				UpdateMotionSimple();
				CollideWithBordersDie();
				// Only the enemy orbs spin, turning by their rot_spd each frame.
				AddRotation(rot_spd);
				break;
			case ProjectileType.ENEMY_BURNER:
			case ProjectileType.ENEMY_BURNER_LIGHT:
				UpdateMotionSimple();
				CollideWithBordersDie();
				break;
			}
		}
		
		public void MaybeExplode()
		{
			// Create sets timer to 0, so the caller must set timer after Create, or the first call
			// destroys the shot at once.
			timer -= CrossfireGame.FRAMETIME;
			if (timer < 0f) {
				Destroy(false);
			}
		}
		
		public void AddRotation(float r)
		{
			// The C# remainder keeps the sign of the sum, so a negative spin can leave rotation
			// between -2π and 0.
			rotation = (rotation+r)%MathHelper.TwoPi;
		}
		
		// check collision depending on team, loop through all enemies (if player) or players and check 
		// circle collision with them
		public void CollideWithThings ()
		{
			Vector2 offset = Vector2.Zero;
			
			switch (team)
			{
			case TeamType.ENEMY:
				if (!no_collide) {
					for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++) {
						// The player hit radius is 65% of its size; a size 5 shot against a size
						// 20 player hits when the squared distance is under (5+13)², which is 324.
						float player_edge = game.player_manager.player[i].size * 0.65f;
						
						// Only players that are alive, fully faded in and not warping can be hit.
						if (game.player_manager.player[i].alive && game.player_manager.player[i].alpha >= 1f && !game.player_manager.player[i].warping) {
							offset = (game.player_manager.player[i].position - position);
							if (offset.LengthSquared() < (size + player_edge)*(size + player_edge)) {
								game.player_manager.player[i].ApplyDamage();
								Destroy(false);
							}
						}
					}
				}
				break;
			case TeamType.PLAYER:
				for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
					if (game.enemy_manager.enemy[i].alive) {
						offset = (game.enemy_manager.enemy[i].position - position);
						// The squared distance is compared with the sum of the squared sizes:
						// sizes 20 and 30 give a hit within about 36.06 units, not 50.
						if (offset.LengthSquared() < (size*size + game.enemy_manager.enemy[i].size*game.enemy_manager.enemy[i].size)) {
							// A true result means a hit and a normal explosion, and false means
							// the smaller blocked effect; the return means a shot damages at most
							// one enemy.
							if (game.enemy_manager.enemy[i].ApplyDamage(damage,flipped,position,antishield)) {
								Destroy(false);
								return;
							} else {
								Destroy(true);
								return;
							}
						}
					}
				}
				break;
			default:
				break;
			}
		}
		
		public void CollideWithBordersDie()
		{
			// A shot is killed only when it is past a border and still moving outward, so a shot
			// spawned beyond the edge but heading inward survives.
			float x_bound = CrossfireGame.ARENA_LEFT + size * .5f;
			
			bool in_the_wall = false;
			
			if (position.X < x_bound) {
				if (movement.X < 0f) {
					in_the_wall = true;
				}
			} else if (position.X > CrossfireGame.ARENA_RIGHT - x_bound) {
				if (movement.X > 0f) {
					in_the_wall = true;
				}
			}
			
			if (in_the_wall) {
				Destroy(false);
				return;
			} else {
				in_the_wall = false;
			}
			
			// The bottom limit is VIEWPORT_HEIGHT minus y_bound, not an arena constant.
			float y_bound = CrossfireGame.ARENA_TOP + size * .5f;
			
			if (position.Y < y_bound) {
				if (movement.Y < 0f) {
					in_the_wall = true;
				}
			} else if (position.Y > CrossfireGame.VIEWPORT_HEIGHT - y_bound) {
				if (movement.Y > 0f) {
					in_the_wall = true;
				}
			}
			
			if (in_the_wall) {
				Destroy(false);
			}
		}
	}
}
