/*
 * Runs one ship in a two-player arena shooter, where each ship rides the top or bottom edge of the
 * arena and can "warp" to the opposite edge. Each frame Update fades the ship in after a respawn,
 * counts down its timers and runs ProcessInput, ShowMoveParticles, UpdateColor, UpdateMotionPlayer
 * and PlayerConstraints in that order; input may fire, spend the orb meter on missiles or start a
 * warp, and PlayerConstraints ends the warp on landing. Controller rumble is a 20-slot ring of
 * shakes, each read from a keyframe curve in vibration and merged by UpdateShakes into vibr_left
 * and vibr_right. Upgrade levels in upgrade index the speed, shot, attraction and superfire
 * tables.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Crossfire
{
	public class Player : EntityBase
	{
		/// <summary>
		/// Top horizontal speed per speed-upgrade level (upgrade[1]); MAX_V_SPEED gives the warp
		/// speed for the same level, so both need an entry for every reachable level.
		/// </summary>
		public static float[] MAX_H_SPEED = { 6f, 7f, 8f, 9f, 10f };

		public static float[] MAX_V_SPEED = { 32f, 35f, 38f, 41f, 44f };

		/// <summary>
		/// Size of the shake ring buffer: at most this many rumble curves play at once.
		/// </summary>
		public const int MAX_ACTIVE_SHAKES = 20;

		/// <summary>
		/// Extra margin kept between the ship's edge and the left and right arena walls by
		/// PlayerConstraints.
		/// </summary>
		public static float PLAYER_SIDE_BUFFER = 80f;

		private const float FLIP_W = 15f;

		private const float FLIP_H = 10f;

		private const int FLIP_CNT = 15;

		private const float FLIP_SPD1 = 3f;

		private const float FLIP_SPD2 = 15f;

		private const float FLIP_GRW1 = -0.02f;

		private const float FLIP_GRW2 = -0.012f;

		private const float FLIP_Y1 = 0.5f;

		private const float FLIP_Y2 = 0.9f;

		private const float quick_in = 0.4f;

		private const float quick_out = 0.6f;

		/// <summary>
		/// Ring index of the slot PlayPlayShake fills next; once all slots are used it wraps and
		/// overwrites the oldest slot, even if that shake is still playing.
		/// </summary>
		public int next_shake = 0;

		/// <summary>
		/// shake_type, shake_strength, shake_time and shake_active are parallel arrays, one entry
		/// per ring slot; shake_time is seconds since the shake started.
		/// </summary>
		public VibrationType[] shake_type;

		public float[] shake_strength;

		public float[] shake_time;

		public bool[] shake_active;

		public int player_num;

		/// <summary>
		/// Spawn fade from 0 to 1; while below 1 the ship is still materialising, and
		/// OutOfAmmoPulse shows nothing until it exceeds 0.99.
		/// </summary>
		public float alpha;

		public Color color_back;

		public Color color0;

		public Color color;

		public Color color2;

		public Color color3;

		public Vector2 scale;

		/// <summary>
		/// Phase of a sine pulse that wraps every full turn; pulse_out maps it into 0..1 for the
		/// power meter display.
		/// </summary>
		public float pulse;

		public float pulse_out;

		public float max_v_speed;

		public float max_h_speed;

		public float h_acceleration;

		public float h_warp_acceleration;

		public float v_acceleration;

		public bool flipped;

		public bool flipping;

		public bool warping;

		/// <summary>
		/// Frames before another warp may start; set to 12 on landing and counted down every frame
		/// in ProcessInput.
		/// </summary>
		public int warp_refire;

		/// <summary>
		/// Seconds of shield left; while positive the ship clears nearby projectiles every frame.
		/// </summary>
		public float shield_timer;

		/// <summary>
		/// Radius strength of the orb pull; it is reset to 5 while firing or warping and grows
		/// while idle.
		/// </summary>
		public float attraction;

		public int upgrade_points;

		public bool power_active;

		/// <summary>
		/// Superfire ammo in 0..1, filled by AddPower and drained by UsePower.
		/// </summary>
		public float orb_meter;

		public float meter_flash;

		public int health;

		/// <summary>
		/// Frames of damage immunity left: ApplyDamage only takes health while this is 0.
		/// </summary>
		public int damage_flash;

		public InputHandler input;

		public float vibr_left;

		public float vibr_right;

		/// <summary>
		/// Index of this ship's power-meter element in the back UI layer, or -1 when there is none.
		/// </summary>
		public int ui_meter;

		/// <summary>
		/// Frames until MaybeFire may shoot again; Update lowers it by one each frame before input
		/// runs.
		/// </summary>
		public int refire;

		public float respawn_delay;

		public int original_health;

		/// <summary>
		/// Consecutive frames the superfire button has been held, so the out-of-ammo pulse plays
		/// only on the first frame of a press.
		/// </summary>
		public int superfire_count;

		public bool warp_blocked;

		public bool power_alternate;

		/// <summary>
		/// One rumble curve per VibrationType, read in triples of (time, left motor, right motor)
		/// starting at time 0; a triple whose time is negative ends the curve. Every row ends with
		/// such a marker, so lookups stop inside the row.
		/// </summary>
		public float[,] vibration = new float[,]
		{
			{ 0.0f, 0.2f, 0.2f, 0.1f, 0, 0,-1,0,0,-1,0,0,-1 },
			{ 0.0f, 0.45f, 0.3f, 0.1f, 0.25f, 0.1f, 0.4f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
			{ 0.0f, 0.2f, 0.3f, 0.2f, 0, 0, -1, 0,0,-1,0,0,-1 },
			{ 0.0f, 0.4f, 0.7f, 0.05f, 0.3f, 0.3f, 0.35f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
			{ 0.0f, 0.5f, 0.5f, 0.2f, 0, 0, -1, 0,0,-1,0,0,-1 },
			{ 0.0f, 1.0f, 0.9f, 0.3f, 0.7f, 0.5f, 0.8f, 0.3f, 0.0f, 2.5f, 0.0f, 0.0f, -1.0f },
			{ 0.0f, 0.5f, 0.3f, 0.3f, 0.1f, 0.1f, 0.6f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
			{ 0.0f, 0.15f, 0.25f, 0.3f, 0, 0, -1, 0,0,-1,0,0,-1 },
			{ 0.0f, 0.15f, 0.3f, 0.2f, 0, 0, -1, 0,0,-1,0,0,-1 },
			{ 0.0f, 0.6f, 0.9f, 0.3f, 0.2f, 0.2f, 0.8f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
			{ 0.0f, 0.7f, 0.4f, 0.4f, 0, 0, -1, 0,0,-1,0,0,-1 },
			{ 0.0f, 1.0f, 1.0f, 0.4f, 0.7f, 0.3f, 1.0f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
			{ 0.0f, 0.0f, 0.45f, 0.4f, 0, 0, -1, 0, 0, -1, 0, 0, -1 },
			{ 0.0f, 0.0f, 0.15f, 0.15f, 0.15f, 0.3f, 0.8f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
			{ 0.0f, 0.4f, 0.15f, 0.25f, 0.3f, 0.0f, 0.7f, 0.0f, 0.0f, -1.0f, 0, 0, -1 },
		};

		/// <summary>
		/// Upgrade levels in the same order as upgrade_cost and upgrade_string; the code reads slot
		/// 0 as health, 1 speed, 2 shot count, 4 firing rate, 5 spread, 8 superfire efficiency and
		/// 10 attraction.
		/// </summary>
		public int[] upgrade = new int[11];

		public int[] upgrade_cost = new int[]
		{
			4, 2, 4, 3, 3, 1, 1, 3, 3, 2, 1
		};

		/// <summary>
		/// Entries starting with " - " carry on the category named by the entry above them.
		/// </summary>
		public string[] upgrade_string = new string[]
		{
			"SHIP - HEALTH", " - SPEED", 
			"SHOT - NUM SHOTS", " - POWER", " - FIRING RATE", " - SPREAD ANGLE", " - SPEED", 
			"SUPERFIRE - POWER", " - EFFICIENCY", " - ANTI-SHIELD", " - AMMO ATTRACT"
		};

		public bool normal_controls = true;

		/// <summary>
		/// Attraction multiplier per level of upgrade[10].
		/// </summary>
		public float[] attraction_upgrade = new float[]
		{
			0.8f, 1f, 1.2f, 1.4f, 1.6f
		};

		/// <summary>
		/// Orb meter drained per UsePower call per level of upgrade[8]; at level 0 a full meter
		/// lasts 134 calls, since 1 / 0.0075 is about 133.3.
		/// </summary>
		public float[] super_usage = new float[]
		{
			0.0075f, 0.006f, 0.005f, 0.004f, 0.00325f
		};

		/// <summary>
		/// Starts dead; Create or Respawn must run before Update. Only the shake ring is allocated
		/// here.
		/// </summary>
		public Player(CrossfireGame g)
		{
			game = g;
			alive = false;
			shake_type = new VibrationType[MAX_ACTIVE_SHAKES];
			shake_strength = new float[MAX_ACTIVE_SHAKES];
			shake_time = new float[MAX_ACTIVE_SHAKES];
			shake_active = new bool[MAX_ACTIVE_SHAKES];
			next_shake = 0;
		}

		/// <summary>
		/// With replace set, an active shake of the same type is restarted at time 0 with the new
		/// strength instead of taking a new slot, so repeated events don't stack copies. Otherwise
		/// the next ring slot is overwritten.
		/// </summary>
		public void PlayShake(VibrationType vt, float s, bool replace)
		{
			if (replace)
			{
				for (int i = 0; i < MAX_ACTIVE_SHAKES; i++)
				{
					if (vt == shake_type[i] && shake_active[i])
					{
						shake_time[i] = 0f;
						shake_strength[i] = s;
						return;
					}
				}
			}
			shake_type[next_shake] = vt;
			shake_time[next_shake] = 0f;
			shake_strength[next_shake] = s;
			shake_active[next_shake] = true;
			next_shake = (next_shake + 1) % MAX_ACTIVE_SHAKES;
		}

		/// <summary>
		/// Rebuilds the motor levels from scratch each frame: each active shake contributes its
		/// curve value times its strength, and the strongest per motor wins. A negative left value
		/// means the curve has passed its end marker, so the slot is freed. With pause_only set,
		/// only types whose enum value is at most PLAYER_WARP_HIT are advanced. The vibration
		/// option is applied last, so curves keep running and expiring even when rumble is off.
		/// </summary>
		public void UpdateShakes(bool pause_only)
		{
			vibr_right = (vibr_left = 0f);
			for (int i = 0; i < MAX_ACTIVE_SHAKES; i++)
			{
				if (shake_active[i] && (!pause_only || shake_type[i] <= VibrationType.PLAYER_WARP_HIT))
				{
					float left_strength = GetLeftVibration((int)shake_type[i], shake_time[i]) * shake_strength[i];
					float right_strength = GetRightVibration((int)shake_type[i], shake_time[i]) * shake_strength[i];
					if (left_strength >= 0f)
					{
						vibr_left = Math.Max(vibr_left, left_strength);
						vibr_right = Math.Max(vibr_right, right_strength);
						shake_time[i] += CrossfireGame.FRAMETIME;
					}
					else
					{
						shake_active[i] = false;
					}
				}
			}
			if (!game.option_vibration)
			{
				vibr_left = 0f;
				vibr_right = 0f;
			}
		}

		/// <summary>
		/// Walks the curve's triples until one has a time at or past t. An exact match returns its
		/// left value; otherwise the previous and current key times, t, and the previous and
		/// current left values go to game.MapRange. For row 0 at t = 0.05, key 0 (time 0) is passed
		/// and key 3 (time 0.1) is larger, so it maps between left values 0.2 and 0. At t = 0.15
		/// the next key has time -1, and -1 is checked after the less-than test, so the call
		/// returns -1 and ends the shake.
		/// </summary>
		public float GetLeftVibration(int v, float t)
		{
			bool done = false;
			int key_index = 0;
			// done is never set; the loop only ends through one of the returns, which the end
			// marker guarantees.
			while (!done)
			{
				if (t == vibration[v, key_index])
				{
					return vibration[v, key_index + 1];
				}
				if (t < vibration[v, key_index])
				{
					return game.MapRange(vibration[v, key_index - 3], vibration[v, key_index], t, vibration[v, key_index - 2], vibration[v, key_index + 1]);
				}
				if (vibration[v, key_index] < 0f)
				{
					return -1f;
				}
				key_index += 3;
			}
			return 0f;
		}

		/// <summary>
		/// Same walk as GetLeftVibration but reads the right-motor column, offset 2 in each triple.
		/// </summary>
		public float GetRightVibration(int v, float t)
		{
			bool done = false;
			int key_index = 0;
			while (!done)
			{
				if (t == vibration[v, key_index])
				{
					return vibration[v, key_index + 2];
				}
				if (t < vibration[v, key_index])
				{
					return game.MapRange(vibration[v, key_index - 3], vibration[v, key_index], t, vibration[v, key_index - 1], vibration[v, key_index + 2]);
				}
				if (vibration[v, key_index] < 0f)
				{
					return -1f;
				}
				key_index += 3;
			}
			return 0f;
		}

		/// <summary>
		/// Full start of a round: Respawn resets the transient state, upgrades are cleared and
		/// refunded only when the game asks for new upgrades, and health is filled to the upgraded
		/// maximum. Player 1 is reflected vertically about the arena centre and starts flipped on
		/// the top edge: with p.Y = 600 and a centre Y of 360 it is placed at Y = 600 - 2 * 240 =
		/// 120.
		/// </summary>
		public void Create(Vector2 p, int p_num)
		{
			Respawn(p, p_num);
			if (game.new_upgrades)
			{
				if (game.ScoreAttack())
				{
					upgrade_points = 40;
				}
				else
				{
					upgrade_points = (game.turbo_mode ? 50 : 15);
					upgrade_points += game.GetExtraUpgradePoints();
				}
				for (int i = 0; i < 11; i++)
				{
					upgrade[i] = 0;
				}
			}
			// Must follow the upgrade reset, because GetHealthMax adds upgrade[0].
			health = GetHealthMax();
			if (player_num == 0)
			{
				position = p;
				flipped = false;
				rotation = 0f;
			}
			else
			{
				position = p - Vector2.UnitY * 2f * (p.Y - CrossfireGame.ARENA_CENTER.Y);
				flipped = true;
				rotation = (float)Math.PI;
			}
		}

		/// <summary>
		/// Resets speed, warp, power, meter and timer state and rebuilds the UI meter; flipped,
		/// rotation and upgrades are kept. Starting alpha at 0 makes Update play the fade-in, which
		/// also holds damage immunity.
		/// </summary>
		public void Respawn(Vector2 p, int p_num)
		{
			player_num = p_num;
			entity_num = player_num;
			alpha = 0f;
			UpdateColor();
			size = 26f;
			scale.X = (scale.Y = 0.22f);
			direction = Vector2.Zero;
			movement = Vector2.Zero;
			speed = 0f;
			warp_refire = 0;
			// The speeds set here are replaced on the next ProcessInput, which calls UpdateSpeed
			// from the upgrade levels.
			max_v_speed = 35f;
			max_h_speed = MAX_H_SPEED[0];
			max_speed = max_h_speed;
			h_acceleration = MAX_H_SPEED[0] * 0.5f;
			h_warp_acceleration = 0f;
			v_acceleration = MAX_V_SPEED[0] * 0.2f;
			flipping = false;
			warping = false;
			vibr_left = 0f;
			vibr_right = 0f;
			refire = 10;
			attraction = 5f;
			power_active = false;
			orb_meter = 0f;
			pulse = 0f;
			pulse_out = 0.5f;
			meter_flash = 0f;
			respawn_delay = 0f;
			shield_timer = 0f;
			alive = true;
			PlayerConstraints();
			// A new meter element is created on every respawn; Destroy removes the old one and
			// sets ui_meter to -1, so a live ship owns exactly one.
			ui_meter = game.ui_manager[(int)UILayerTypes.BACK].CreateUIElement(position, UIManager.SORT_HIGH2, UIElementType.POWER_METER);
			game.ui_manager[(int)UILayerTypes.BACK].ui_element[ui_meter].player_index = player_num;
		}

		/// <summary>
		/// Non-lethal hit: effects, rumble, camera shake and sound, then a difficulty-dependent
		/// number of immunity frames in damage_flash, and the score multiplier is reset.
		/// </summary>
		public void DamageMe()
		{
			game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion(position, 80, 3f, 4f, color, color2, -0.01f, -0.005f);
			game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 80, 4.5f, 6f, color, color2, -0.01f, -0.008f, Vector2.UnitX * 0.3f + Vector2.UnitY * 0.4f);
			game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.01f, 0.6f, 1f, 0.8f);
			game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 20f, 20f, 50, MathHelper.Pi / 2f, 1f, 8f, color2, color3, -0.01f, -0.007f, 0.35f, 0.5f, 0.7f);
			game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 20f, 20f, 50, CrossfireGame.DEGREES_270, 1f, 8f, color2, color3, -0.01f, -0.007f, 0.35f, 0.5f, 0.7f);
			PlayShake(VibrationType.PLAYER_DEATH, 0.5f, replace: false);
			game.camera.PlayShake(CameraShakeType.BIG_EXPLOSION, 0.5f, replace: true);
			game.audio.PlayCue("player_damage");
			damage_flash = game.d_player_flash[game.difficulty];
			game.ResetScoreMultiplier();
		}

		/// <summary>
		/// Lethal hit: marks the ship dead, scatters its orbs and removes its UI meter. Setting
		/// alpha to 0 means a later respawn starts a fresh fade-in.
		/// </summary>
		public void Destroy()
		{
			alive = false;
			DropOrbs();
			game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion(position, 100, 1f, 4f, color, color2, -0.01f, -0.005f);
			game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 100, 5f, 6f, color, color2, -0.01f, -0.008f, Vector2.UnitX * 0.3f + Vector2.UnitY * 0.4f);
			game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 100, 6f, 12f, color3, color2, -0.01f, -0.008f, Vector2.UnitX * 0.3f + Vector2.UnitY * 0.5f);
			game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 75, 4f, 5f, color3, color2, -0.004f, -0.003f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 15f);
			game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.01f, 0.6f, 1f, 1f);
			game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 30f, 30f, 60, 0f, 1f, 8f, color2, color3, -0.01f, -0.007f, 0.35f, 0.5f, 0.7f);
			game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 30f, 30f, 60, (float)Math.PI, 1f, 8f, color2, color3, -0.01f, -0.007f, 0.35f, 0.5f, 0.7f);
			PlayShake(VibrationType.PLAYER_DEATH, 1f, replace: false);
			game.camera.PlayShake(CameraShakeType.BIG_EXPLOSION, 1f, replace: true);
			game.audio.PlayCue("player_death");
			if (ui_meter > -1)
			{
				game.ui_manager[(int)UILayerTypes.BACK].Destroy(ui_meter);
				ui_meter = -1;
			}
			game.ResetScoreMultiplier();
			alpha = 0f;
		}

		/// <summary>
		/// Drops one orb per 2% of meter, capped at 50: orb_meter 0.5 gives 25 orbs. Each lands 30
		/// to 80 units away at a random angle; both angle ranges are π wide, and flipped and
		/// unflipped ships use opposite half-circles.
		/// </summary>
		public void DropOrbs()
		{
			int orb_count = Math.Min(50, (int)(orb_meter * 50f));
			for (int i = 0; i < orb_count; i++)
			{
				Vector2 offset;
				if (flipped)
				{
					offset = game.RandomRange(30f, 80f) * game.AngleToVector(game.RandomRange(MathHelper.Pi / 2f, CrossfireGame.DEGREES_270));
				}
				else
				{
					offset = game.RandomRange(30f, 80f) * game.AngleToVector(game.RandomRange(CrossfireGame.DEGREES_270, 7.853982f));
				}
				game.item_manager.CreateItem(position + offset, ItemType.ORB, -1, -1);
			}
		}

		/// <summary>
		/// Per-frame update. A disconnected controller pauses the game. While respawn_delay is
		/// positive the ship only counts down and respawns at the arena centre when it reaches 0;
		/// otherwise it runs the fade-in, timers, input, motion and meter display.
		/// </summary>
		public void Update()
		{
			if (!input.Controllers[player_num].Connected)
			{
				game.paused = true;
			}
			if (respawn_delay == 0f)
			{
				if (alpha < 1f)
				{
					// alpha is exactly 0 only on the first fade-in frame, so the spawn sound plays
					// once.
					if (alpha == 0f)
					{
						game.audio.PlayCue("player_spawn");
					}
					if (alpha > 0f)
					{
						// The streaks start far away and close in as the ship appears: alpha 0.2
						// gives an offset of 250, alpha 1 gives 50.
						float streak_offset = (1.2f - alpha) * 250f;
						game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale * 2f * (2f - alpha), -0.04f, 0f, -0.7f, -0.9f);
						game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + Vector2.UnitY * streak_offset, 20f, streak_offset, 3, 0f, 1f, 5f + streak_offset / 50f, color2, color3, -0.03f, -0.02f, 0.3f, 0.4f, 0.6f);
						game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position - Vector2.UnitY * streak_offset, 20f, streak_offset, 3, (float)Math.PI, 1f, 5f + streak_offset / 50f, color2, color3, -0.03f, -0.02f, 0.3f, 0.4f, 0.6f);
					}
					PlayShake(VibrationType.PLAYER_HEAL, alpha, replace: false);
					alpha = Math.Min(1f, alpha + CrossfireGame.FRAMETIME);
					// Immunity is held at 121 for the whole fade-in; it starts counting down once
					// alpha reaches 1, and the decrement below runs in the same frame.
					damage_flash = 121;
					if (alpha == 1f)
					{
						game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.02f, 0.8f, 2f, 2f);
						game.particle_manager[(int)ParticleType.GRADIENT].CreateSpreadGradient(position, 10f, 30f, 50, 0f, 1.5f, 4.5f, color2, color3, -0.02f, -0.015f, 0.35f, 0.6f, 1f);
						PlayShake(VibrationType.PLAYER_DAMAGE, 1f, replace: false);
					}
				}
				pulse = (pulse + 0.05f) % CrossfireGame.DEGREES_360;
				pulse_out = 0.5f + (float)Math.Sin(pulse) * 0.5f;
				refire = Math.Max(0, refire - 1);
				meter_flash = Math.Max(0f, meter_flash - 0.0125f);
				damage_flash = Math.Max(0, damage_flash - 1);
				// While the shield lasts it clears projectiles within 65 units each frame; on the
				// frame it runs out it clears a 550-unit burst once and plays the shield-down cue.
				if (shield_timer > 0f)
				{
					shield_timer = Math.Max(0f, shield_timer - CrossfireGame.FRAMETIME);
					if (shield_timer > 0f)
					{
						game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 3, 0.25f, 0.75f, game.C_shield_color3, game.C_shield_color2, -0.02f, -0.015f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 50f);
						game.projectile_manager.PlayerSplash(position, 65f);
					}
					else
					{
						game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 80, 3f, 5f, game.C_shield_color3, game.C_shield_color2, -0.02f, -0.015f, 0.3f, 0.5f, 0.7f, -0.001f, 0.001f, 55f);
						game.projectile_manager.PlayerSplash(position, 550f);
						game.audio.PlayCue("shield_down");
						PlayShake(VibrationType.PLAYER_DEATH, 0.5f, replace: false);
					}
				}
				// Order matters: input sets movement and the warp state, motion applies movement,
				// and PlayerConstraints then clamps the position and may end a warp on landing.
				ProcessInput();
				ShowMoveParticles();
				UpdateColor();
				UpdateMotionPlayer();
				PlayerConstraints();
				// A destroyed or not yet rebuilt meter leaves ui_meter at -1, so the meter update
				// is skipped.
				if (ui_meter <= -1)
				{
					return;
				}
				UIElement meter_element = game.ui_manager[(int)UILayerTypes.BACK].ui_element[ui_meter];
				meter_element.anim_state = orb_meter;
				// anim_state2 grows as a living ship moves left of x = 240 for player 0's meter,
				// or right of x = 1040 for player 1's; for example, a ship at x = 200 gives 40.
				if (player_num == 0)
				{
					float leftmost_x = position.X;
					if (game.player_manager.player[1].alive)
					{
						leftmost_x = Math.Min(leftmost_x, game.player_manager.player[1].position.X);
					}
					meter_element.anim_state2 = ((leftmost_x > 240f) ? 0f : (240f - leftmost_x));
				}
				else
				{
					float rightmost_x = position.X;
					if (game.player_manager.player[0].alive)
					{
						rightmost_x = Math.Max(rightmost_x, game.player_manager.player[0].position.X);
					}
					meter_element.anim_state2 = ((rightmost_x < 1040f) ? 0f : (rightmost_x - 1040f));
				}
				meter_element.anim_state3 = 1f - pulse_out * 0.3f;
				meter_element.anim_state4 = meter_flash;
			}
			else
			{
				respawn_delay = Math.Max(0f, respawn_delay - CrossfireGame.FRAMETIME);
				if (respawn_delay <= 0f)
				{
					Respawn(CrossfireGame.ARENA_CENTER, player_num);
				}
			}
		}

		/// <summary>
		/// Runs the shield for 11 seconds; Update counts it down and clears projectiles while it
		/// lasts.
		/// </summary>
		public void StartShieldTimer()
		{
			shield_timer = 11f;
			game.audio.PlayCue("shield_up");
			PlayShake(VibrationType.PLAYER_HEAL, 1f, replace: false);
		}

		/// <summary>
		/// SaveHealth and UpdateHealth let health survive a change to the maximum: it is restored
		/// but capped at the new GetHealthMax.
		/// </summary>
		public void SaveHealth()
		{
			original_health = health;
		}

		public void UpdateHealth()
		{
			health = Math.Min(GetHealthMax(), original_health);
		}

		/// <summary>
		/// Base health from the difficulty table plus one per health upgrade level.
		/// </summary>
		public int GetHealthMax()
		{
			return game.d_player_health[game.difficulty] + upgrade[0];
		}

		/// <summary>
		/// While superfire is on, both players use the shared C_p0 palette and color_back is left
		/// as it was; otherwise each player uses their own palette.
		/// </summary>
		public void UpdateColor()
		{
			if (power_active)
			{
				color0 = game.C_p0_1;
				color = game.C_p0_2;
				color2 = game.C_p0_3;
				color3 = game.C_p0_4;
				return;
			}
			if (player_num == 0)
			{
				color_back = game.C_p1_0;
				color0 = game.C_p1_0;
				color = game.C_p1_1;
				color2 = game.C_p1_2;
				color3 = game.C_p1_3;
				return;
			}
			color_back = game.C_p2_0;
			color0 = game.C_p2_0;
			color = game.C_p2_1;
			color2 = game.C_p2_2;
			color3 = game.C_p2_3;
		}

		/// <summary>
		/// Drops alpha to at most 0.75, so Update replays the end of the fade-in and its immunity.
		/// </summary>
		public void PlayHeal()
		{
			alpha = Math.Min(0.75f, alpha);
		}

		/// <summary>
		/// Buys a level only if enough points remain and the slot is below game.MaxUpgrade();
		/// UpgradeRemove refunds the same cost, so add and remove are inverses.
		/// </summary>
		public bool UpgradeAdd(int u)
		{
			if (upgrade_points >= upgrade_cost[u] && upgrade[u] < game.MaxUpgrade())
			{
				upgrade[u]++;
				upgrade_points -= upgrade_cost[u];
				return true;
			}
			return false;
		}

		public bool UpgradeRemove(int u)
		{
			if (upgrade[u] > 0)
			{
				upgrade_points += upgrade_cost[u];
				upgrade[u]--;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Draws trails each frame: a bright ghost and speed-scaled streaks while warping, and
		/// otherwise a faint ghost whose alpha rises with speed from 0.2 to 1. While flipping, wing
		/// streaks play until vertical movement reverses toward the new edge; that frame clears
		/// flipping and plays a stronger burst.
		/// </summary>
		public void ShowMoveParticles()
		{
			if (warping)
			{
				game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGhost(position, rotation, color, color, scale, 0.4f, 0.4f, 1f, 1f);
				Vector2 streak_offset = Vector2.UnitY * (flipped ? 20f : (-20f));
				game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + streak_offset, 26f, 20f, (int)(speed * 0.1f), rotation, 3f, speed * 0.4f, color2, color3, -0.015f, -0.01f, 0.3f, 0.4f, 0.8f);
			}
			else
			{
				// Speed 8 or more saturates the ghost: 0.2 + min(0.8, 0.8) = 1.
				float ghost_alpha = 0.2f + Math.Min(speed * 0.1f, 0.8f);
				Color ghost_color = game.AdjustBrightness(this.color, 0.5f);
				game.particle_manager[(int)ParticleType.PLAYER1_FILL + player_num].CreateShipGhost(position, rotation, ghost_color, ghost_color, scale, 0.12f * ghost_alpha, 0.18f * ghost_alpha, 0.3f, 0.3f);
			}
			if (flipping)
			{
				if (flipped)
				{
					if (movement.Y <= 0f)
					{
						flipping = false;
						Vector2 wing_offset = Vector2.UnitX * 15f + Vector2.UnitY * 22f;
						game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 10f, 15, MathHelper.Pi / 2f, 3f, 15f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.9f);
						wing_offset = Vector2.UnitX * -15f + Vector2.UnitY * 22f;
						game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 10f, 15, CrossfireGame.DEGREES_270, 3f, 15f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.9f);
						PlayShake(VibrationType.PLAYER_WARP, 1f, replace: true);
					}
					else
					{
						Vector2 wing_offset = Vector2.UnitX * 15f + Vector2.UnitY * 22f;
						game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 20f, 5, MathHelper.Pi / 2f, 3f, 12f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.72f);
						wing_offset = Vector2.UnitX * -15f + Vector2.UnitY * 22f;
						game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 20f, 5, CrossfireGame.DEGREES_270, 3f, 12f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.72f);
						PlayShake(VibrationType.PLAYER_WARP, 0.6f, replace: true);
					}
				}
				else if (movement.Y >= 0f)
				{
					flipping = false;
					Vector2 wing_offset = Vector2.UnitX * 15f - Vector2.UnitY * 22f;
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 10f, 15, MathHelper.Pi / 2f, 3f, 15f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.9f);
					wing_offset = Vector2.UnitX * -15f - Vector2.UnitY * 22f;
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 10f, 15, CrossfireGame.DEGREES_270, 3f, 15f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.9f);
					PlayShake(VibrationType.PLAYER_WARP, 1f, replace: true);
				}
				else
				{
					Vector2 wing_offset = Vector2.UnitX * 15f - Vector2.UnitY * 22f;
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 20f, 5, MathHelper.Pi / 2f, 3f, 12f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.72f);
					wing_offset = Vector2.UnitX * -15f - Vector2.UnitY * 22f;
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position + wing_offset, 15f, 20f, 5, CrossfireGame.DEGREES_270, 3f, 12f, color2, color3, -0.02f, -0.012f, 0.3f, 0.5f, 0.72f);
					PlayShake(VibrationType.PLAYER_WARP, 0.6f, replace: true);
				}
			}
			if (power_active)
			{
				game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.003f, 0.25f, 1f, 1.5f);
			}
		}

		/// <summary>
		/// Keeps the ship on its edge. When not warping it is pinned to the bottom edge, or the top
		/// edge if flipped, with no vertical movement. During a warp, crossing the edge it is
		/// heading for ends the warp, sets the landing rotation, lets it fire and warp again after
		/// 12 frames, boosts attraction and clears projectiles within 45 units. The 0.1 tolerance
		/// keeps a ship resting on an edge from being treated as landing.
		/// </summary>
		public void PlayerConstraints()
		{
			if (!warping)
			{
				movement.Y = 0f;
				if (flipped)
				{
					position.Y = CrossfireGame.ARENA_TOP + size;
				}
				else
				{
					position.Y = CrossfireGame.ARENA_BOTTOM - size;
				}
			}
			else if (position.Y < CrossfireGame.ARENA_TOP + size - 0.1f)
			{
				position.Y = CrossfireGame.ARENA_TOP + size;
				if (flipped)
				{
					warping = false;
					rotation = (float)Math.PI;
					game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.01f, 0.3f, 1.5f, 1.5f);
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 18f, 40f, 15, 0f, 1f, 7f, color2, color3, -0.02f, -0.012f, 0.3f, 0.7f, 0.9f);
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 18f, 40f, 15, (float)Math.PI, 1f, 7f, color2, color3, -0.02f, -0.012f, 0.3f, 0.7f, 0.9f);
					game.particle_manager[(int)ParticleType.GRADIENT].CreateSpreadGradient(position, 5f, 50f, 30, 0f, 0f, 2f, color2, color3, -0.03f, -0.02f, 0.35f, 0.6f, 1f);
					game.audio.PlayCue("warp_hit");
					game.camera.PlayShake(CameraShakeType.PLAYER_HIT, 1f, replace: false);
					PlayShake(VibrationType.PLAYER_WARP_HIT, 1f, replace: true);
					attraction = 10f * attraction_upgrade[upgrade[10]];
					refire = 12;
					warp_refire = 12;
					game.projectile_manager.PlayerSplash(position, 45f);
				}
			}
			else if (position.Y > CrossfireGame.ARENA_BOTTOM - size + 0.1f)
			{
				position.Y = CrossfireGame.ARENA_BOTTOM - size;
				if (!flipped)
				{
					warping = false;
					rotation = 0f;
					game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.01f, 0.3f, 1.5f, 1.5f);
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 18f, 40f, 15, 0f, 1f, 7f, color2, color3, -0.02f, -0.012f, 0.3f, 0.7f, 0.9f);
					game.particle_manager[(int)ParticleType.STREAK].CreateDirectionalStreaks(position, 18f, 40f, 15, (float)Math.PI, 1f, 7f, color2, color3, -0.02f, -0.012f, 0.3f, 0.7f, 0.9f);
					game.particle_manager[(int)ParticleType.GRADIENT].CreateSpreadGradient(position, 5f, 50f, 30, 0f, 0f, 2f, color2, color3, -0.03f, -0.02f, 0.35f, 0.6f, 1f);
					game.audio.PlayCue("warp_hit");
					game.camera.PlayShake(CameraShakeType.PLAYER_HIT, 1f, replace: false);
					PlayShake(VibrationType.PLAYER_WARP_HIT, 1f, replace: true);
					attraction = 10f;
					refire = 12;
					warp_refire = 12;
					game.projectile_manager.PlayerSplash(position, 45f);
				}
			}
			// The horizontal clamp applies in every state; movement.X is zeroed only when the wall
			// is actually hit.
			bool hit_wall = false;
			float x = position.X;
			if (position.X < CrossfireGame.ARENA_LEFT + size + PLAYER_SIDE_BUFFER)
			{
				hit_wall = true;
				x = CrossfireGame.ARENA_LEFT + size + PLAYER_SIDE_BUFFER;
			}
			else if (position.X > CrossfireGame.ARENA_RIGHT - size - PLAYER_SIDE_BUFFER)
			{
				hit_wall = true;
				x = CrossfireGame.ARENA_RIGHT - size - PLAYER_SIDE_BUFFER;
			}
			if (hit_wall)
			{
				movement.X = 0f;
				position.X = x;
			}
		}

		/// <summary>
		/// Rebuilds speed and direction from movement, clamps speed to the warp or horizontal
		/// limit, then moves the ship. A NaN length zeroes the motion so one bad value can't spread
		/// into position.
		/// </summary>
		public void UpdateMotionPlayer()
		{
			speed = movement.Length();
			if (float.IsNaN(speed))
			{
				movement = Vector2.Zero;
				speed = 0f;
			}
			direction = movement;
			if (speed > 0f)
			{
				direction.X = movement.X / speed;
				direction.Y = movement.Y / speed;
			}
			else
			{
				direction.X = 0f;
				direction.Y = 0f;
			}
			// max_speed is chosen here every frame, so the limit follows the warp state.
			max_speed = (warping ? max_v_speed : max_h_speed);
			if (max_speed > 0f && speed > max_speed)
			{
				speed = max_speed;
			}
			if (speed < min_speed)
			{
				speed = min_speed;
			}
			movement.X = direction.X * speed;
			movement.Y = direction.Y * speed;
			position.X += movement.X;
			position.Y += movement.Y;
		}

		/// <summary>
		/// Hits outside live gameplay or with invincibility cheats are ignored. hit_count counts
		/// every other hit, including those absorbed by immunity frames.
		/// </summary>
		public void ApplyDamage()
		{
			if (game.sub_state != (int)GameSubState.GAMEPLAY || game.cheat_inv)
			{
				return;
			}
			game.hit_count++;
			if (damage_flash == 0)
			{
				health--;
				if (health <= 0)
				{
					Destroy();
				}
				else
				{
					DamageMe();
				}
			}
		}

		/// <summary>
		/// Eases 40% toward the target each frame: from rest toward 6, movement.X goes 2.4, then
		/// 3.84, then 4.70.
		/// </summary>
		public void SetMoveSpeed(float spd)
		{
			float target_speed = spd * max_h_speed;
			movement.X = movement.X * 0.6f + target_speed * 0.4f;
		}

		/// <summary>
		/// Reads the speed tables at the level in upgrade[1]; ProcessInput calls it every frame, so
		/// upgrade changes take effect at once.
		/// </summary>
		public void UpdateSpeed()
		{
			h_acceleration = MAX_H_SPEED[upgrade[1]] * 0.5f;
			v_acceleration = MAX_V_SPEED[upgrade[1]] * 0.2f;
			max_h_speed = MAX_H_SPEED[upgrade[1]];
			max_v_speed = MAX_V_SPEED[upgrade[1]];
		}

		/// <summary>
		/// Reads this player's controller: horizontal steering, firing, superfire, warp start and
		/// pause.
		/// </summary>
		public void ProcessInput()
		{
			Vector2 leftStick = input.Controllers[player_num].LeftStick;
			leftStick.Y = 0f;
			// Stick values under 0.25 count as centred; only then does the D-pad take over with
			// full deflection.
			if (Math.Abs(leftStick.X) < 0.25f)
			{
				leftStick.X = 0f;
			}
			if (leftStick.X == 0f)
			{
				if (input.Controllers[player_num].DPadRight > 0)
				{
					leftStick.X = 1f;
				}
				else if (input.Controllers[player_num].DPadLeft > 0)
				{
					leftStick.X = -1f;
				}
			}
			// Rescales the live stick range 0.25..1 onto 0..1: a stick at 0.625 gives 0.5, and the
			// speed passed on is 0.625 * 0.5 = 0.3125 of max_h_speed.
			float deflection = Math.Max(0f, (Math.Abs(leftStick.X) - 0.25f) / 0.75f);
			UpdateSpeed();
			if (warping)
			{
				AddMotion(leftStick * h_warp_acceleration * deflection);
				if (flipped)
				{
					AddMotion(Vector2.UnitY * (0f - v_acceleration));
				}
				else
				{
					AddMotion(Vector2.UnitY * v_acceleration);
				}
			}
			else
			{
				SetMoveSpeed(leftStick.X * deflection);
			}
			// Firing and warping both hold attraction at 5; only an idle grounded ship builds it
			// up, by one factor step per frame up to 50 times the factor (45 frames from 5 to 50
			// at factor 1).
			if (PressingFire())
			{
				if (!warping)
				{
					MaybeFire();
				}
				attraction = 5f;
			}
			else if (!warping)
			{
				float attract_factor = attraction_upgrade[upgrade[10]];
				attraction = Math.Min(attraction + 1f * attract_factor, 50f * attract_factor);
			}
			else
			{
				attraction = 5f;
			}
			// While superfire is held, BeginUsePower turns power on if there is ammo, and UsePower
			// fires every grounded frame. An empty meter pulses only on the first held frame.
			// Releasing the button resets the count and turns power off.
			if (PressingSuperFire())
			{
				superfire_count++;
				if (!power_active)
				{
					BeginUsePower();
				}
				if (power_active)
				{
					if (!warping)
					{
						UsePower();
						attraction = 5f;
					}
				}
				else if (superfire_count == 1)
				{
					OutOfAmmoPulse();
				}
			}
			else
			{
				superfire_count = 0;
				power_active = false;
			}
			// The pull effect grows with attraction: at 50 it spawns 1 + 4 = 5 streaks per frame.
			if (attraction > 6f)
			{
				int streak_count = 1 + (int)(attraction / 12f);
				game.particle_manager[(int)ParticleType.STREAK].CreateStreakWell(position, streak_count, attraction * 5f, attraction * 0.06f, attraction * 0.12f, color, color2, -0.02f, -0.015f, Vector2.UnitX * 0.3f + Vector2.UnitY * 0.4f, -0.5f);
			}
			// A warp needs a shoulder or trigger equal to 1, rather than just held, and a zero
			// warp_refire. It stops horizontal motion, switches flipped to the destination edge
			// and sets flipping for the wing effects; rotation stays on the old side's value until
			// PlayerConstraints sets it on landing.
			if (PressedWarp() && warp_refire == 0 && !warping)
			{
				warp_blocked = false;
				movement.X = 0f;
				warping = true;
				game.used_warp = true;
				rotation = (flipped ? ((float)Math.PI) : 0f);
				flipped = !flipped;
				flipping = true;
				game.enemy_manager.PlayerWarp(this);
				game.audio.PlayCue("warp_start");
			}
			warp_refire = Math.Max(0, warp_refire - 1);
			if (input.Controllers[player_num].ButtonStart == 1 && game.sub_state == (int)GameSubState.GAMEPLAY)
			{
				PlayShake(VibrationType.MENU_PRESS, 1f, replace: false);
				game.audio.PlayCue("ui_select");
				game.paused = true;
				game.pause_player = player_num;
			}
		}

		/// <summary>
		/// Normal controls fire with A; the other layout fires with either right trigger or right
		/// bumper. In that layout the same buttons also start warps through PressedWarp.
		/// </summary>
		public bool PressingFire()
		{
			if (normal_controls)
			{
				if (input.Controllers[player_num].ButtonA > 0)
				{
					return true;
				}
			}
			else if (input.Controllers[player_num].ButtonRT > 0 || input.Controllers[player_num].ButtonRB > 0)
			{
				return true;
			}
			return false;
		}

		public bool PressingSuperFire()
		{
			if (normal_controls)
			{
				if (input.Controllers[player_num].ButtonX > 0)
				{
					return true;
				}
			}
			else if (input.Controllers[player_num].ButtonLT > 0 || input.Controllers[player_num].ButtonLB > 0)
			{
				return true;
			}
			return false;
		}

		public bool PressedWarp()
		{
			if (input.Controllers[player_num].ButtonLB == 1 || input.Controllers[player_num].ButtonLT == 1 || input.Controllers[player_num].ButtonRB == 1 || input.Controllers[player_num].ButtonRT == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fires one missile per call from alternating sides 35 units off centre, with the sound
		/// only on the right-hand shot, then drains the meter at the efficiency level's rate.
		/// Reaching empty turns power off and pulses.
		/// </summary>
		public void UsePower()
		{
			float meter_drain = super_usage[upgrade[8]];
			Vector2 side_offset = Vector2.UnitX * 35f;
			if (power_alternate)
			{
				game.projectile_manager.CreateProjectile(position + side_offset, rotation, ProjectileType.PLAYER_MISSILE, player_num);
				game.audio.PlayCue("fire_super");
			}
			else
			{
				game.projectile_manager.CreateProjectile(position - side_offset, rotation, ProjectileType.PLAYER_MISSILE, player_num);
			}
			power_alternate = !power_alternate;
			game.camera.PlayShake(CameraShakeType.LASER, 0.1f, replace: true);
			orb_meter = Math.Max(0f, orb_meter - meter_drain);
			if (orb_meter <= 0f)
			{
				power_active = false;
				OutOfAmmoPulse();
			}
		}

		/// <summary>
		/// Adds ammo up to a full meter. The flash is 25 times the gain, so a 0.02 pickup adds 0.5,
		/// and the "AmmoPitch" audio filter follows the meter on a 0..100 scale.
		/// </summary>
		public void AddPower(float pow)
		{
			orb_meter = Math.Min(1f, orb_meter + pow);
			PlayShake(VibrationType.POWERUP_PICKUP, 0.5f, replace: false);
			meter_flash = Math.Min(1f, meter_flash + pow * 25f);
			game.audio.SetFilter("AmmoPitch", orb_meter * 100f);
		}

		/// <summary>
		/// Turns superfire on only if there is ammo, with a start burst and rumble; otherwise it
		/// makes sure power stays off.
		/// </summary>
		public void BeginUsePower()
		{
			if (orb_meter > 0f)
			{
				PlayShake(VibrationType.BLAST_WEAK, 1f, replace: false);
				game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 30, 2f, 4.5f, game.C_p0_1, game.C_p0_2, -0.02f, -0.015f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 15f);
				game.camera.PlayShake(CameraShakeType.PLAYER_HIT, 0.5f, replace: false);
				power_active = true;
			}
			else
			{
				power_active = false;
			}
		}

		/// <summary>
		/// Shows nothing while the ship is still fading in.
		/// </summary>
		public void OutOfAmmoPulse()
		{
			if (alpha > 0.99f)
			{
				game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 20, 2f, 2.5f, color3, color2, -0.02f, -0.015f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 25f);
				game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 20, 4f, 5f, color3, color2, -0.02f, -0.015f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 15f);
				game.particle_manager[(int)ParticleType.PLAYER1_OUTLINE + player_num].CreateShipGrowing(position, rotation, color2, color3, scale, 0.02f, 0.5f, 1.5f, 1.5f);
				PlayShake(VibrationType.PLAYER_DAMAGE, 0.25f, replace: false);
				game.audio.PlayCue("super_out");
			}
		}

		/// <summary>
		/// Fires a fan of 2 + upgrade[2] shots symmetric about the ship's centre: for 3 shots the
		/// slot factor is -1, 0, 1, placing shots 11 units apart. Spread is upgrade[5] * 6 / shots,
		/// so level 2 with 3 shots gives 4 and angles of -0.08, 0 and 0.08 radians. Flipped ships
		/// mirror the offsets.
		/// </summary>
		public void MaybeFire()
		{
			if (refire != 0)
			{
				return;
			}
			float spread;
			Vector2 muzzle_offset = Vector2.Zero;
			muzzle_offset.Y = (flipped ? 20f : (-20f));
			int shot_count = 2 + upgrade[2];
			spread = (float)upgrade[5] * 6f / (float)shot_count;
			for (int i = 0; i < shot_count; i++)
			{
				muzzle_offset.X = (0.5f + (float)shot_count * -0.5f + (float)i) * (flipped ? (-11f) : 11f);
				float radians = (0.5f + (float)shot_count * -0.5f + (float)i) * 0.02f * spread;
				game.projectile_manager.CreateProjectile(position + muzzle_offset, rotation + radians, ProjectileType.PLAYER_VULCAN, player_num);
			}
			// With Update decrementing before input, refire 9 - upgrade[4] is also the number of
			// frames between volleys while fire is held.
			refire = 9 - upgrade[4];
			game.audio.PlayCue("fire_normal");
		}

		/// <summary>
		/// These menu queries compare the button state to 1, the same test PressedWarp uses for a
		/// fresh press, unlike the held checks above, which use &gt; 0.
		/// </summary>
		public bool Unpause()
		{
			if (input.Controllers[player_num].ButtonStart == 1)
			{
				return true;
			}
			return false;
		}

		public void PauseVibration()
		{
			input.SetControllerVibration(player_num, 0f, 0f);
		}

		public bool Select()
		{
			if (input.Controllers[player_num].ButtonStart == 1 || input.Controllers[player_num].ButtonA == 1)
			{
				return true;
			}
			return false;
		}

		public bool EasySelect()
		{
			if (input.Controllers[player_num].ButtonX == 1)
			{
				return true;
			}
			return false;
		}

		public bool Deselect()
		{
			if (input.Controllers[player_num].ButtonBack == 1 || input.Controllers[player_num].ButtonB == 1)
			{
				return true;
			}
			return false;
		}

		public bool MenuUp()
		{
			if (input.Controllers[player_num].MenuUp == 1)
			{
				return true;
			}
			return false;
		}

		public bool MenuDown()
		{
			if (input.Controllers[player_num].MenuDown == 1)
			{
				return true;
			}
			return false;
		}

		public bool MenuHidden()
		{
			if (input.Controllers[player_num].ButtonY == 1)
			{
				return true;
			}
			return false;
		}
	}
}
