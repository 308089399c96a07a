/*
 * Defines one enemy in the playfield grid. The constructor leaves the instance dead, and Create
 * brings it to life as a given EnemyType, setting its textures, colours, hp, score, orb drops and
 * fire timers. Create also writes enemy_num into game.row_manager.row_enemy so other enemies and
 * managers can find it by cell. Each frame Update runs the fade and flip state machine, keeps
 * locked enemies on their grid cell, moves UFOs through MaybeMove and fires through MaybeFire.
 * ApplyDamage decides whether a hit lands, reflects or is shielded, and calls Destroy when hp
 * reaches zero. Sound cues are played only while shared game counters such as game.sound_spawn or
 * game.sound_hit are under a small limit, and each cue raises its counter.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace Crossfire
{
	public class Enemy:EntityBase
	{
		/// <summary>
		/// Index stored in row_manager.row_enemy and copied to entity_num. WarpReact indexes
		/// game.enemy_manager.enemy with values read from row_enemy, so this number must be the
		/// enemy's slot in that array.
		/// </summary>
		public int enemy_num;
		/// <summary>
		/// The four texture slots are set per type in Create. UFO1 and UFO2 never set
		/// texture_index3, so they keep the GRADIENT_BOX1 default.
		/// </summary>
		public int texture_index;
		public int texture_index2;
		public int texture_index3;
		public int texture_index4;
		/// <summary>
		/// Opacity from 0 to 1. It changes by 0.06 per frame, or 0.12 while flipping. Outside the
		/// help screen MaybeFire only runs once alpha is above 0.99, so a fading enemy does not
		/// shoot.
		/// </summary>
		public float alpha;
		public Color color;
		public Color color2;
		public Color color3;
		public Color color4;
		public Vector2 scale;
		/// <summary>
		/// Direction of the fade. True raises alpha toward 1; false waits out flip_delay and then
		/// lowers alpha toward 0.
		/// </summary>
		public bool fade_in;
		/// <summary>
		/// Delay in seconds, reduced by CrossfireGame.FRAMETIME each frame before a fade-out
		/// starts. RowFlip and FacePosition set it from row and column so a flip ripples across the
		/// grid.
		/// </summary>
		public float flip_delay;
		/// <summary>
		/// Hit highlight from 0 to 1. ApplyDamage adds dmg * 0.1, each shot raises it to at least
		/// 0.4, and Update lowers it by 0.025 per frame.
		/// </summary>
		public float flash;
		/// <summary>
		/// Phase added to game.pulse, derived from the column. Column 3 gives 3/12 of 2 *
		/// DEGREES_180, so neighbouring columns pulse slightly out of step.
		/// </summary>
		public float pulse_offset;
		public float pulse_out;
		public bool spawn_effects;
		public Vector2 spawn_position;
		/// <summary>
		/// Scales the particle counts and speeds of the death explosion. Destroy multiplies it by
		/// 0.75 when game.running_slow is set, and Create resets it per type.
		/// </summary>
		public float exp_modifier;
		public SpriteEffects sprite_flip;
		public EnemyType type;
		/// <summary>
		/// Added to the score in Destroy only when the enemy is locked and was not quick-destroyed.
		/// </summary>
		public int score_value;
		public float hp;
		/// <summary>
		/// Countdown to the next shot. MaybeFire lowers it each call by an amount scaled by
		/// row_manager.accelerator and fires when it reaches 0. Types whose case never reassigns
		/// it, such as REFLECTOR, stay at 0 and run their case every call.
		/// </summary>
		public float refire;
		/// <summary>
		/// Meaning depends on the type. For BURNER and MEGABURNER it is the seconds left in a flame
		/// burst (lowered by FRAMETIME). For MEGABOMBER it is the shots left in a burst (lowered by
		/// 1). For MEGABLOCKER it is a value lowered by 1/30 per shot frame and set back to 1 by
		/// WarpReact.
		/// </summary>
		public float fire_time;
		public int stage;
		/// <summary>
		/// Facing. False sets rotation to DEGREES_180 and true sets it to 0. Most muzzle offsets
		/// flip sign with it, for example +45 or -45 on Y for MEGADRONE.
		/// </summary>
		public bool flipped;
		/// <summary>
		/// A flip is in progress: alpha fades out and, when it reaches 0, Update toggles flipped
		/// and clears this flag.
		/// </summary>
		public bool flipping;
		/// <summary>
		/// Accumulator used by RowFlip for BLASTER and MEGABURNER. A flip triggers when it reaches
		/// 0.75.
		/// </summary>
		public float flip_counter;
		public bool h_flip;
		/// <summary>
		/// Locked enemies sit on a grid cell whose position row_manager recomputes every frame.
		/// Only locked enemies award score and kill streak when destroyed. UFOs are created
		/// unlocked and move with MaybeMove instead.
		/// </summary>
		public bool locked;
		/// <summary>
		/// When set, ApplyDamage sends hits on the facing side back as enemy projectiles instead of
		/// absorbing them.
		/// </summary>
		public bool reflector;
		/// <summary>
		/// Blocks damage from attacks whose flip_attack equals flipped. A penetrating hit still
		/// lands.
		/// </summary>
		public bool shield;
		/// <summary>
		/// Number of orbs dropped on a non-quick death. One orb drops at the position; more are
		/// placed in a ring.
		/// </summary>
		public int orb_count;
		/// <summary>
		/// While set, only hits with penetrating &gt; 0 deal damage, scaled by antishield. It also
		/// drives super_fade for every type except SUPERVISOR.
		/// </summary>
		public bool super;
		/// <summary>
		/// Mega enemies fill a 2x2 block of grid cells and are drawn 29 pixels right and down from
		/// their top-left cell.
		/// </summary>
		public bool mega;
		/// <summary>
		/// Blend amount from 0 to 1. It rises 0.05 per frame while super (20 frames to full) and
		/// falls 0.03 per frame otherwise (about 34 frames).
		/// </summary>
		public float super_fade;
		public int row;
		public int column;
		/// <summary>
		/// Scratch list of free columns that WarpReact fills. Its 12 entries match the 12 columns
		/// it scans.
		/// </summary>
		public int[] dest_col;
		/// <summary>
		/// Second shot timer, used only by MEGASHIELD so its bullets run on their own schedule
		/// while refire stays at 0.
		/// </summary>
		public float refire2;
		/// <summary>
		/// General toggle reused per type. It alternates muzzles and spark effects, decides the
		/// SPREAD volley gap, and in ApplyDamage alternates reflect and spark effects. For MINE and
		/// MEGABLOCKER it carries the killing hit's flip_attack into Destroy.
		/// </summary>
		public bool alternate;
		/// <summary>
		/// Damage multiplier for super enemies, indexed by penetrating. Penetrating 2 gives 0.5, so
		/// a 10-damage hit does 5. Index 0 is never used, because a super enemy only reaches that
		/// lookup when penetrating &gt; 0.
		/// </summary>
		public float[] antishield;

		/// <summary>
		/// The instance starts dead, and nothing else is set until Create. dest_col starts as the
		/// 12 column numbers and is overwritten by WarpReact.
		/// </summary>
		public Enemy (CrossfireGame g)
		{
			dest_col = new int[] {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11};
			alternate = true;
			antishield = new float[] {0f, 0.2f, 0.5f, 1f, 1.8f};
			base.game = g;
			alive = false;
		}

		/// <summary>
		/// Sets the enemy up as type t at pixel position p and grid cell (r, c). Shared defaults
		/// come first, then the switch overrides them per type, then the enemy claims its grid
		/// cells and plays its spawn effects. Types the switch does not list keep the defaults.
		/// </summary>
		public void Create (Vector2 p, int e_num, EnemyType t, int r, int c)
		{
			enemy_num = e_num;
			entity_num = enemy_num;
			spawn_position = p;
			position = p;
			sprite_flip = SpriteEffects.None;
			// Starting at 0 with fade_in set makes every spawn fade in over about 17 frames at
			// 0.06 per frame.
			alpha = 0.0f;
			type = t;
			direction = Vector2.Zero;
			movement = Vector2.Zero;
			speed = 0.0f;
			fade_in = true;
			// Matches flipped = false, so a new enemy faces the same way Update would set.
			rotation = CrossfireGame.DEGREES_180;
			flash = 0.0f;
			pulse_offset = c / 12f * (2f * CrossfireGame.DEGREES_180);
			pulse_out = 0.0f;
			scale.X = 0.3f;
			scale.Y = 0.3f;
			max_speed = 9f;
			size = 27f;
			score_value = 100;
			fire_time = 0.0f;
			locked = true;
			flip_delay = 0.0f;
			flip_counter = 0.0f;
			flipped = false;
			h_flip = false;
			reflector = false;
			shield = false;
			flipping = false;
			super = false;
			mega = false;
			super_fade = 0.0f;
			// Default drop count, kept by types that do not set their own.
			orb_count = 2;
			exp_modifier = 1f;
			// Default glow and normal textures, used by the UFOs, which do not override slot 3.
			texture_index3 = (int)TextureList.GRADIENT_BOX1;
			texture_index4 = (int)TextureList.GRADIENT_BOX1;
			stage = 0;
			alive = true;
			// Set true here and not changed before the spawn-effect check below, so in this method
			// only the help-screen state can skip those effects.
			spawn_effects = true;
			row = r;
			column = c;
			switch (type)
			{
				// DRONE starts with refire between 50 and 250, so drones in a new wave do not all
				// shoot on the same frame.
				case EnemyType.DRONE:
				{
					texture_index = (int)TextureList.DRONE;
					texture_index2 = (int)TextureList.DRONE_OUTLINE;
					texture_index3 = (int)TextureList.DRONE_GLOW;
					texture_index4 = (int)TextureList.DRONE_NORMAL;
					scale.X = 0.4f;
					scale.Y = 0.4f;
					color = game.EnemyColor0Alt (0f);
					color2 = game.EnemyColor1Alt (0.3f);
					color3 = game.EnemyColor2Alt (0.65f);
					color4 = game.EnemyColor3Alt (1f);
					refire = game.RandomRange (50f, 250f);
					hp = 40f;
					orb_count = 1;
					break;
				}
				case EnemyType.BLASTER:
				{
					texture_index = (int)TextureList.BLASTER;
					texture_index2 = (int)TextureList.BLASTER_OUTLINE;
					texture_index3 = (int)TextureList.BLASTER_GLOW;
					texture_index4 = (int)TextureList.BLASTER_NORMAL;
					scale.X = 0.42f;
					scale.Y = 0.42f;
					color = game.EnemyColor0 (0.25f);
					color2 = game.EnemyColor1 (0.45f);
					color3 = game.EnemyColor2 (0.65f);
					color4 = game.EnemyColor3 (0.85f);
					refire = game.RandomRange (50f, 200f);
					score_value = 200;
					hp = 80f;
					exp_modifier = 1.5f;
					break;
				}
				case EnemyType.WARPER:
				{
					texture_index = (int)TextureList.WARPER;
					texture_index2 = (int)TextureList.WARPER_OUTLINE;
					texture_index3 = (int)TextureList.WARPER_GLOW;
					texture_index4 = (int)TextureList.WARPER_NORMAL;
					scale.X = 0.4f;
					scale.Y = 0.4f;
					color = game.EnemyColor1Alt (0.5f);
					color2 = game.EnemyColor2Alt (0.7f);
					color3 = game.EnemyColor3Alt (0.5f);
					color4 = game.EnemyColor3Alt (0.3f);
					refire = game.RandomRange (50f, 350f);
					score_value = 300;
					hp = 65f;
					exp_modifier = 1.25f;
					break;
				}
				case EnemyType.REFLECTOR:
				{
					texture_index = (int)TextureList.REFLECTOR;
					texture_index2 = (int)TextureList.REFLECTOR_OUTLINE;
					texture_index3 = (int)TextureList.REFLECTOR_GLOW;
					texture_index4 = (int)TextureList.REFLECTOR_NORMAL;
					scale.X = 0.42f;
					scale.Y = 0.42f;
					color = game.EnemyColor0 (0.7f);
					color2 = game.EnemyColor1 (0.8f);
					color3 = game.EnemyColor2 (0.85f);
					color4 = game.EnemyColor3 (0.9f);
					flipped = false;
					// A refire of 1.0 reaches 0 after one MaybeFire call at accelerator 1 or more.
					// The REFLECTOR case never resets it, so the glint branch then runs every
					// call.
					refire = 1.0f;
					score_value = 200;
					hp = 100f;
					reflector = true;
					shield = true;
					exp_modifier = 1.75f;
					orb_count = 2;
					break;
				}
				case EnemyType.BURNER:
				{
					texture_index = (int)TextureList.BURNER;
					texture_index2 = (int)TextureList.BURNER_OUTLINE;
					texture_index3 = (int)TextureList.BURNER_GLOW;
					texture_index4 = (int)TextureList.BURNER_NORMAL;
					scale.X = 0.42f;
					scale.Y = 0.42f;
					color = game.EnemyColor0 (0.8f);
					color2 = game.EnemyColor1 (0.6f);
					color3 = game.EnemyColor2 (0.4f);
					color4 = game.EnemyColor3 (0.2f);
					flipped = false;
					hp = 55f;
					exp_modifier = 1.75f;
					score_value = 300;
					orb_count = 2;
					refire = game.RandomRange (50f, 100f);
					// fire_time of 1 means the first flame burst lasts one second of FRAMETIME
					// steps once refire runs out.
					fire_time = 1f;
					break;
				}
				case EnemyType.MEGAREFLECTOR:
				{
					texture_index = (int)TextureList.MEGAREFLECTOR;
					texture_index2 = (int)TextureList.MEGAREFLECTOR_OUTLINE;
					texture_index3 = (int)TextureList.MEGAREFLECTOR_GLOW;
					texture_index4 = (int)TextureList.MEGAREFLECTOR_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.EnemyColor0 (0.7f);
					color2 = game.EnemyColor1 (0.8f);
					color3 = game.EnemyColor2 (0.85f);
					color4 = game.EnemyColor3 (0.9f);
					refire = 1.0f;
					score_value = 2000;
					hp = 600f;
					reflector = true;
					shield = true;
					mega = true;
					exp_modifier = 1.75f;
					orb_count = 6;
					break;
				}
				 case EnemyType.MEGABURNER:
				{
					texture_index = (int)TextureList.MEGABURNER;
					texture_index2 = (int)TextureList.MEGABURNER_OUTLINE;
					texture_index3 = (int)TextureList.MEGABURNER_GLOW;
					texture_index4 = (int)TextureList.MEGABURNER_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.EnemyColor0 (0.5f);
					color2 = game.EnemyColor1 (0.7f);
					color3 = game.EnemyColor2 (0.3f);
					color4 = game.EnemyColor3 (0.5f);
					mega = true;
					hp = 700f;
					exp_modifier = 1.5f;
					score_value = 1500;
					orb_count = 6;
					refire = game.RandomRange (50f, 150f);
					fire_time = 1f;
					break;
				}
				case EnemyType.MEGADRONE:
				{
					texture_index = (int)TextureList.MEGADRONE;
					texture_index2 = (int)TextureList.MEGADRONE_OUTLINE;
					texture_index3 = (int)TextureList.MEGADRONE_GLOW;
					texture_index4 = (int)TextureList.MEGADRONE_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.EnemyColor0 (0.5f);
					color2 = game.EnemyColor1 (0.65f);
					color3 = game.EnemyColor2 (0.85f);
					color4 = game.EnemyColor3 (1f);
					// This refire is overwritten further down by a second random draw in the 50 to
					// 100 range.
					refire = game.RandomRange (50f, 250f);
					exp_modifier = 1.5f;
					score_value = 1000;
					mega = true;
					hp = 550f;
					orb_count = 5;
					// This is the refire value that takes effect for MEGADRONE.
					refire = game.RandomRange (50f, 100f);
					break;
				}
				 case EnemyType.MEGASHIELD:
				{
					texture_index = (int)TextureList.MEGASHIELD;
					texture_index2 = (int)TextureList.MEGASHIELD_OUTLINE;
					texture_index3 = (int)TextureList.MEGASHIELD_GLOW;
					texture_index4 = (int)TextureList.MEGASHIELD_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.C_super_color0;
					color2 = game.C_super_color1;
					color3 = game.C_super_color2;
					color4 = game.C_super_color3;
					flipped = false;
					mega = true;
					hp = 850f;
					score_value = 1200;
					exp_modifier = 1.25f;
					orb_count = 6;
					refire = 1.0f;
					break;
				}
				 case EnemyType.SUPERVISOR:
				{
					texture_index = (int)TextureList.SUPERVISOR;
					texture_index2 = (int)TextureList.SUPERVISOR_OUTLINE;
					texture_index3 = (int)TextureList.SUPERVISOR_OUTLINE;
					texture_index4 = (int)TextureList.SUPERVISOR_NORMAL;
					scale.X = 0.42f;
					scale.Y = 0.42f;
					color = game.C_super_color0;
					color2 = game.C_super_color1;
					color3 = game.C_super_color2;
					color4 = game.C_super_color3;
					flipped = false;
					hp = 70f;
					score_value = 300;
					exp_modifier = 2f;
					orb_count = 2;
					refire = 1.0f;
					break;
				}
				case EnemyType.MINE:
				{
					texture_index = (int)TextureList.MINE;
					texture_index2 = (int)TextureList.MINE_OUTLINE;
					texture_index3 = (int)TextureList.MINE_GLOW;
					texture_index4 = (int)TextureList.MINE_NORMAL;
					scale.X = 0.4f;
					scale.Y = 0.4f;
					color = game.EnemyColor0 (1f);
					color2 = game.EnemyColor1 (1f);
					color3 = game.EnemyColor2 (0.5f);
					color4 = game.EnemyColor3 (0.5f);
					flipped = false;
					hp = 70f;
					score_value = 200;
					exp_modifier = 2f;
					orb_count = 2;
					break;
				}
				case EnemyType.SPREAD:
				{
					texture_index = (int)TextureList.SPREAD;
					texture_index2 = (int)TextureList.SPREAD_OUTLINE;
					texture_index3 = (int)TextureList.SPREAD_GLOW;
					texture_index4 = (int)TextureList.SPREAD_NORMAL;
					scale.X = 0.42f;
					scale.Y = 0.42f;
					color = game.EnemyColor0Alt (1f);
					color2 = game.EnemyColor1Alt (0.9f);
					color3 = game.EnemyColor2Alt (0.8f);
					color4 = game.EnemyColor3Alt (0.9f);
					flipped = false;
					hp = 90f;
					score_value = 500;
					exp_modifier = 1.75f;
					orb_count = 2;
					refire = game.RandomRange (50f, 300f);
					// SPREAD starts with alternate false, so its first volley is followed by a
					// short 20 to 30 gap and the second by a long 300 to 450 gap.
					alternate = false;
					break;
				}
				 case EnemyType.MEGABLOCKER:
				{
					texture_index = (int)TextureList.MEGABLOCKER;
					texture_index2 = (int)TextureList.MEGABLOCKER_OUTLINE;
					texture_index3 = (int)TextureList.MEGABLOCKER_GLOW;
					texture_index4 = (int)TextureList.MEGABLOCKER_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.EnemyColor0Alt (0.25f);
					color2 = game.EnemyColor1Alt (0.45f);
					color3 = game.EnemyColor2Alt (0.7f);
					color4 = game.EnemyColor3Alt (1f);
					refire = game.RandomRange (50f, 250f);
					exp_modifier = 1.5f;
					score_value = 800;
					mega = true;
					hp = 1000f;
					orb_count = 6;
					// The later refire = 1.0 replaces the random draw above, so MEGABLOCKER
					// reaches its MaybeFire case almost at once. That case never resets refire, so
					// it keeps running.
					refire = 1.0f;
					break;
				}
				 case EnemyType.MEGASPINNER:
				{
					texture_index = (int)TextureList.MEGASPINNER;
					texture_index2 = (int)TextureList.MEGASPINNER_OUTLINE;
					texture_index3 = (int)TextureList.MEGASPINNER_GLOW;
					texture_index4 = (int)TextureList.MEGASPINNER_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.EnemyColor1Alt (1f);
					color2 = game.EnemyColor2Alt (1f);
					color3 = game.EnemyColor3Alt (1f);
					color4 = game.EnemyColor3Alt (1f);
					exp_modifier = 1.5f;
					score_value = 2500;
					mega = true;
					hp = 600f;
					orb_count = 8;
					refire = game.RandomRange (20f, 40f);
					break;
				}
				 case EnemyType.MEGABOMBER:
				{
					texture_index = (int)TextureList.MEGABOMBER;
					texture_index2 = (int)TextureList.MEGABOMBER_OUTLINE;
					texture_index3 = (int)TextureList.MEGABOMBER_GLOW;
					texture_index4 = (int)TextureList.MEGABOMBER_NORMAL;
					scale.X = 0.8f;
					scale.Y = 0.8f;
					size = 54f;
					color = game.EnemyColor0 (0f);
					color2 = game.EnemyColor1 (0f);
					color3 = game.EnemyColor2 (0f);
					color4 = game.EnemyColor3 (0f);
					refire = game.RandomRange (50f, 80f);
					exp_modifier = 1.5f;
					score_value = 1500;
					mega = true;
					hp = 800f;
					orb_count = 6;
					fire_time = 0f;
					// After these lines MEGABOMBER waits 25 to 50 ticks and then fires a first
					// burst of 6 to 12 shots, counted down in fire_time.
					refire = game.RandomRange (25f, 50f);
					fire_time = game.RandomRange (6f, 12f);
					break;
				}
				case EnemyType.UFO1:
				{
					texture_index = (int)TextureList.UFO1;
					texture_index2 = (int)TextureList.UFO1_OUTLINE;
					texture_index4 = (int)TextureList.UFO1_NORMAL;
					scale.X = 0.6f;
					scale.Y = 0.6f;
					color = game.EnemyColor1 (0.25f);
					color2 = game.EnemyColor2 (0.2f);
					color3 = game.EnemyColor3 (0.1f);
					flipped = false;
					// UFO hp grows with player 0's upgrade_points: 4 points give 25 + 20 = 45 hp
					// here, and 50 + 20 = 70 for UFO2.
					hp = (25f + (5f * game.player_manager.player[0].upgrade_points));
					score_value = 0;
					exp_modifier = 2.5f;
					orb_count = 0;
					size = 30f;
					locked = false;
					// A UFO spawned left of screen centre travels right and one spawned on the
					// right travels left. Turbo mode raises 7 to 9.8 pixels per step.
					if (position.X < CrossfireGame.SCREEN_CENTER.X)
					{
						movement.X = (7f * (game.turbo_mode ? 1.4f : 1.0f));
						flipped = false;
					}
					else
					{
						movement.X = (-7f * (game.turbo_mode ? 1.4f : 1.0f));
						flipped = true;
					}
					refire = game.RandomRange (10f, 20f);
					break;
				}
				case EnemyType.UFO2:
				{
					texture_index = (int)TextureList.UFO2;
					texture_index2 = (int)TextureList.UFO2_OUTLINE;
					texture_index4 = (int)TextureList.UFO2_NORMAL;
					scale.X = 0.6f;
					scale.Y = 0.6f;
					color = game.EnemyColor1 (0.7f);
					color2 = game.EnemyColor2 (0.85f);
					color3 = game.EnemyColor3 (0.85f);
					// UFO2 sets flipped the other way from UFO1 and shoots at rotation +
					// DEGREES_180 while UFO1 shoots at rotation. For the same entry side both
					// therefore fire along the same angle.
					flipped = false;
					hp = (50f + (5f * game.player_manager.player[0].upgrade_points));
					score_value = 0;
					exp_modifier = 2.5f;
					orb_count = 0;
					size = 30f;
					locked = false;
					if (position.X < CrossfireGame.SCREEN_CENTER.X)
					{
						movement.X = (6f * (game.turbo_mode ? 1.4f : 1.0f));
						flipped = true;
					}
					else
					{
						movement.X = (-6f * (game.turbo_mode ? 1.4f : 1.0f));
						flipped = false;
					}
					refire = game.RandomRange (10f, 20f);
					break;
				}
			}
			// UFOs take no grid cell. Every other type writes its enemy_num into row_enemy, and a
			// mega also claims the cells to the right, below and below-right, so row + 1 and
			// column + 1 must be valid indices for megas.
			if ((type != EnemyType.UFO1) && (type != EnemyType.UFO2))
			{
				game.row_manager.row_enemy [row, column] = enemy_num;
				if (mega)
				{
					game.row_manager.row_enemy [(row + 1), column] = enemy_num;
					game.row_manager.row_enemy [(row + 1), (column + 1)] = enemy_num;
					game.row_manager.row_enemy [row, (column + 1)] = enemy_num;
				}
			}
			if ((spawn_effects) && (game.game_state != GameState.GS_HELP))
			{
				if (mega)
				{
					// Moves the mega from its top-left cell to the centre of its 2x2 block. Update
					// applies the same 29-pixel offset each frame while locked.
					position += (Vector2.One * 29f);
					game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (position, 40f, 10f, 10, CrossfireGame.DEGREES_90, 0.5f, 2.5f, color2, color3, -0.025f, -0.02f, 0.3f, 0.8f, 1.1f);
					// The cue plays only while game.sound_mega_spawn is below 1. Raising it keeps
					// other megas spawning while it stays at 1 or more from stacking the same cue.
					if (game.sound_mega_spawn < 1)
					{
						game.sound_mega_spawn++;
						game.audio.PlayCue ("enemy_spawn");
					}
					// Red waves give megas 50% more hp, so a MEGADRONE goes from 550 to 825. This
					// only happens on the spawn-effect path, so not on the help screen.
					if (game.RedWave ())
					{
						hp *= 1.5f;
					}
				}
				else
				{
					game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (position, 20f, 5f, 10, CrossfireGame.DEGREES_90, 0f, 1.5f, color2, color3, -0.02f, -0.015f, 0.3f, 0.6f, 0.9f);
					if ((type == EnemyType.UFO1) || (type == EnemyType.UFO2))
					{
						game.audio.PlayCue ("enemy_spawn_ufo");
					}
					else
					{
						if (game.sound_spawn < 1)
						{
							game.sound_spawn++;
							game.audio.PlayCue ("enemy_spawn");
						}
					}
				}
			}
		}

		/// <summary>
		/// Kills the enemy once. The alive check makes repeat calls do nothing, so num_enemies is
		/// only decremented once. With quick set, the kill awards nothing and only shows a small
		/// burst; otherwise it counts as a kill, plays a death cue chosen by type, pays score and
		/// orbs, spawns explosions and runs death attacks.
		/// </summary>
		public void Destroy (bool quick)
		{
			if (alive)
			{
				alive = false;
				game.enemy_manager.num_enemies--;
				// Frees only the cell at (row, column). A negative row or column skips the grid
				// write.
				if ((row > -1) && (column > -1))
				{
					game.row_manager.row_enemy [row, column] = -1;
				}
				if (!quick)
				{
					game.total_kills++;
					game.FlashScore ();
					if ((type == EnemyType.UFO1) || (type == EnemyType.UFO2))
					{
						game.audio.PlayCue ("enemy_destroy_ufo");
					}
					else
					{
						if (type == EnemyType.SUPERVISOR)
						{
							game.audio.PlayCue ("enemy_destroy_shield");
						}
						else
						{
							if (type == EnemyType.MINE)
							{
								game.audio.PlayCue ("enemy_destroy_bomb");
							}
							else
							{
								if (type == EnemyType.MEGASHIELD)
								{
									game.audio.PlayCue ("enemy_die_shield_large");
								}
								else
								{
									if (type == EnemyType.MEGABLOCKER)
									{
										game.audio.PlayCue ("enemy_die_blocker_large");
									}
									else
									{
										if (mega)
										{
											game.audio.PlayCue ("enemy_die_large");
										}
										else
										{
											game.audio.PlayCue ("enemy_destroy");
										}
									}
								}
							}
						}
					}
					// UFOs are unlocked, so they never add score or kill streak here; their
					// score_value is 0 anyway.
					if (locked)
					{
						game.AddKillStreak ();
						game.AddScore (score_value);
					}
					if (orb_count == 1)
					{
						game.item_manager.CreateItem (position, ItemType.ORB, -1, -1);
					}
					else
					{
						// Places orbs evenly on a 10-pixel circle starting at a random angle. With
						// orb_count 6 they are 2π/6, or 60 degrees, apart.
						if (orb_count > 1)
						{
							Vector2 orb_pos = Vector2.Zero;
							float start_angle = game.RandomRange (0f, CrossfireGame.DEGREES_360);
							int i = 0;
							while (i < orb_count)
							{
								orb_pos = (10f * game.AngleToVector ((start_angle + (i * (2f * MathHelper.Pi / orb_count)))));
								game.item_manager.CreateItem (position + orb_pos, ItemType.ORB, -1, -1);
								i++;
							}
						}
					}
					// This changes the stored exp_modifier, which only lasts until the next Create
					// resets it.
					if (game.running_slow)
					{
						exp_modifier *= 0.75f;
					}
					if (mega)
					{
						game.particle_manager [(int)ParticleType.GRADIENT].CreateGradientDebris (position, (int)(30f * exp_modifier), 0.5f * exp_modifier, 0.8f * exp_modifier, color3, color2, -0.005f, -0.003f, 0.3f, 0.2f, 0.3f, -0.001f, 0.001f, 35f);
						game.particle_manager [(int)ParticleType.GRADIENT].CreateGradientDebris (position, (int)(40f * exp_modifier), 3.5f, 4.5f, color3, color2, -0.005f, -0.003f, 0.3f, 0.2f, 0.3f, -0.001f, 0.001f, 45f);
						game.particle_manager [(int)ParticleType.DOT].CreateDotExplosion (position, (int)(50f * exp_modifier), 0.5f * exp_modifier, 1.5f * exp_modifier, color4, color3, -0.012f, -0.01f);
						game.particle_manager [(int)ParticleType.STREAK].CreateStreakExplosion (position, (int)(70f * exp_modifier), 7f, 9f, color3, color2, -0.012f, -0.01f, (((Vector2.UnitX * 0.25f) + (Vector2.UnitY * 0.4f))));
						game.particle_manager [(int)ParticleType.STREAK].CreateDirectionalStreaks (position, 30f, 40f, (int)(30f * exp_modifier), CrossfireGame.DEGREES_90, 2f, 14f, color2, color4, -0.015f, -0.012f, 0.3f, 0.6f, 0.9f);
						game.particle_manager [(int)ParticleType.STREAK].CreateDirectionalStreaks (position, 30f, 40f, (int)(30f * exp_modifier), (CrossfireGame.DEGREES_180 + CrossfireGame.DEGREES_90), 2f, 14f, color2, color4, -0.015f, -0.012f, 0.3f, 0.6f, 0.9f);
						game.player_manager.ExplosionShake (position, 1f);
						game.camera.PlayShake (CameraShakeType.ENEMY_DESTROY, 1f, false);
					}
					else
					{
						game.particle_manager [(int)ParticleType.STREAK].CreateStreakExplosion (position, (game.running_slow ? 30 : 40), 3f, 5f, color3, color2, -0.01f, -0.007f, (((Vector2.UnitX * 0.3f) + (Vector2.UnitY * 0.3f))));
						game.particle_manager [(int)ParticleType.GRADIENT].CreateGradientDebris (position, (int)(20f * exp_modifier), 0.8f * exp_modifier, 1.2f * exp_modifier, color3, color2, -0.005f, -0.003f, 0.3f, 0.2f, 0.3f, -0.001f, 0.001f, 5f);
						game.particle_manager [(int)ParticleType.DOT].CreateDotExplosion (position, (int)(30f * exp_modifier), 0.3f * exp_modifier, 0.7f * exp_modifier, color4, color3, -0.015f, -0.012f);
						game.particle_manager [(int)ParticleType.STREAK].CreateDirectionalStreaks (position, 10f, 20f, (int)(10f * exp_modifier), CrossfireGame.DEGREES_90, 2f, 10f, color2, color4, -0.02f, -0.012f, 0.3f, 0.5f, 0.8f);
						game.particle_manager [(int)ParticleType.STREAK].CreateDirectionalStreaks (position, 10f, 20f, (int)(10f * exp_modifier), (CrossfireGame.DEGREES_180 + CrossfireGame.DEGREES_90), 2f, 10f, color2, color4, -0.02f, -0.012f, 0.3f, 0.5f, 0.8f);
					}
					// A dying MINE fires 7 shots 2π/16 (22.5 degrees) apart, fanning across 135
					// degrees. The fan starts at a random 0 to 45 degree angle moved by +90 or -90
					// degrees, depending on alternate, which ApplyDamage set from the killing
					// hit's flip_attack.
					if (type == EnemyType.MINE)
					{
						float angle = game.RandomRange (0f, CrossfireGame.DEGREES_45);
						if (!alternate)
						{
							angle += CrossfireGame.DEGREES_90;
						}
						else
						{
							angle -= CrossfireGame.DEGREES_90;
						}
						int i = 0;
						while (i < 7)
						{
							game.projectile_manager.CreateEnemyProjectile (position, angle + (i * (2f * MathHelper.Pi / 16f)), true, 3.5f, color3, color2, -0.05f);
							i++;
						}
					}
					else
					{
						// MEGABLOCKER fires the same 7-step fan twice per step, at speeds 3 and 5,
						// each shot jittered by up to ±0.2 radians, for 14 projectiles.
						if (type == EnemyType.MEGABLOCKER)
						{
							float angle = game.RandomRange (0f, CrossfireGame.DEGREES_45);
							if (!alternate)
							{
								angle += CrossfireGame.DEGREES_90;
							}
							else
							{
								angle -= CrossfireGame.DEGREES_90;
							}
							int i = 0;
							while (i < 7)
							{
								game.projectile_manager.CreateEnemyProjectile (position, angle + (i * (2f * MathHelper.Pi / 16f)) + game.RandomRange (-0.2f, 0.2f), true, 3f, color3, color2, -0.05f);
								game.projectile_manager.CreateEnemyProjectile (position, angle + (i * (2f * MathHelper.Pi / 16f)) + game.RandomRange (-0.2f, 0.2f), true, 5f, color3, color2, -0.1f);
								i++;
							}
						}
						else
						{
							// A UFO shot down while over the player area sets ufo_spawn_wave and
							// drops a random powerup, but only if no powerup is currently out.
							if ((((type == EnemyType.UFO1) || (type == EnemyType.UFO2)) && (game.InPlayerArea (position.X))))
							{
								game.spawn_manager.ufo_spawn_wave = true;
								if (game.item_manager.CurrentPowerups () == 0)
								{
									game.SpawnRandomPowerup (position);
								}
							}
						}
					}
				}
				else
				{
					// Quick deaths, such as a UFO leaving the screen, only play the small cue
					// (once while game.sound_small_explode is below 1) and a lighter explosion.
					if (game.sound_small_explode < 1)
					{
						game.sound_small_explode++;
						game.audio.PlayCue ("enemy_destroy_small");
					}
					if (game.running_slow)
					{
						exp_modifier *= 0.75f;
					}
					game.particle_manager [(int)ParticleType.STREAK].CreateStreakExplosion (position, (int)(20f * exp_modifier), 5f, 8f, color3, color2, -0.015f, -0.01f, (((Vector2.UnitX * 0.25f) + (Vector2.UnitY * 0.4f))));
					game.particle_manager [(int)ParticleType.STREAK].CreateStreakExplosion (position, 30, 4f, 5f, color3, color2, -0.01f, -0.007f, (((Vector2.UnitX * 0.3f) + (Vector2.UnitY * 0.3f))));
					game.particle_manager [(int)ParticleType.GRADIENT].CreateGradientDebris (position, (int)(15f * exp_modifier), 0.8f * exp_modifier, 1.2f * exp_modifier, color3, color2, -0.005f, -0.003f, 0.3f, 0.2f, 0.3f, -0.001f, 0.001f, 5f);
					game.particle_manager [(int)ParticleType.DOT].CreateDotExplosion (position, (int)(20f * exp_modifier), 0.3f * exp_modifier, 0.7f * exp_modifier, color3, color2, -0.015f, -0.012f);
				}
			}
		}

		/// <summary>
		/// Per-frame step. It advances the fade and flip state machine, positions or moves the
		/// enemy, fires when fully visible, and updates pulse, flash, rotation and super_fade.
		/// </summary>
		public void Update ()
		{
			// A flip is a fade-out, a swap of flipped at alpha 0, and a fade back in. At 0.12 per
			// frame while flipping each half takes 9 frames, against about 17 at the normal 0.06.
			if ((fade_in) && (alpha < 1f))
			{
				alpha = Math.Min (alpha + ((flipping ? 0.12f : 0.06f)), 1f);
			}
			else
			{
				if ((!fade_in) && (alpha > 0f))
				{
					if (flip_delay <= 0f)
					{
						alpha = Math.Max (alpha - ((flipping ? 0.12f : 0.06f)), 0f);
						if (alpha <= 0f)
						{
							fade_in = true;
							if (flipping)
							{
								flipped = !flipped;
								flipping = false;
							}
						}
					}
					else
					{
						// flip_delay only counts down while the enemy is fading out and still
						// visible. The fade-out begins on the frame after it reaches 0.
						if (flip_delay > 0f)
						{
							flip_delay = Math.Max (flip_delay - CrossfireGame.FRAMETIME, 0f);
							// The flip cue plays when the first delay runs out, while
							// game.sound_flip is below 1, so a row of flips does not stack cues.
							if ((flip_delay <= 0f) && (game.sound_flip < 1))
							{
								game.sound_flip++;
								game.audio.PlayCue ("enemy_flip");
							}
						}
					}
				}
			}
			if (game.game_state != GameState.GS_HELP)
			{
				// Locked enemies are put back on their cell position every frame, so moving the
				// rows in row_manager moves them without touching this class.
				if (locked)
				{
					position = game.row_manager.CalculatePosition (row, column);
					if (mega)
					{
						position += (Vector2.One * 29f);
					}
				}
				else
				{
					MaybeMove ();
				}
				if (alpha > 0.99f)
				{
					MaybeFire ();
				}
			}
			else
			{
				// On the help screen only REFLECTOR and SUPERVISOR call MaybeFire. Their cases
				// spawn particles but no projectiles, and they ignore the alpha check.
				if ((type == EnemyType.REFLECTOR) || (type == EnemyType.SUPERVISOR))
				{
					MaybeFire ();
				}
			}
			// Maps the sine of the shared pulse plus this enemy's phase into the range 0 to 1.
			pulse_out = (0.5f + (0.5f * (float)Math.Sin ((double)(game.pulse + pulse_offset))));
			flash = Math.Max ((flash - 0.025f), 0f);
			if (type != EnemyType.MEGASPINNER)
			{
				if (flipped)
				{
					rotation = 0f;
				}
				else
				{
					rotation = CrossfireGame.DEGREES_180;
				}
			}
			else
			{
				// MEGASPINNER ignores flipped and keeps turning by 0.002 * accelerator per frame,
				// wrapped at 2 * DEGREES_180. Its shots follow this angle.
				rotation = ((rotation + (0.002f * game.row_manager.accelerator)) % (2f * CrossfireGame.DEGREES_180));
			}
			if (((super) && (type != EnemyType.SUPERVISOR)))
			{
				super_fade = Math.Min (1f, (super_fade + 0.05f));
			}
			else
			{
				super_fade = Math.Max (0f, (super_fade - 0.03f));
			}
		}

		/// <summary>
		/// Lowers refire and runs the type's attack when it reaches 0, ending with a flash of at
		/// least 0.4. Locked enemies count down by accelerator, times 1.2 in turbo: at accelerator
		/// 2 in turbo, refire 100 runs out in about 42 calls. Unlocked UFOs count down by at most 1
		/// per call. While refire is still running, the else branch shows burner wind-up flames and
		/// the SPREAD charge flare.
		/// </summary>
		public void MaybeFire ()
		{
			if (locked)
			{
				refire = Math.Max (0f, (refire - ((1f * game.row_manager.accelerator) * (game.turbo_mode ? 1.2f : 1f))));
			}
			else
			{
				refire = Math.Max (0f, (refire - ((1f * Math.Min (1f, game.row_manager.accelerator)))));
			}
			if (refire <= 0f)
			{
				switch (type)
				{
					case EnemyType.MEGADRONE:
					{
						// Three shots fanned ±0.22 radians around rotation, from a muzzle 45
						// pixels toward the facing side.
						Vector2 offset = (Vector2.UnitY * (flipped ? -45f : 45f));
						game.projectile_manager.CreateEnemyProjectile (position + offset, rotation, false, 4.75f, color4, color2, 0.1f);
						game.projectile_manager.CreateEnemyProjectile (position + offset, rotation + 0.22f, false, 4.75f, color4, color2, 0.1f);
						game.projectile_manager.CreateEnemyProjectile (position + offset, rotation - 0.22f, false, 4.75f, color4, color2, 0.1f);
						refire = game.RandomRange (80f, 100f);
						break;
					}
					case EnemyType.MEGABOMBER:
					{
						Vector2 offset = (Vector2.UnitY * (flipped ? -15f : 15f));
						// Each bomb leaves within ±π/4 of rotation. fire_time counts the shots
						// left: a burst drawn as 12.4 reaches 0 on its 13th shot, then a pause of
						// 90 to 150 ticks starts a fresh burst.
						game.projectile_manager.CreateEnemyProjectile (position + offset, rotation + game.RandomRange ((float)-(Math.PI / 4.0), (float)(Math.PI / 4.0)), false, 3.5f, color3, color2, 0.1f);
						refire = game.RandomRange (15f, 20f);
						fire_time = Math.Max (0f, (fire_time - 1f));
						if (fire_time <= 0f)
						{
							fire_time = game.RandomRange (12f, 18f);
							refire = game.RandomRange (90f, 150f);
						}
						break;
					}
					case EnemyType.DRONE:
					{
						Vector2 offset = (Vector2.UnitY * (flipped ? -20f : 20f));
						game.projectile_manager.CreateEnemyProjectile (position + offset, rotation, false, 4.5f, color3, color, -0.1f);
						refire = game.RandomRange (200f, 350f);
						break;
					}
					case EnemyType.BLASTER:
					{
						Vector2 offset = (Vector2.UnitY * (flipped ? -20f : 20f));
						// The two side muzzles, 10 pixels left and right, angle 0.04 radians in
						// opposite directions, and the sign flips with facing.
						float angle_offset = (flipped ? -0.04f : 0.04f);
						game.projectile_manager.CreateEnemyProjectile (((position + offset) + (Vector2.UnitX * 10f)), (rotation - angle_offset), false, 4f, color3, color2, 0.05f);
						game.projectile_manager.CreateEnemyProjectile (((position + offset) - (Vector2.UnitX * 10f)), (rotation + angle_offset), false, 4f, color3, color2, 0.05f);
						refire = game.RandomRange (50f, 100f);
						break;
					}
					case EnemyType.WARPER:
					{
						// WARPER fires one shot each way along its axis. Its offset does not
						// depend on flipped.
						Vector2 offset = (Vector2.UnitY * 15f);
						game.projectile_manager.CreateEnemyProjectile ((position + offset), rotation, false, 4f, game.EnemyColor2Alt (0f), game.EnemyColor1Alt (0.5f), 0.1f);
						game.projectile_manager.CreateEnemyProjectile ((position - offset), (rotation + CrossfireGame.DEGREES_180), false, 4f, game.EnemyColor2Alt (0f), game.EnemyColor1Alt (0.5f), 0.1f);
						refire = game.RandomRange (250f, 400f);
						break;
					}
					case EnemyType.MEGASPINNER:
					{
						Vector2 offset;
						// Shots alternate between the front muzzle (50 pixels along rotation) and
						// the back one (50 pixels behind, aimed the opposite way), every 15 to 20
						// ticks.
						if (alternate)
						{
							offset = (game.AngleToVector (rotation) * 50f);
							game.projectile_manager.CreateEnemyProjectile ((position + offset), rotation, false, 6.5f, game.EnemyColor3Alt (0f), game.EnemyColor1Alt (1f), 0.12f);
						}
						else
						{
							offset = (game.AngleToVector (rotation) * -50f);
							game.projectile_manager.CreateEnemyProjectile ((position + offset), (rotation + CrossfireGame.DEGREES_180), false, 6.5f, color3, color2, 0.12f);
						}
						alternate = !alternate;
						refire = game.RandomRange (15f, 20f);
						break;
					}
					case EnemyType.SPREAD:
					{
						// Five shots at rotation +0.24, +0.12, 0, -0.12 and -0.24, aimed up or
						// down toward the closest player instead of by facing.
						if (ClosestPlayerBelow ())
						{
							int i = 0;
							while (i < 5)
							{
								game.projectile_manager.CreateEnemyProjectile ((position + (Vector2.UnitY * 10f)), (rotation + ((2 - i) * 0.12f)), false, 5f, color3, color2, 0.1f);
								i++;
							}
						}
						else
						{
							int i = 0;
							while (i < 5)
							{
								game.projectile_manager.CreateEnemyProjectile ((position - (Vector2.UnitY * 10f)), (rotation + CrossfireGame.DEGREES_180 + ((2 - i) * 0.12f)), false, 5f, color3, color2, 0.1f);
								i++;
							}
						}
						if (alternate)
						{
							refire = game.RandomRange (300f, 450f);
						}
						else
						{
							refire = game.RandomRange (20f, 30f);
						}
						alternate = !alternate;
						break;
					}
					case EnemyType.UFO1:
					{
						// The shot only happens over the player area, but the timer resets either
						// way, so UFO1 keeps checking every 25 to 35 ticks.
						if (game.InPlayerArea (position.X))
						{
							game.projectile_manager.CreateEnemyProjectile (position, rotation, false, 4.5f, color3, color2, 0.1f);
						}
						refire = game.RandomRange (25f, 35f);
						break;
					}
					case EnemyType.UFO2:
					{
						// UFO2 alternates its two muzzles 30 pixels either side, and the sign of
						// the offset depends on flipped.
						Vector2 offset = (Vector2.UnitX * (flipped ? 30f : -30f));
						if (alternate)
						{
							game.projectile_manager.CreateEnemyProjectile ((position + offset), (rotation + CrossfireGame.DEGREES_180), false, 4.5f, color3, color2, 0.1f);
						}
						else
						{
							game.projectile_manager.CreateEnemyProjectile ((position - offset), (rotation + CrossfireGame.DEGREES_180), false, 4.5f, color3, color2, 0.1f);
						}
						alternate = !alternate;
						refire = game.RandomRange (10f, 15f);
						break;
					}
					// Produces a glint on the facing side about half the time and never resets
					// refire, so this runs every call.
					case EnemyType.REFLECTOR:
					{
						float angle_mod = game.RandomRange (-0.02f, 0.02f);
						Vector2 offset = (Vector2.UnitY * (flipped ? -26f : 26f));
						if (game.RandomBool ())
						{
							game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position + offset)), 15f, 3f, 1, ((CrossfireGame.DEGREES_90 + angle_mod)), 0f, 0.5f, Color.White, color3, -0.03f, -0.02f, 0.3f, 0.3f, 0.6f);
						}
						break;
					}
					case EnemyType.MEGAREFLECTOR:
					{
						float angle_mod = game.RandomRange (-0.02f, 0.02f);
						Vector2 offset = (Vector2.UnitY * (flipped ? -48f : 48f));
						if (game.RandomBool ())
						{
							game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position + offset)), 20f, 3f, 1, ((CrossfireGame.DEGREES_90 + angle_mod)), 0f, 0.5f, Color.White, color3, -0.03f, -0.02f, 0.3f, 0.6f, 0.9f);
						}
						break;
					}
					case EnemyType.BURNER:
					{
						// Fires one burner projectile per call with refire 1, so the flame is
						// continuous until fire_time, lowered by FRAMETIME per call, runs out. A
						// new 1 to 1.5 second burst follows a 190 to 230 tick pause.
						game.projectile_manager.CreateProjectile (position, rotation, ProjectileType.ENEMY_BURNER, 0);
						refire = 1f;
						game.particle_manager [(int)ParticleType.FLARE].CreateFlareExplosion (position, color, color2, 0.01f, 0.02f, (((Vector2.UnitX * 0.3f) + (Vector2.UnitY * 0.35f))), 8f);
						fire_time = Math.Max (0f, (fire_time - CrossfireGame.FRAMETIME));
						if (fire_time <= 0f)
						{
							fire_time = game.RandomRange (1f, 1.5f);
							refire = game.RandomRange (190f, 230f);
						}
						break;
					}
					case EnemyType.MEGABURNER:
					{
						// MEGABURNER's flame alternates between points 20 pixels left and right of
						// centre on each call. Its burst lasts 1.5 to 2 seconds and its pause 150
						// to 250 ticks.
						Vector2 offset;
						if (alternate)
						{
							offset = (position + (Vector2.UnitX * 20f));
						}
						else
						{
							offset = (position - (Vector2.UnitX * 20f));
						}
						game.projectile_manager.CreateProjectile (offset, rotation, ProjectileType.ENEMY_BURNER, 0);
						alternate = !alternate;
						refire = 1f;
						game.particle_manager [(int)ParticleType.FLARE].CreateFlareExplosion (offset, color, color2, 0.01f, 0.02f, (((Vector2.UnitX * 0.3f) + (Vector2.UnitY * 0.35f))), 8f);
						fire_time = Math.Max (0f, (fire_time - CrossfireGame.FRAMETIME));
						if (fire_time <= 0f)
						{
							fire_time = game.RandomRange (1.5f, 2f);
							refire = game.RandomRange (150f, 250f);
						}
						break;
					}
					case EnemyType.MEGABLOCKER:
					{
						game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (position, 10f, 15f, 1, CrossfireGame.DEGREES_90, 1.5f, 3f, color, color3, -0.03f, -0.025f, 0.35f, 0.8f, 1f);
						// 0.0333333351 is 1/30, so fire_time set to 1 by WarpReact falls back to 0
						// over 30 calls.
						fire_time = Math.Max (0f, (fire_time - 0.0333333351f));
						break;
					}
					case EnemyType.MEGASHIELD:
					{
						// refire stays pinned at 0, so the sparks run every call and the real
						// shots come from refire2. refire2 counts down like a locked refire and
						// fires a two-shot pair ±0.1 radians toward the closest player every 150
						// to 250 ticks.
						refire = 0f;
						if (game.RandomBool ())
						{
							Vector2 offset;
							if (alternate)
							{
								offset = (Vector2.UnitY * 50f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position + offset)), 10f, 5f, 1, CrossfireGame.DEGREES_90, 0f, 0.1f, color, color3, -0.03f, -0.02f, 0.35f, 0.6f, 0.7f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position - offset)), 10f, 5f, 1, CrossfireGame.DEGREES_90, 0f, 0.1f, color, color3, -0.03f, -0.02f, 0.35f, 0.6f, 0.7f);
							}
							else
							{
								offset = (Vector2.UnitX * 50f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position + offset)), 5f, 10f, 1, 0f, 0f, 0.1f, color, color3, -0.03f, -0.02f, 0.35f, 0.6f, 0.7f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position - offset)), 5f, 10f, 1, 0f, 0f, 0.1f, color, color3, -0.03f, -0.02f, 0.35f, 0.6f, 0.7f);
							}
							alternate = !alternate;
						}
						refire2 = Math.Max (0f, (refire2 - ((1f * game.row_manager.accelerator) * (game.turbo_mode ? 1.2f : 1f))));
						if (refire2 <= 0f)
						{
							if (ClosestPlayerBelow ())
							{
								game.projectile_manager.CreateEnemyProjectile ((position + (Vector2.UnitY * 50f)), (rotation + 0.1f), false, 3.5f, color3, color2, 0.1f);
								game.projectile_manager.CreateEnemyProjectile ((position + (Vector2.UnitY * 50f)), (rotation - 0.1f), false, 3.5f, color3, color2, 0.1f);
							}
							else
							{
								game.projectile_manager.CreateEnemyProjectile ((position - (Vector2.UnitY * 50f)), (rotation + CrossfireGame.DEGREES_180 + 0.1f), false, 3.5f, color3, color2, 0.1f);
								game.projectile_manager.CreateEnemyProjectile ((position - (Vector2.UnitY * 50f)), (rotation + CrossfireGame.DEGREES_180 - 0.1f), false, 3.5f, color3, color2, 0.1f);
							}
							refire2 = game.RandomRange (150f, 250f);
						}
						break;
					}
					case EnemyType.SUPERVISOR:
					{
						refire = 0f;
						if (game.RandomBool ())
						{
							Vector2 offset;
							if (alternate)
							{
								offset = (Vector2.UnitY * 24f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position + offset)), 5f, 1f, 1, CrossfireGame.DEGREES_90, 0f, 0.1f, color, color3, -0.015f, -0.01f, 0.35f, 0.3f, 0.4f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position - offset)), 5f, 1f, 1, CrossfireGame.DEGREES_90, 0f, 0.1f, color, color3, -0.015f, -0.01f, 0.35f, 0.3f, 0.4f);
							}
							else
							{
								offset = (Vector2.UnitX * 24f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position + offset)), 1f, 5f, 1, 0f, 0f, 0.1f, color, color3, -0.015f, -0.01f, 0.35f, 0.3f, 0.4f);
								game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (((position - offset)), 1f, 5f, 1, 0f, 0f, 0.1f, color, color3, -0.015f, -0.01f, 0.35f, 0.3f, 0.4f);
							}
							alternate = !alternate;
						}
						break;
					}
				}
				flash = Math.Max (0.4f, flash);
			}
			else
			{
				if (type == EnemyType.BURNER)
				{
					// During the last 60 ticks before a burner fires, it leaks light burner
					// projectiles and random flares. The flare size is refire * 0.2 + 6, so 18 at
					// refire 60 and about 6.2 near refire 1, while the scale goes from 0.25 up
					// toward 0.4.
					if ((refire < 60f) && (refire > 1f))
					{
						Vector2 offset = position;
						if (game.RandomBool ())
						{
							game.particle_manager [(int)ParticleType.FLARE].CreateFlareExplosion (offset, color, color2, 0.01f, 0.02f, (Vector2.One * (0.4f - (refire * 0.0025f))), ((refire * 0.2f) + 6f));
						}
						game.projectile_manager.CreateProjectile (offset, rotation, ProjectileType.ENEMY_BURNER_LIGHT, 0);
						alternate = !alternate;
					}
				}
				else
				{
					if (((type == EnemyType.MEGABURNER) && (refire < 60f)) && (refire > 1f))
					{
						Vector2 offset;
						// The test on !alternate here is the reverse of the fire branch, so the
						// wind-up leaks alternate sides in step with the alternate toggle.
						if (!alternate)
						{
							offset = (position + (Vector2.UnitX * 20f));
						}
						else
						{
							offset = (position - (Vector2.UnitX * 20f));
						}
						if (game.RandomBool ())
						{
							game.particle_manager [(int)ParticleType.FLARE].CreateFlareExplosion (offset, color, color2, 0.01f, 0.02f, (Vector2.One * (0.4f - (refire * 0.0025f))), ((refire * 0.2f) + 6f));
						}
						game.projectile_manager.CreateProjectile (offset, rotation, ProjectileType.ENEMY_BURNER_LIGHT, 0);
						alternate = !alternate;
					}
					else
					{
						// SPREAD shows a charging flare on about half the calls in its last 50
						// ticks. The scale grows from 0.2 at 50 toward 0.45, and the size shrinks
						// from 21 toward 6.
						if (((type == EnemyType.SPREAD) && (refire < 50f)) && (game.RandomBool ()))
						{
							game.particle_manager [(int)ParticleType.FLARE].CreateFlareExplosion (position, color, color2, 0.01f, 0.02f, (Vector2.One * (0.45f - (refire * 0.005f))), ((refire * 0.3f) + 6f));
						}
					}
				}
			}
		}

		/// <summary>
		/// Only UFO types move themselves, at movement.X times accelerator capped at 1. Leaving the
		/// horizontal viewport quick-destroys them, so they give no score, orbs or powerup.
		/// </summary>
		public void MaybeMove ()
		{
			switch (type)
			{
				case EnemyType.UFO1:
				case EnemyType.UFO2:
				{
					position.X = (position.X + (movement.X * Math.Min (1f, game.row_manager.accelerator)));
					if ((position.X < 0f) || (position.X > CrossfireGame.VIEWPORT_WIDTH))
					{
						Destroy (true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Reaction to player p warping. WARPER jumps to a random free column in its own row.
		/// MEGABLOCKER blocks a warp made within 60 horizontal pixels. Other types ignore the warp.
		/// </summary>
		public void WarpReact (Player p)
		{
			switch (type)
			{
				case EnemyType.WARPER:
				{
					int index = 0;
					// A column is free when its cell is empty (-1) or holds a dead enemy. The
					// warper's own cell holds itself alive, so it is never a candidate. With no
					// free column the jump is skipped.
					for (int i = 0; i < 12; i++)
					{
						int adj_enemy = game.row_manager.row_enemy [row, i];
						if (((adj_enemy < 0) || (!game.enemy_manager.enemy [adj_enemy].alive)))
						{
							dest_col [index] = i;
							index++;
						}
					}
					if (index == 0)
					{
						break;
					}
					byte pick = game.RandomByteRange (0, (byte)index);
					// This clamp keeps pick below index, within the free slots written on this
					// call.
					if (pick >= index)
					{
						pick = (byte)(index - 1);
					}
					// Only the grid entry moves. position is updated on the next Update because
					// the warper is locked, and alpha 0 makes it fade in at the new cell. Halving
					// refire means it shoots sooner after a jump.
					game.row_manager.row_enemy [row, column] = -1;
					column = dest_col [pick];
					game.row_manager.row_enemy [row, column] = enemy_num;
					refire *= 0.5f;
					alpha = 0f;
					// Streaks mark the old position, and the spread gradient below marks the new
					// cell from CalculatePosition.
					game.particle_manager [(int)ParticleType.STREAK].CreateDirectionalStreaks (position, 10f, 20f, 6, CrossfireGame.DEGREES_90, 1f, 5f, color2, color4, -0.02f, -0.012f, 0.3f, 0.45f, 0.7f);
					game.particle_manager [(int)ParticleType.STREAK].CreateDirectionalStreaks (position, 10f, 20f, 6, (CrossfireGame.DEGREES_180 + CrossfireGame.DEGREES_90), 1f, 5f, color2, color4, -0.02f, -0.012f, 0.3f, 0.45f, 0.7f);
					if (game.sound_warp < 1)
					{
						game.sound_warp++;
						game.audio.PlayCue ("enemy_warp");
					}
					game.particle_manager [(int)ParticleType.GRADIENT].CreateSpreadGradient (game.row_manager.CalculatePosition (row, column), 20f, 5f, 10, CrossfireGame.DEGREES_90, 0f, 1.5f, color2, color3, -0.02f, -0.015f, 0.3f, 0.6f, 0.9f);
					break;
				}
				case EnemyType.MEGABLOCKER:
				{
					// Within 60 pixels the player's flipped state is toggled, and warp_blocked is
					// set with a warp_refire of 20. The check on warp_blocked means only the first
					// call during a block toggles flipped. fire_time is reset to 1 each time.
					if (Math.Abs ((p.position.X - position.X)) < 60f)
					{
						if (!p.warp_blocked)
						{
							p.flipped = !p.flipped;
							p.warp_blocked = true;
							p.warp_refire = 20;
							game.audio.PlayCue ("warp_fail");
						}
						fire_time = 1f;
					}
					break;
				}
			}
		}

		/// <summary>
		/// True when the closest player has a larger Y than this enemy; SPREAD and MEGASHIELD use
		/// this to pick which way to shoot.
		/// </summary>
		public bool ClosestPlayerBelow ()
		{
			if (game.ClosestPlayerPosition (position).Y > position.Y)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Called for row-wide flips and ignored while a flip is already running. Drones,
		/// megadrones and megareflectors turn toward the closest player. BLASTER and MEGABURNER
		/// flip on a schedule.
		/// </summary>
		public void RowFlip ()
		{
			if (!flipping)
			{
				switch (type)
				{
					case EnemyType.DRONE:
					case EnemyType.MEGADRONE:
					case EnemyType.MEGAREFLECTOR:
					{
						FaceClosestPlayer ();
						break;
					}
					case EnemyType.BLASTER:
					case EnemyType.MEGABURNER:
					{
						// Each call adds 1 / max(1, accelerator), so at accelerator 1 or below
						// every call flips, at 2 every second call, and at 4 every third. The
						// delay is 0.05 per column from the nearer edge: 0 for column 0, 0.25 for
						// column 5, 0.3 for column 6, 0.05 for column 11.
						flip_counter += 1f / Math.Max (1f, game.row_manager.accelerator);
						if (flip_counter >= 0.75f)
						{
							flip_counter = 0f;
							flipping = true;
							fade_in = false;
							flip_delay = (0.05f * ((column > 5) ? (12 - column) : column));
						}
						// A MEGABURNER that is mid-burst gets at least 0.5 to 0.75 seconds more
						// flame.
						if (((type == EnemyType.MEGABURNER) && (fire_time > 0f)))
						{
							fire_time = Math.Max (fire_time, game.RandomRange (0.5f, 0.75f));
						}
						break;
					}
				}
			}
		}

		public void FaceClosestPlayer ()
		{
			FacePosition (game.ClosestPlayerPositionX (position));
		}

		/// <summary>
		/// Starts a flip when pos is on the other side of ARENA_CENTER.Y from where the enemy
		/// faces. Unflipped counts as facing the larger-Y half. The delay adds 0.1 per row counted
		/// from the side being turned toward, plus 0.016667 per column away from the centre columns
		/// 5 and 6.
		/// </summary>
		public void FacePosition (Vector2 pos)
		{
			if (pos.Y > CrossfireGame.ARENA_CENTER.Y)
			{
				if (flipped)
				{
					flipping = true;
					fade_in = false;
					// Example: row 2, column 9, turning toward the larger-Y half gives 0.1 * 3 +
					// 0.016667 * 3, about 0.35 seconds.
					flip_delay = ((0.1f * (5 - row) + (0.016667f * ((column > 5) ? (column - 6) : (5 - column)))));
					return;
				}
			}
			else
			{
				if (!flipped)
				{
					flipping = true;
					fade_in = false;
					flip_delay = ((0.1f * row + (0.016667f * ((column > 5) ? (column - 6) : (5 - column)))));
				}
			}
		}

		/// <summary>
		/// Returns true when the hit dealt damage and false when it was reflected or shielded. A
		/// hit lands when penetrating &gt; 0, or when the enemy is not super and either has no
		/// shield or was hit from the side opposite its facing (flip_attack differs from flipped).
		/// </summary>
		public bool ApplyDamage (float dmg, bool flip_attack, Vector2 pos, int penetrating)
		{
			if (((penetrating > 0) || (!super) && ((!shield || (flip_attack != flipped)))))
			{
				float mod = 1f;
				if (super)
				{
					mod = antishield [penetrating];
				}
				// Turbo mode takes 20% off. A super enemy hit for 10 with penetrating 2 in turbo
				// loses 10 * 0.5 * 0.8 = 4 hp.
				hp -= (((dmg * mod) * (game.turbo_mode ? 0.8f : 1f)));
				flash = Math.Min ((flash + (dmg * 0.1f)), 1f);
				// Up to two hit cues play while game.sound_hit is below 2, so heavy fire does not
				// flood the audio.
				if (game.sound_hit < 2)
				{
					game.sound_hit++;
					game.audio.PlayCue ("enemy_hit");
				}
				if (hp <= 0f)
				{
					// Must be set before Destroy, which reads alternate to pick the side of the
					// MINE and MEGABLOCKER death fans.
					if (((type == EnemyType.MEGABLOCKER) || (type == EnemyType.MINE)))
					{
						alternate = flip_attack;
					}
					Destroy (false);
				}
				return true;
			}
			else
			{
				// A reflector hit on its facing side alternates between effect and no effect. On
				// effect hits, shots with negative penetrating come back as a projectile aimed at
				// 0 or DEGREES_180, depending on facing, jittered by ±0.2, along with debris and
				// the deflect cue.
				if (((reflector) && (flip_attack == flipped)))
				{
					if (alternate)
					{
						float mod = game.RandomRange (-0.2f, 0.2f);
						if (penetrating < 0)
						{
							game.projectile_manager.CreateEnemyProjectile (pos, ((flipped ? 0f : CrossfireGame.DEGREES_180) + mod), true, 3f, color3, color2, 0.025f);
						}
						game.particle_manager [(int)ParticleType.GRADIENT].CreateGradientDebris (pos, (game.running_slow ? 5 : 10), 1.5f, 2f, color2, color3, -0.015f, -0.01f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 3f);
						if (game.sound_deflect < 1)
						{
							game.sound_deflect++;
							game.audio.PlayCue ("enemy_hit_deflect");
						}
					}
					alternate = !alternate;
				}
				else
				{
					// Other blocked hits, such as on super or shielded enemies not covered above,
					// show a shield spark on every other hit, with the shield cue while
					// game.sound_shield is below 1.
					if (alternate)
					{
						game.particle_manager [(int)ParticleType.GRADIENT].CreateGradientDebris (pos, (game.running_slow ? 5 : 10), 1.5f, 2f, game.C_super_color2, game.C_super_color3, -0.02f, -0.012f, 0.3f, 0.4f, 0.6f, -0.001f, 0.001f, 5f);
						if (game.sound_shield < 1)
						{
							game.sound_shield++;
							game.audio.PlayCue ("enemy_hit_shield");
						}
					}
					alternate = !alternate;
				}
			}
			return false;
		}

		public void CollideWithPlayers ()
		{
		}
	}
}
