using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
	public partial class BrivoLor : Microsoft.Xna.Framework.Game
	{
		//screen size defines at 1280x720
		//frame rate defines assuming fixed framerate of 60fps
		public const int VIEWPORT_WIDTH = 1280, VIEWPORT_HEIGHT = 720;
		public const float FRAMETIME = 1.0f/60.0f; 
		public const float TOP_BORDER = 50.0f;
		public const float SIDE_BORDER = 100.0f;
		public const float ARENA_MAX_WIDTH = 6080.0f;
		public const float ARENA_MAX_HEIGHT = 4080.0f;
		public const float BORDERS_THICK = 1000.0f;

		//angle based constants for faster trig calculations
		public const float DEGREES_360 = (float)(Math.PI * 2.0f);
	    public const float DEGREES_270 = (float)(Math.PI * 1.5f);
	    public const float DEGREES_180 = (float)(Math.PI * 1.0f);
		public const float DEGREES_120 = (float)(Math.PI * 2.0 / 3.0);
	    public const float DEGREES_90 = (float)(Math.PI * 0.5f);
	    public const float DEGREES_60 = (float)(Math.PI / 3.0);
	    public const float DEGREES_45 = (float)(Math.PI * 0.25f);
	    public const float DEGREES_30 = (float)(Math.PI / 6.0);
	    public const float DEGREES_15 = (float)(Math.PI / 12.0);
	    public const float DEGREES_1 = (float)(Math.PI / 180.0);
	    public const float DEGREES_0 = 0.0f;

		//for drawing
		public float fade_fill = 0.0f;

		//randomizer for game
		public Random random;

		//DEPRECATED PIXEL SHADER SETTINGS (0 for off, 1 for low and 2 for high, 3 for extreme)
		public int bloom_settings = 0;
		public float pulse = 0;
		public float pulse_out = 0;

		//SAVING SLOTS (5 TOTAL SAVE SLOTS)
		public Stats[] slot;

		//progress
		public int wave_num;
		public int level_gold;
		public int total_gold;

		//Declare stuff that's used in save/load to device functions
		const string fileName1 = "Inferno.xml";
		EasyStorage.ISaveDevice saveDevice;

		//Astract the Game Data so that we pick the queue on what we want to change
		GameSaveData GameDataSaved;

		GameSaveData GameDataLoaded;

		//GLOBAL USE DATA, SHOULD BE LOADED UPON GAME LOAD
		public UIManager[] ui_manager;
		public Texture2D[] textures;
		public Vector2[] texture_centers;
		public SpriteFont small_font, large_font;
		public GraphicsDeviceManager graphics;
		public SpriteBatch sprite_batch;
		public BloomComponent bloom;
		public ParticleManager[] particle_manager;
		public PlayerManager player_manager;
		public EnemyManager enemy_manager;
		public FriendlyManager friendly_manager;
		public ProjectileManager projectile_manager;
		public ItemManager item_manager;
		public SpawnManager spawn_manager;
		public BlockerManager blocker_manager;
		public CellManager cell_manager;
		public InputHandler input;
		public AudioManager audio;
		public Camera camera;


		//THE GAME WORKS LIKE A STATE MACHINE
		public GameState game_state;
		public GameState next_game_state;
		public int sub_state;
		public float state_timer;

		//THIS IS ONLY USED IN THE LOADING SCREEN
		private System.Diagnostics.Stopwatch watch;

		//MENU STUFF
		public int menu_selection;
		public int menu_state;
		public bool new_game_plus;
		public bool can_new_game_plus;
		public bool can_continue;
		public bool load_data;
		public float ending_fade;
		public float credit_timer;
		public int death_tip;
		public float wave_timer;
		public bool need_to_save;
		public bool bonus_exit;

		//PAUSE STUFF
		public int pause_state;
		public float pause_timer;

		//BG PIXEL SHADER STUFF
		public int bg_color;

		public RenderTarget2D previous_frame, frame_target;
		public RenderTarget2D refraction_target, normal_target;
		public Effect refraction_effect;
		public int ref_target;
		public float bg_rot;
		public float bg_rot2;
		public float bg_pulse, bg_pulse_out;
		public float fade_rot;
		public float border_fade;

		//OPTIONS
		public bool reduced_effects;
		public bool boss_active;
		public bool cheats;
		public bool dbl_control;
		public int difficulty; //0 = normal, 1 = hard, 2 = savage
		public int upgrade_slots_unlocked; //for the shop
		public bool show_shop; //changed in the main menu

		public bool paused; //self explanatoryew
		public bool half_speed; //self explanatoryew
		public bool option_sfx, option_music, option_vibration, pause_hide; //some useful settings, pause hide is there so you can see what's on screen when paused	
		public float timer1, timer2;


		public bool running_slow;
		public int frame_counter_2, frame_counter_3;
		public bool trial_mode;

		//these were used at some point as options
		public bool hard_mode;
		public bool[] alternating;

		//SOUND TIMERS
		public int sound_spawn;
		public int sound_hit;
		public int sound_shield;
		public int sound_small_die;
		public int sound_large_die;
		public int sound_drone_spawn;
		public int sound_player_shield;

		//MUSIC STUFF
		public int music_track_next;
		public float music_fade;
		public float music_volume;

		//OTHER STUFF
		public bool opened_door;

		//COLOR THEMES
		public Color EnemyColor1(float range){ return Color.Lerp(C_enemy_c1_1, C_enemy_c2_1, range); }
		public Color EnemyColor2(float range){ return Color.Lerp(C_enemy_c1_2, C_enemy_c2_2, range); }
		public Color EnemyColor3(float range){ return Color.Lerp(C_enemy_c1_3, C_enemy_c2_3, range); }
		public Color EnemyColor4(float range){ return Color.Lerp(C_enemy_c1_4, C_enemy_c2_4, range); }
		public Color EnemyColor1Red(float range){ return Color.Lerp(C_enemy_c0_1, C_enemy_c1_1, range); }
		public Color EnemyColor2Red(float range){ return Color.Lerp(C_enemy_c0_2, C_enemy_c1_2, range); }
		public Color EnemyColor3Red(float range){ return Color.Lerp(C_enemy_c0_3, C_enemy_c1_3, range); }
		public Color EnemyColor4Red(float range){ return Color.Lerp(C_enemy_c0_4, C_enemy_c1_4, range); }
		public Color EnemyColor1Aqua(float range){ return Color.Lerp(C_enemy_c2_1, C_enemy_c3_1, range); }
		public Color EnemyColor2Aqua(float range){ return Color.Lerp(C_enemy_c2_2, C_enemy_c3_2, range); }
		public Color EnemyColor3Aqua(float range){ return Color.Lerp(C_enemy_c2_3, C_enemy_c3_3, range); }
		public Color EnemyColor4Aqua(float range){ return Color.Lerp(C_enemy_c2_4, C_enemy_c3_4, range); }
		
		//play music by index
		public void PlayMusicTrack(int track)
		{
			music_track_next = track;
		}

		//update fading function
		public void UpdateMusicTrack()
		{
			//if we are going to start a new track, fade outem
			if(music_track_next != music_track_playing)
			{
				// The fade drops by 2 per second, so a full fade takes half a second at 60fps.
				music_fade = Math.Max(0.0f, music_fade - FRAMETIME * 2.0f);

				//if we're fading without music playing, switch immediately
				if(music_fade * music_volume <= 0.1f)
				{
					audio.PlayMusic(music_names[music_track_next]);
					music_fade = 1.0f;
					music_track_playing = music_track_next;
				}
			}
			else
			{
				// The volume only climbs back while no track change is pending, at the same
				// half-second rate.
				music_volume = Math.Min(1.0f, music_volume + FRAMETIME * 2.0f);
			}

			// The heard level is the product of both factors, so either one at 0 mutes the music.
			audio.SetMusicVolume(music_fade * music_volume);
		}

		//gets reset at end of each cycle since we get a little overdone on sound (enemy deaths were spamming massive sounds)
		public void ResetSoundCounts()
		{
			// These counters cap how many of each sound play per cycle, so they must be cleared
			// once each cycle.
			sound_spawn = 0;
			sound_hit = 0;
			sound_shield = 0;
			sound_small_die = 0;
			sound_large_die = 0;
			sound_drone_spawn = 0;
			sound_player_shield = 0;
		}

		//GAME SAVING THING
		public void StoreToSlot(int s)
		{
			//called to save game when in store state
			slot[s].new_game_plus = new_game_plus;
			slot[s].difficulty = difficulty;
			slot[s].level = wave_num;
			slot[s].total_gold = total_gold;
			slot[s].upgrade_slots_unlocked = upgrade_slots_unlocked;
			// upgrade_unlocks holds 8 entries. Players are stored four at a time, with 8 upgrades
			// each at index i*8+k. The order must match LoadFromSlot and GetUpgradeName.
			for(int i = 0; i < 8; ++i)
			{
				slot[s].upgrade_unlocks[i] = upgrade_unlocks[i];
			}

			//for each player
			for(int i = 0; i < 4; ++i)
			{
				slot[s].player_drones[i] = player_manager.player[i].ammo_drones;
				slot[s].player_bombs[i] = player_manager.player[i].ammo_bombs;
				slot[s].player_keys[i] = player_manager.player[i].ammo_keys;

				slot[s].player_upgrades[i * 8 + 0 ] = player_manager.player[i].upgrade_health;
				slot[s].player_upgrades[i * 8 + 1 ] = player_manager.player[i].upgrade_speed;
				slot[s].player_upgrades[i * 8 + 2] = player_manager.player[i].upgrade_shield;
				slot[s].player_upgrades[i * 8 + 3] = player_manager.player[i].upgrade_push;
				slot[s].player_upgrades[i * 8 + 4] = player_manager.player[i].upgrade_rapid;
				slot[s].player_upgrades[i * 8 + 5] = player_manager.player[i].upgrade_power;
				slot[s].player_upgrades[i * 8 + 6] = player_manager.player[i].upgrade_spread;
				slot[s].player_upgrades[i * 8 + 7] = player_manager.player[i].upgrade_homing;
				
			}
		}

		public void LoadFromSlot(int s)
		{
			//called to load game data when in title state

			new_game_plus = slot[s].new_game_plus;
			difficulty = slot[s].difficulty;
			wave_num = slot[s].level;
			total_gold = slot[s].total_gold;
			upgrade_slots_unlocked = slot[s].upgrade_slots_unlocked;

			for(int i = 0; i < 8; ++i)
			{
				// This mirrors StoreToSlot field for field. s must be 0 to 4, the five slots
				// created in InitializeGlobals.
				upgrade_unlocks[i] =  slot[s].upgrade_unlocks[i];
			}

			//for each player
			for(int i = 0; i < 4; ++i)
			{
				player_manager.player[i].ammo_drones =  slot[s].player_drones[i];
				player_manager.player[i].ammo_bombs =  slot[s].player_bombs[i];
				player_manager.player[i].ammo_keys =  slot[s].player_keys[i];

				player_manager.player[i].upgrade_health =   slot[s].player_upgrades[i * 8 + 0 ];
				player_manager.player[i].upgrade_speed =   slot[s].player_upgrades[i * 8 + 1 ];
				player_manager.player[i].upgrade_shield =  slot[s].player_upgrades[i * 8 + 2];
				player_manager.player[i].upgrade_push =  slot[s].player_upgrades[i * 8 + 3];
				player_manager.player[i].upgrade_rapid =  slot[s].player_upgrades[i * 8 + 4];
				player_manager.player[i].upgrade_power =  slot[s].player_upgrades[i * 8 + 5];
				player_manager.player[i].upgrade_spread =  slot[s].player_upgrades[i * 8 + 6];
				player_manager.player[i].upgrade_homing =  slot[s].player_upgrades[i * 8 + 7];
			}
		}

		//A BUNCH OF RANDOM MATHS STUFF 

		//this is used because control mapping for 360 has different number mappings
		public float TranslateControllerNumber(int i)
		{
			// Indexes 0 to 3 map to -1, 0, 2 and 1. Any other index also gives -1.
			switch(i)
			{
				case 0:
					return -1;
				case 1:
					return 0;
				case 2:
					return 2;
				case 3:
					return 1;
				default:
					return -1;
			}
		}

		public void InitializeGlobals()
		{
			random = new Random();

			//reset stuff
			bloom_settings = 0;

			// Each slot starts at a random value, so alternating effects begin out of phase.
			alternating = new bool[20];
			for(int i = 0; i < 20; ++i)
				alternating[i] = RandomBool();
			
			//create the save slots
			slot = new Stats[5];
			for(int i = 0; i < 5; ++i)
			{
				slot[i] = new Stats();
			}

			//load in some options
			option_sfx = true;
			option_music = true;
			option_vibration = true;
			cheats = false;
			trial_mode = false;
			pause_hide = false;
			half_speed = false;

			dbl_control = false; //cool feature removed, everything is coop.

			//stuff which might have been used in the past
			pulse_out = 0.0f;
			pulse = 0.0f;
		}


		public Vector2 PositionTransform(Vector2 pos)
		{
			// This converts world coordinates to screen coordinates. OnScreen relies on it.
			return (pos * camera.scale) + camera.center;
		}

		public float ScaleTransform(float scl)
		{
			return scl * camera.scale;
		}

		public Vector2 ScaleTransform(Vector2 scl)
		{
			return scl * camera.scale;
		}

		//brightness adjustment which accounts for Alpha not having an effect on the hue on overlay mode
		public Color AdjustBrightness(Color color, float brightness)
		{
			Color output = color;

			if(brightness < 1.0f)
			{
				// Only darkening is applied. Brightness 1 or above returns the color unchanged,
				// and alpha is never scaled.
				output.R = (byte)((float)output.R * brightness);
				output.G = (byte)((float)output.G * brightness);
				output.B = (byte)((float)output.B * brightness);
			}

			return output;
		}

		//FLOATING POINT NUMBER FUNCTIONS
		public float MapRange(float range_1_max, float range_1_min, float value_1, float range_2_max, float range_2_min)
		{
			//This lovely function has no name
			float range_1 = range_1_max - range_1_min;

			// Maximum comes before minimum in each pair. For example, mapping 5 from (10, 0) to
			// (100, 0) gives 50. Equal range_1 bounds divide by zero.
			float decimal_distance = (value_1 - range_1_min) / range_1;

			float return_val = decimal_distance * (range_2_max - range_2_min) + range_2_min;

			return return_val;
		}

		public float WeightedAverage(float a, float b, float b_weight)
		{
			//returns b_weight (0, 1) of the way from a to b

			return (a * (1.0f - b_weight)) + (b * b_weight);
		}

		public byte RandomByteRange(byte min, byte max)
		{
			// Random.Next excludes max, so max itself is never returned. If min equals max, min is
			// returned.
			return (byte)random.Next((int)min, (int)max);
		}

		public float RandomRange(float min, float max)
		{
			double T = random.NextDouble();
			// The result lies in [min, max) and reaches max only by float rounding.
			T = (T * (max - min)) + min;
			return (float)T;
		}

		public bool RandomBool()
		{
			double T = random.NextDouble();

			if(T < 0.5f)
				return true;

			return false;
		}

		public Vector2 RandomArenaPosition(float buffer)
		{
			//generates a random point inside the arena
			Vector2 output = Vector2.Zero;

			output.X = RandomRange(arena_left + buffer, arena_right - buffer);
			output.Y = RandomRange(arena_top + buffer, arena_bottom - buffer);

			return output;
		}

		public bool AlternatingBool(int n)
		{
			// Each call flips its own slot, so repeated calls with one n alternate. n must be
			// below 20, the array size.
			alternating[n] = !alternating[n];
			return alternating[n];
		}

		public Vector2 RandomUnitVector()
		{
			return AngleToVector(RandomRange(0, DEGREES_360));
		}

		/// <summary>
		/// Angle 0 points up the screen (negative Y), and angles increase clockwise. For example
		/// PI/2 gives (1, 0).
		/// </summary>
		public Vector2 AngleToVector(float angle)
		{
			Vector2 output = Vector2.Zero;
			output.X = (float)Math.Sin(angle);
			output.Y = -(float)Math.Cos(angle);
			return output;
		}

		public float VectorToAngle(Vector2 vec)
		{
			return (float)Math.Atan2(-vec.X, vec.Y);
		}


		public float PointDistance(Vector2 vec1, Vector2 vec2)
		{
			//dear god why did I make something like this
			Vector2 delta = Vector2.Zero;
			delta.X = vec1.X - vec2.X;
			delta.Y = vec1.Y - vec2.Y;

			return delta.Length();
		}

		public float PointDirection(Vector2 vec1, Vector2 vec2)
		{
			Vector2 delta;
			delta.X = vec1.X - vec2.X;
			delta.Y = vec1.Y - vec2.Y;

			return (float)Math.Atan2(-delta.Y, delta.X);
		}

		public float ClampAngle(float a1)
		{
			// This folds any angle into the range -PI to PI. For example 3PI/2 becomes -PI/2.
			float tmp = a1 % BrivoLor.DEGREES_360;
	
		 	if (tmp > BrivoLor.DEGREES_180) 
				tmp -= BrivoLor.DEGREES_360;
			else if (tmp < -BrivoLor.DEGREES_180) 
				tmp += BrivoLor.DEGREES_360;
		
			
			return tmp;
		}

		/// <summary>
		/// This returns the signed shortest turn from a1 to a2. For example 170 degrees to -170
		/// degrees gives +20 degrees, not -340.
		/// </summary>
		public float AngleDiff(float a1, float a2)
		{
			float a01 = ClampAngle(a1);
			float a02 = ClampAngle(a2);

			float diff = a02 - a01;
			
			if (Math.Abs(diff) < DEGREES_180)
				return diff;
			
			
			if (a01 > a02)
				a01-= DEGREES_360;
			else
				a01+= DEGREES_360;
	
			diff = a02 - a01;
			
			return diff;
		}

		public Vector2 FlipPosition(Vector2 pos)
		{
			Vector2 output = pos;
			// This mirrors across the arena's horizontal center line. X is kept.
			output.Y = ARENA_CENTER.Y + (ARENA_CENTER.Y - output.Y);
			return output;
		}

		public void PushNearbyPlayers(Vector2 pos, float range1,float range2, float strength)
		{
			Vector2 delta;
			float d, r;

			for(int i = 0; i < player_manager.num_players; ++i)
			{
				if(player_manager.player[i].alive)
				{
					delta = pos - player_manager.player[i].position;
					d = delta.Length();
					
					if(d < range2)
					{
						// Strength ramps from 0 at range2 up to full at range1, and stays full
						// inside range1. For example, with range1 100, range2 300 and d 200, r is
						// 0.5.
						r = Math.Min((range2 - d) / (range2 - range1), 1.0f);
					
						delta.Normalize();
						// delta points from the player toward pos, so the negated delta pushes the
						// player away.
						player_manager.player[i].AddMotion(delta * -r * strength);
					}
				}
			}


		}

		//IMPORTANT USEFUL FUNCTIONS
		public Vector2 ClosestPlayerPosition(Vector2 pos)
		{
			int index = 0;
			Vector2 delta = pos - player_manager.player[0].position;
			Vector2 delta2;

			for(int i = 1; i < player_manager.num_players; ++i)
			{
				delta2 = pos - player_manager.player[i].position;

				// Dead players get 100000000 added to their squared distance, which is 10000
				// units, so any live player within that range wins. If every player is dead the
				// nearest dead one is still returned. With one player, player 0 is returned
				// without any check.
				if(delta.LengthSquared() + (player_manager.player[index].alive ? 0.0f : 100000000.0f) > delta2.LengthSquared() + (player_manager.player[i].alive ? 0.0f : 100000000.0f))
				{
					index =i;
					delta = delta2;
				}
			}

			return player_manager.player[index].position;
		}
		
		public float ClosestPlayerDistance(Vector2 pos)
		{
			int index = 0;
			Vector2 delta = pos - player_manager.player[0].position;
			Vector2 delta2;
			float dist = delta.Length();
			float dist2;

			for(int i = 1; i < player_manager.num_players; ++i)
			{
				delta2 = pos - player_manager.player[i].position;
				dist2 = delta2.Length();

				// This compares plain distances, not squared ones, so the dead-player penalty here
				// is 9999 units. The returned dist is the chosen player's real distance without
				// the penalty, even when that player is dead.
				if(dist + (player_manager.player[index].alive ? 0.0f : 9999.0f) > dist2 + (player_manager.player[i].alive ? 0.0f : 9999.0f))
				{
					index =i;
					dist = dist2;
					delta = delta2;
				}
			}

			return dist;
		}
		
		public Player ClosestPlayer(Vector2 pos)
		{
			int index = 0;
			Vector2 delta = pos - player_manager.player[0].position;
			Vector2 delta2;

			//if index player is dead we set the delta length to be a much greater number
			for(int i = 1; i < player_manager.num_players; ++i)
			{
				delta2 = pos - player_manager.player[i].position;

				// Ties keep the lower index, because the test is strict. The same holds in the
				// other closest and furthest searches.
				if(delta.LengthSquared() + (player_manager.player[index].alive ? 0.0f : 100000000.0f) > delta2.LengthSquared() + (player_manager.player[i].alive ? 0.0f : 100000000.0f))
				{
					delta = delta2;
					index =i;
				}
			}
			
			return player_manager.player[index];
		}
		
		public Player FurthestPlayer(Vector2 pos)
		{
			int index = 0;
			Vector2 delta = pos - player_manager.player[0].position;
			Vector2 delta2;

			//if index player is dead we set the delta length to be a much greater number
			for(int i = 1; i < player_manager.num_players; ++i)
			{
				delta2 = pos - player_manager.player[i].position;

				// The penalty is subtracted here, so a dead player only counts as furthest when
				// every other player is dead too.
				if(delta.LengthSquared() - (player_manager.player[index].alive ? 0.0f : 100000000.0f) < delta2.LengthSquared() - (player_manager.player[i].alive ? 0.0f : 100000000.0f))
				{
					delta = delta2;
					index =i;
				}
			}
			
			return player_manager.player[index];
		}
		
		
		public void CreateScreenExplosion()
		{
			for(int i = 0; i < EnemyManager.MAX_ENEMIES; ++i)
			{
				if(enemy_manager.enemy[i].alive && OnScreen(enemy_manager.enemy[i].position, SIDE_BORDER))
				{
					//only damage nearby foes
					if(!enemy_manager.enemy[i].boss)
					{
						// Non-boss enemies on screen are destroyed outright, with no damage roll.
						enemy_manager.enemy[i].Destroy(false);
					}
					else
					{
							//apply shield evasion stuff to not cause confusion
						bool shield = enemy_manager.enemy[i].shield;
						// The shield is dropped so the 6000 damage lands, then the previous value
						// is put back.
						enemy_manager.enemy[i].shield = false;
						enemy_manager.enemy[i].ApplyDamage(6000, enemy_manager.enemy[i].position, Vector2.Zero);
						enemy_manager.enemy[i].shield = shield;
					}
				}
			}
		}
		
		public bool OnScreen(Vector2 v, float buffer)
		{
			float delta;
			
			//for passing around ARGH
			Vector2 offset = PositionTransform(v);
			
			// The buffer is scaled by camera.scale_out before it is compared in screen pixels.
			buffer *= camera.scale_out;
			
			//screen left side
			delta = offset.X + buffer;
			
			if(delta < 0)
					return false;
				
			//screen right side
			delta = offset.X - buffer;
			
			if(delta > VIEWPORT_WIDTH)
					return false;
				
			//screen top side
			delta = offset.Y + buffer;
			
			if(delta < 0)
					return false;
				
			//screen left bottom side
			delta = offset.Y - buffer;
			
			if(delta > VIEWPORT_HEIGHT)
					return false;
				
			
			return true;
		}
		
		public void CreateExplosion(Vector2 position, float range, float damage)
		{
			float range2 = range * range;
			float dist;
			Vector2 offset = Vector2.Zero;
			
			//create explosion damage in a given radius
			for(int i = 0; i < EnemyManager.MAX_ENEMIES; ++i)
			{
				if(enemy_manager.enemy[i].alive)
				{
					//the square distance function on every enemy is a fast calculation
					offset = enemy_manager.enemy[i].position - position;
					
					dist = offset.LengthSquared();

					// The size allowance adds size squared to range squared, so larger enemies are
					// caught slightly further out.
					if(dist < range2 + enemy_manager.enemy[i].size * enemy_manager.enemy[i].size)
					{
						//we need to know the actual distance if they are close enough to even care
						dist = (float)Math.Sqrt(dist);
						offset = offset / dist;
					
						dist = Math.Max(0.0f, (range - dist) / range); //will be between 0.0 and 1.0
				
						//bosses will handle this oddly, just make sure to never explode with a huge amount of damage near the boss
						enemy_manager.enemy[i].ApplyDamage(damage * dist, position, -offset);
					}
				
				}
			}
			
			//destroy nearby enemy projectiles too! HOW COOL IS THAT
			for(int i = 0; i < ProjectileManager.MAX_PROJECTILES; ++i)
			{
				// Only enemy-team projectiles are cleared, and they get no size allowance.
				if(projectile_manager.projectile[i].alive && projectile_manager.projectile[i].team == TeamType.ENEMY)
				{
					//the square distance function on every projectile is a fast calculation
					offset = projectile_manager.projectile[i].position - position;
					
					dist = offset.LengthSquared();

					
					if(dist < range2)
					{
						//no damage calculation, just destroy the projectile
						projectile_manager.projectile[i].Destroy(false);
					}
					
				}
			}
		}
		
		public void StunNearbyEnemies(Vector2 position, float range, float strength)
		{
			float range2 = range * range;
			float dist;
			Vector2 offset = Vector2.Zero;
			
			//push and stun enemies in a given radius
			for(int i = 0; i < EnemyManager.MAX_ENEMIES; ++i)
			{
				// Stationary enemies are neither pushed nor stunned.
				if(enemy_manager.enemy[i].alive && !enemy_manager.enemy[i].stationary)
				{
					//the square distance function on every enemy is a fast calculation
					offset = enemy_manager.enemy[i].position - position;
					
					dist = offset.LengthSquared();

					if(dist < range2)
					{
						//we need to know the actual distance if they are close enough to even care
						dist = (float)Math.Sqrt(dist);
						offset = offset / dist;
					
						dist = (range - dist) / range; //will be between 0.0 and 1.0
				
						// Large enemies take only 30% of the push, and they are never delayed
						// through refire.
						enemy_manager.enemy[i].AddMotion(offset * (enemy_manager.enemy[i].large ? strength * 0.3f : strength) * dist);

						if(!enemy_manager.enemy[i].large)
						{
							// Small enemies gain up to 3 refire at the center, scaled down
							// linearly to 0 at the edge.
							enemy_manager.enemy[i].refire += dist * 3.0f;
						}
					}
				
				}
			}
		}
		
		public void OpenClosestDoor(Vector2 pos)
		{
			//open the closest door
			int index = -1;

			//so far away that we will probably never see it again
			float dist = 100000000.0f;
			float dist2;
			
			Vector2 offset = Vector2.Zero;

			// Only one door opens per reset of opened_door. The flag is set even when no laser
			// door exists, so later calls do nothing.
			if(!opened_door)
			{
				opened_door = true;

				//the code branch to use, when we open a door we don't be picky-pants
				for(int i = 0; i < blocker_manager.num_blockers; ++i)
				{
					// Only laser circle and laser box blockers count as doors. Distance is
					// measured to the blocker position.
					if(blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE || blocker_manager.blocker[i].type == BlockerType.LASER_BOX)
					{
						//offset based on location, finding distance
						offset = pos - blocker_manager.blocker[i].position;
						dist2 = offset.Length();
					
						if(dist2 < dist)
						{
							dist = dist2;
							index = i;
						}
					}
				}

				//if we have a door to deactivate, deactivate it!
				if(index != -1)
				{
					blocker_manager.blocker[index].Deactivate();
				}
			}
		}
		
		public void OpenAllDoors()
		{
			//open every door
			for(int i = 0; i < blocker_manager.num_blockers; ++i)
			{
				if(blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE || blocker_manager.blocker[i].type == BlockerType.LASER_BOX)
				{
					//deactivate every nasty bastard on the screen
					blocker_manager.blocker[i].Deactivate();
				}
			}
		}

		//important names for the upgrades
		public string GetUpgradeName(int u)
		{
			switch(u)
			{
				case 0:
					return "EXTRA HEALTH";
				case 1:
					return "SUPER SPEED";
				case 2:
					return "SHIELD ENERGY";
				case 3:
					return "SHIELD PUSH";
				case 4:
					return "RAPID FIRE";
				case 5:
					return "POWER SHOTS";
				case 6:
					return "SPREAD FIRE";
				case 7:
					return "HOMING SHOTS";
			}

			// Indexes outside 0 to 7 give an empty name. The same applies to the descriptions.
			return "";
		}
		
		//short descriptions for the upgrades
		public string GetUpgradeDescription(int u)
		{
			switch(u)
			{
				case 0:
					return "TAKE MORE HITS";
				case 1:
					return "FAST MOVEMENT";
				case 2:
					return "OPTIMIZED USAGE";
				case 3:
					return "PUSHES ENEMIES";
				case 4:
					return "FASTER FIRING";
				case 5:
					return "MORE DAMAGE";
				case 6:
					return "WIDER FIRING";
				case 7:
					return "SEEKING SHOTS";
			}

			return "";
		}
		
		public Vector2 GetCenter()
		{
			Vector2 output = Vector2.Zero;
			output.X = VIEWPORT_WIDTH * 0.5f;
			output.Y = VIEWPORT_HEIGHT * 0.5f;
							
			return output;
		}
		
		public Vector2 RandomScreenOffset(float offset)
		{
			//we only work in FULLSCREEN, offset applies borders so that we have some variability to screen spawns
			Vector2 output = Vector2.Zero;
			
			// Points stay at least SIDE_BORDER+offset from the left and right edges, and
			// TOP_BORDER+offset from the top and bottom.
			output.X = RandomRange(BrivoLor.SIDE_BORDER + offset, VIEWPORT_WIDTH - (BrivoLor.SIDE_BORDER + offset));
			output.Y = RandomRange(BrivoLor.TOP_BORDER + offset, VIEWPORT_HEIGHT - (BrivoLor.TOP_BORDER + offset));
										
			return output;
		}
		
		public Vector2 CapToArena(Vector2 pos, float buffer)
		{
			Vector2 output = pos;
			
			if(output.X < arena_left + buffer)
				output.X = arena_left + buffer;
			else if(output.X > arena_right - buffer)
				output.X = arena_right - buffer;
			
			if(output.Y < arena_top + buffer)
				output.Y = arena_top + buffer;
			else if(output.Y > arena_bottom - buffer)
				output.Y = arena_bottom - buffer;
				
			return output;
		}
		
		public Vector2 GetGoodRandomPosition(float h, float w, float range)
		{
			//generate a position within the play area (buffered by width and height) and far away from players (at leat range away)
			
			Vector2 output = Vector2.Zero;
			
			// w and h must be less than half the arena size, or the random range inverts.
			output.X = RandomRange(arena_left + w, arena_right - w);
			output.Y = RandomRange(arena_top + h, arena_bottom - h);

			if(ClosestPlayerDistance(output) < range)
			{
				// Each miss retries with a 5% smaller range, so the rule loosens until a spot
				// fits. For example 1000, then 950, then 902.5. Every retry adds one recursion
				// level.
				return GetGoodRandomPosition(h, w, range * 0.95f);
			}

			return output;
		}

		public string ConvertToScore(long i)
		{
			//converts to a pretty score number with commas
			//the input is multiplied by 10 before formatting

			string str = "";
			
			// The stored score is shown times ten. For example 12345 becomes 123450, printed as
			// "123,450". 1234567 becomes "12,345,670".
			i *= 10; //after a 10 minute match, scores can still be just fine

			if(i < 1000000000)
			{
				if(i < 1000000)
				{
					if(i < 1000)
						return i.ToString();
					
					str += (((i - i % 1000)/1000)).ToString();
					str += ",";
					
					str += PadThousandString(i % 1000);
					
					return str;
				}
				
				str += (((i - i % 1000000)/1000000)).ToString();
				str += ","; 
				// This takes the middle group only. For example 12345670 % 1000000 = 345670, minus
				// 670, divided by 1000, gives 345.
				str += PadThousandString(((i % 1000000) - (i % 1000))/1000);
				str += ",";
				str += PadThousandString(i % 1000);

				return str;
			}

			str += (((i - i % 1000000000)/1000000000)).ToString();
			str += ",";
						
			str += (PadThousandString((i % 1000000000 - i % 1000000)/1000000));
			str += ",";
			
			str += (PadThousandString((i % 1000000 - i % 1000)/1000));
			str += ",";
			
			str += (PadThousandString(i % 1000));
			return str;
		}
		
		public string PadThousandString(long i)
		{
			// This pads every group after the first to three digits. For example 7 gives "007" and
			// 45 gives "045".
			if(i >= 100)
				return i.ToString();
			
			if(i >= 10)
				return "0" + i.ToString();
			
			return "00" + i.ToString();
		}
		
		public bool InitializeSaveLoad()
		{
			//don't load on trial mode to save cycle time
			if(Guide.IsTrialMode)
				return false;
			
			//because we're going to try to connect with storage initially we need ot let the user know this may take a sec
			int index = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + (Vector2.UnitY * 260.0f), 8000, UIElementType.BASIC_TEXT, "LOADING...");
			
			// CreateUIElement returns -1 when it cannot add one. In that case the text is skipped.
			if(index > -1)
			{
				ui_manager[(int)UILayerTypes.FRONT].ui_element[index].alpha = 1.0f;
				ui_manager[(int)UILayerTypes.FRONT].ui_element[index].death_timer = 1.5f;
			}
			
			//Create the shared save device
			//We provide it with a friendly name for saving files on the 360.
			//Alternatively, players can pass in a friendly name on the optional
			//overlaod for ShareSaveDevice's constructor.
			EasyStorage.SharedSaveDevice device = new EasyStorage.SharedSaveDevice("Inferno");

			//Add our new device to our Components, so it will be updated
			//automatically by the GameLoop
			Components.Add(device);
					
			//We have to wait till the device is selected to actually use it, so
			//hook into the event.
			device.DeviceSelected += (s, e) =>
			{
				LoadFromDevice();
			};
		
			//If the device selection is canceled, force the selector again
			device.DeviceSelectorCanceled += (s, e) =>
			{
				// Cancelling is answered with Force, so a storage device is always requested
				// again.
				e.Response = EasyStorage.SaveDeviceEventResponse.Force; //don't cancel, platform or someone else will ruin our fun
			};
			
			// This second handler also clears PlayerToPrompt on the same event.
			device.DeviceSelectorCanceled += SetControllerIndex;
			
			//Handle devices being disconnected after a device is successfully
			//selected.
			device.DeviceDisconnected+= (s, e) =>
			{
				e.Response = EasyStorage.SaveDeviceEventResponse.Force; //don't cancel, platform or someone else will ruin our fun
			};
			
			device.DeviceDisconnected+= SetControllerIndex;
			

			//Ask the player to select a device.
			device.PromptForDevice();
			// LoadFromDevice reads saveDevice, so it must be assigned before DeviceSelected is
			// handled.
			saveDevice = device;

			return true;
		}
		
		public void SetControllerIndex(object sender, EasyStorage.SaveDeviceEventArgs eventArgs)
		{
			// A null PlayerToPrompt lets any controller answer the device prompt.
			eventArgs.PlayerToPrompt = null;
		}
		
		void LoadFromDevice()
		{
			try
			{
				// A missing save file is not an error, and the defaults stay in place.
				if(!saveDevice.FileExists(fileName1))
				{
					System.Diagnostics.Trace.WriteLine("Failed to find file.");
					return; //didn't even need to bother creating a new file...
				}

				// LoadGameData runs only after DeserializeSaveData has succeeded.
				if(!saveDevice.Load(fileName1, DeserializeSaveData))
				{
					System.Diagnostics.Trace.WriteLine("Failed to load file.");
					return;
				}

				System.Diagnostics.Trace.WriteLine("Loaded save file.");
				
				//if we successfully loaded the stuff, implement the saves
				LoadGameData();

			}
			catch
			{
				System.Diagnostics.Trace.WriteLine("Load failed horribly.");
			}
		}
	}
	
}
