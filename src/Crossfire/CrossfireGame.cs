/*
 * Holds the game-wide constants, the shared mutable state and the helper methods that the rest of
 * the game reaches through this class. Saving and loading use an EasyStorage shared device.
 * InitializeSaveLoad prompts for the device, and the DeviceSelected handler runs LoadFromDevice,
 * which deserializes into GameDataLoaded and then copies it into stats. SaveToDevice goes the
 * other way: on a background thread it copies stats into GameDataSaved and then serializes it. The
 * remaining helpers keep score and multiplier state, crossfade music tracks, produce random values
 * and handle angle and arena geometry. They also answer nearest and furthest player queries and
 * format scores with thousands separators.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using EasyStorage;
using System.Xml.Serialization;

namespace Crossfire
{
	public partial class CrossfireGame : Game
	{
		//global constants
		public const int VIEWPORT_WIDTH = 1280;
		public const int VIEWPORT_HEIGHT = 720;
		/// <summary>
		/// Length of one frame in seconds at 60 frames per second.
		/// </summary>
		public const float FRAMETIME = 1 / 60f;
		
		//physical arena boundaries - arena is INSIDE borders
		public const float TOP_BORDER = 45f;
		public const float SIDE_BORDER = 0f;
		//logical (game) arena boundaries
		public const float ARENA_WIDTH = 1280f;
		public const float ARENA_HEIGHT = 630f;
		/// <summary>
		/// With SIDE_BORDER at 0 the playable box spans X 0 to 1280 and Y 45 to 675 (45 + 630).
		/// </summary>
		public const float ARENA_LEFT = 0f + SIDE_BORDER;
		public const float ARENA_RIGHT = VIEWPORT_WIDTH - SIDE_BORDER;
		public const float ARENA_TOP = TOP_BORDER;
		public const float ARENA_BOTTOM = ARENA_TOP + ARENA_HEIGHT;

		/// <summary>
		/// Angles throughout are in radians, so DEGREES_360 is 2π and DEGREES_1 is π/180.
		/// </summary>
		public const float DEGREES_360 = 6.28318548f;
		public const float DEGREES_270 = 4.71238899f;
		public const float DEGREES_180 = 3.14159274f;
		public const float DEGREES_120 = 2.09439516f;
		public const float DEGREES_90 = 1.57079637f;
		public const float DEGREES_60 = 1.04719758f;
		public const float DEGREES_45 = 0.785398185f;
		public const float DEGREES_30 = 0.5235988f;
		public const float DEGREES_15 = 0.2617994f;
		public const float DEGREES_1 = 0.0174532924f;
		public const float DEGREES_0 = 0f;

		public const float BORDERS_THICK = 50f;
		public const float TILE_SIZE = 40f; //size of each side

		// The file name to use.
		private const string fileName1 = "Crossfire2.xml";
		
		/// <summary>
		/// Assigned only in InitializeSaveLoad. LoadFromDevice and SaveToDevice both read it.
		/// </summary>
		private ISaveDevice saveDevice;
        /// <summary>
        /// Staging copy filled from stats by SaveGameData just before it is serialized.
        /// GameDataLoaded is the reverse: it receives the deserialized file and LoadGameData copies
        /// it into stats.
        /// </summary>
        private GameSaveData GameDataSaved;
		private GameSaveData GameDataLoaded;
		
		//gloabal variables
		public float bg_gradient_mod;
		public float bg_fill_flash;
		public int bg_texture_index;
		public Random random;
		public int bloom_settings;
		public float pulse;
		public float pulse_out;
		public float time_bomb;
		public Stats stats;
		public long score_total;
		/// <summary>
		/// Reset to 1 by ResetScoreMultiplier and raised by 0.1 on every 20th kill in
		/// AddKillStreak. GetScoreMultiplier applies the mod penalties on top of it.
		/// </summary>
		public float score_multiplier;
		public int kill_streak;
		public int total_kills;
		/// <summary>
		/// Goal score shown against the running total. LoadGoalScores seeds it from stats, and
		/// AddScore raises it whenever score_total passes it.
		/// </summary>
		public long player_score;
		public bool done_spawning;
		public int wave_num;
		public bool cheat_inv;
		public bool mod_speed;
		public bool mod_damage;
		public bool paused;
		public int pause_player;
		public bool half_speed;
		public bool option_sfx;
		public bool option_music;
		public bool option_vibration;
		public bool pause_hide;
		public float timer1;
		public float timer2;
		public bool running_slow;
		public bool trial_mode;
		public bool turbo_mode;
		public bool score_attack;
		public bool new_game_plus;
		public bool new_upgrades;
		public int sa_repeat;
		public int difficulty;
		/// <summary>
		/// Twenty independent toggles used by AlternatingBool. InitializeGlobals seeds each one
		/// randomly.
		/// </summary>
		public bool[] alternating;
		public int sound_spawn;
		public int sound_mega_spawn;
		public int sound_hit;
		public int sound_shield;
		public int sound_deflect;
		public int sound_small_explode;
		public int sound_flip;
		public int sound_ammo;
		public int sound_warp;
		/// <summary>
		/// UpdateMusicTrack sends the product music_fade * music_volume to the audio manager as the
		/// music volume.
		/// </summary>
		public float music_fade;
		public float music_volume;
		public int music_track_next;
		/// <summary>
		/// Type of the last powerup spawned. SpawnRandomPowerup reads it to avoid spawning the same
		/// type twice in a row.
		/// </summary>
		public ItemType last_it;
		private OnlineDataSyncManager m_sync_manager;
		private TopScoreListContainer top_scores;

		//content variables
		public Texture2D[] textures;
		public Vector2[] texture_centers;
		public SpriteFont small_font;
		public SpriteFont large_font;

		//other components
		public GraphicsDeviceManager graphics;
		public SpriteBatch sprite_batch;
		public BloomComponent bloom;
		public ParticleManager[] particle_manager;
		public PlayerManager player_manager;
		public EnemyManager enemy_manager;
		public ProjectileManager projectile_manager;
		public ItemManager item_manager;
		public SpawnManager spawn_manager;
		public RowManager row_manager;
		public UIManager[] ui_manager;
		public InputHandler input;
		public AudioManager audio;
		public Camera camera;

		//STATES
		public GameState next_game_state; //something to change into after transition/load/ready screens
		public GameState game_state;
		public int sub_state;
		public float state_timer;
		private Stopwatch watch;
		public int active_wait;
		private bool trying_to_exit;
		public bool mega_wave;
		public int sb_page;
		public float credit_timer;
		public int menu_selection;
		public bool save_scoreboard;
		public float wave_timer;
		public int orb_drop_count;
		public long saved_score;
		public int hit_count;
		public int score_bonus;
		public int hit_bonus;
		public int time_bonus;

		//story mode globals
		public bool show_ammo_hint;
		public bool used_warp;
		public int start_wave;
		public int story_state;

		//pause globals
		public bool pause_shop;
		public int pause_state;
		public float pause_timer;

		//colors
		public int old_color;
		public Color C_final1;
		public Color C_final2;
		private float cycle;

		//refraction mapping
		public RenderTarget2D previous_frame;
		public RenderTarget2D frame_target;
		public RenderTarget2D refraction_target;
		public RenderTarget2D normal_target;
		public Effect refraction_effect;

		public float border_fade;

		/// <summary>
		/// Returns false in trial mode without creating a device, and true once the prompt has been
		/// issued. Loading does not happen here; it runs later from the DeviceSelected handler.
		/// </summary>
		public bool InitializeSaveLoad()
		{
			if (Guide.IsTrialMode)
            {
				StartODS((PlayerIndex)input.Controllers[0].ControllerIndex);
				return false;
			}
			
			// Create the UI.
			int ui_index = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + Vector2.UnitY * 280, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "LOADING...");
			// An index of -1 means no popup was created, so its alpha and lifetime are only set
			// for a valid index.
			if (ui_index > -1)
			{
				ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_index].alpha = 1f;
				ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_index].death_timer = 1f;
			}

			// Add the device selector to the Components collection.
			SharedSaveDevice shared_save = new SharedSaveDevice("Crossfire");
			Components.Add(shared_save);

			// This event will fire after the player has selected a save device.
			// Because we are using a shared device we can already access the
			// device in this event.
			shared_save.DeviceSelected += (s, e) =>
			{
				LoadFromDevice();
            };

			// When the user cancels the device selector we force the player
			// to select a device.
			shared_save.DeviceSelectorCanceled += 
				(s, e) => e.Response = SaveDeviceEventResponse.Force;

			// Each of the cancel and disconnect events gets two handlers. The first forces a new
			// selection and the second clears PlayerToPrompt, so any controller can answer the
			// prompt.
			shared_save.DeviceSelectorCanceled += SetControllerIndex;

			// This event will fire if the user has disconnected the device (unplugged a
			// memory unit). Here we also force the player to select a device.
			shared_save.DeviceDisconnected +=
				(s, e) => e.Response = SaveDeviceEventResponse.Force;

			shared_save.DeviceDisconnected += SetControllerIndex;

			// Prompt for a device on which to save the data.
			shared_save.PromptForDevice();

			saveDevice = shared_save;

			return true;
		}

		public void SetControllerIndex(object sender, SaveDeviceEventArgs eventArgs)
		{
			// Share storage across all controllers.
			eventArgs.PlayerToPrompt = null;
		}

		/// <summary>
		/// Loads the save data from the EasyStorage device.
		/// </summary>
		private void LoadFromDevice()
		{
			// Each failure path falls back to StartODS and leaves stats untouched. These are a
			// missing file, Load returning false, and any exception. A null result from
			// deserialization also ends here, because LoadGameData then throws inside this try. On
			// success the local data is copied first and LoadGlobalScores runs after it.
			try
			{
				// Check to see if the save exists.
				if (!saveDevice.FileExists(fileName1))
				{
					// If not, we don't need to load.
					Trace.WriteLine("Failed to find file.");
					StartODS((PlayerIndex)input.Controllers[0].ControllerIndex);
					return;
				}
				else if (!saveDevice.Load(fileName1, DeserializeSaveData))
				{
					Trace.WriteLine("Failed to load file.");
					StartODS((PlayerIndex)input.Controllers[0].ControllerIndex);
					return;
				}

				Trace.WriteLine("Loaded save file.");
				LoadGameData();
				LoadGlobalScores();
			}
			catch
			{
				StartODS((PlayerIndex)input.Controllers[0].ControllerIndex);
				Trace.WriteLine("Load failed horribly.");
			}
		}

		/// <summary>
		/// The popup is created on the calling thread. Copying stats and all file writes happen on
		/// a new thread, so this method returns before the save finishes. Trial mode skips
		/// everything, including the popup.
		/// </summary>
		private void SaveToDevice()
		{
			// If we're in trial mode let's just say the files were saved.
			if (Guide.IsTrialMode)
			{
				return;
			}

			// Create the UI.
			int ui_index = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + Vector2.UnitY * 280, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "SAVING...");
			if (ui_index > -1)
			{
				ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_index].alpha = 1f;
				ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_index].death_timer = 1f;
			}

			// Save on a background thread.
			Thread save = new Thread(() =>
			{
				// Save the game data.
				StoreGlobalScores();
				SaveGameData();

				try
				{
					// We want to overwrite this file, so delete any
					// files which already exist by this name, but only
					// once the data has been written to a temporary file.
					bool success = saveDevice.Save(fileName1 + ".tmp", SerializeSaveData);
					// The write order protects the existing save. The data goes to a .tmp file
					// first, and the old file is deleted only if that succeeded. The final name is
					// written next, and the .tmp file is removed only after that write succeeds.
					// If the final write fails, the .tmp copy stays on the device.
					if (success && saveDevice.FileExists(fileName1))
					{
						saveDevice.Delete(fileName1);
					}
					// When the temporary write failed, short-circuiting skips the second Save
					// entirely.
					if (!success || !saveDevice.Save(fileName1, SerializeSaveData))
					{
						Trace.WriteLine("Failed to save file.");
					}
					else
					{
						saveDevice.Delete(fileName1 + ".tmp");
						Trace.WriteLine("Saved game data.");
					}
				}
				catch
				{
					Trace.WriteLine("Save failed horribly.");
				}
			});
			save.Priority = ThreadPriority.Normal;
			save.Start();
		}

		/// <summary>
		/// Creates the staging object on first use. It then copies 100 local and 1000 global
		/// scoreboard entries, so both sides' arrays must hold at least that many.
		/// </summary>
		private void SaveGameData()
		{
			if (GameDataSaved == null)
			{
				GameDataSaved = new GameSaveData();
			}

			GameDataSaved.high_wave = stats.high_wave;
			GameDataSaved.high_wave_plus = stats.high_wave_plus;
			//save local scoreboard
			for (int i = 0; i < 100; i++)
			{
				GameDataSaved.local_scores[i] = stats.local_scores[i];
				GameDataSaved.local_parts[i] = stats.local_parts[i];
				GameDataSaved.local_names[i] = stats.local_names[i];
			}
			//save global scoreboard
			for (int i = 0; i < 1000; i++)
			{
				GameDataSaved.global_scores[i] = stats.global_scores[i];
				GameDataSaved.global_parts[i] = stats.global_parts[i];
				GameDataSaved.global_names[i] = stats.global_names[i];
			}
		}

		/// <summary>
		/// Requires GameDataLoaded to be non-null, with scoreboard arrays of at least 100 local and
		/// 1000 global entries.
		/// </summary>
		private void LoadGameData()
		{
			stats.high_wave = GameDataLoaded.high_wave;
			stats.high_wave_plus = GameDataLoaded.high_wave_plus;
			//load local scoreboard
			for (int i = 0; i < 100; i++)
			{
				stats.local_scores[i] = GameDataLoaded.local_scores[i];
				stats.local_parts[i] = GameDataLoaded.local_parts[i];
				stats.local_names[i] = GameDataLoaded.local_names[i];
			}
			//load global scoreboard
			for (int i = 0; i < 1000; i++)
			{
				stats.global_scores[i] = GameDataLoaded.global_scores[i];
				stats.global_parts[i] = GameDataLoaded.global_parts[i];
				stats.global_names[i] = GameDataLoaded.global_names[i];
			}
		}

		public void AddFakeLocalScore(int i)
		{
			// Scores fall with the index, from 10000 at i = 0 down to 100 at i = 99. The part
			// value is random from 1 to 20 because the upper bound is exclusive.
			this.stats.local_scores[i] = 100 * (100 - i);
			this.stats.local_parts[i] = this.RandomByteRange(1, 21);
			this.stats.local_names[i] = "Dummy" + i.ToString();
		}

		public void AddFakeGlobalScore(int i)
		{
			// Global scores run from 10000 at i = 0 down to 10 at i = 999.
			this.stats.global_scores[i] = 10 * (1000 - i);
			this.stats.global_parts[i] = this.RandomByteRange(1, 21);
			this.stats.global_names[i] = "Dummy" + i.ToString();
		}
		
		/// <summary>
		/// Serializes a GameData object to the specified stream.
		/// </summary>
		/// <param name="stream">
		/// The Stream to write to
		/// </param>
		private void SerializeSaveData(Stream stream)
		{
			// Writes whatever GameDataSaved holds, so SaveGameData must run first, as it does in
			// SaveToDevice.
			serializer.Serialize(stream, GameDataSaved);
		}

		/// <summary>
		/// Derializes a GameData object from the specified stream.
		/// </summary>
		/// <param name="stream">
		/// The Stream to read from.
		/// </param>
		private void DeserializeSaveData(Stream stream)
		{
			if (GameDataLoaded == null)
			{
				GameDataLoaded = new GameSaveData();
			}

			// The "as" cast yields null when the stream holds a different type.
			GameDataLoaded = serializer.Deserialize(stream) as GameSaveData;
		}

		//get colors for enemies (shield and no shield)
		public Color EnemyColor0(float range)
		{
			// A range of 0 gives the red shade and 1 gives the yellow one. The Alt variants blend
			// towards blue instead.
			return Color.Lerp(C_enemy_red0, C_enemy_yellow0, range);
		}
		public Color EnemyColor1(float range)
		{
			return Color.Lerp(C_enemy_red1, C_enemy_yellow1, range);
		}
		public Color EnemyColor2(float range)
		{
			return Color.Lerp(C_enemy_red2, C_enemy_yellow2, range);
		}
		public Color EnemyColor3(float range)
		{
			return Color.Lerp(C_enemy_red3, C_enemy_yellow3, range);
		}
		public Color EnemyColor0Alt(float range)
		{
			return Color.Lerp(C_enemy_red0, C_enemy_blue0, range);
		}
		public Color EnemyColor1Alt(float range)
		{
			return Color.Lerp(C_enemy_red1, C_enemy_blue1, range);
		}
		public Color EnemyColor2Alt(float range)
		{
			return Color.Lerp(C_enemy_red2, C_enemy_blue2, range);
		}
		public Color EnemyColor3Alt(float range)
		{
			return Color.Lerp(C_enemy_red3, C_enemy_blue3, range);
		}

		//music functions
		public void PlayMusicTrack(int track)
		{
			// Only records the request. The switch itself happens gradually in UpdateMusicTrack.
			music_track_next = track;
		}
		public void UpdateMusicTrack()
		{
			// While another track is requested, each call lowers music_fade by 1/30. Once fade
			// times volume reaches 0.1 or less, the new track starts at full fade. From fade 1 and
			// volume 1 this takes about 27 calls. Once the tracks match, music_volume climbs 1/30
			// per call up to 1.
			if (music_track_next != music_track_playing)
			{
				music_fade = Math.Max(0, music_fade - 1f/30f);
				if (music_fade * music_volume <= .1f)
				{
					audio.PlayMusic(music_names[music_track_next]);
					music_fade = 1;
					music_track_playing = music_track_next;
				}
			}
			else
			{
				music_volume = Math.Min(1, music_volume + 1f/30f);
			}

			audio.SetMusicVolume(music_fade * music_volume);
		}

		//sound variables
		public void ResetSoundCounts()
		{
			sound_spawn = 0;
			sound_mega_spawn = 0;
			sound_hit = 0;
			sound_shield = 0;
			sound_deflect = 0;
			sound_small_explode = 0;
			sound_flip = 0;
			sound_ammo = 0;
			sound_warp = 0;
		}

		//INITIALIZE GLOBAL VARIABLES
		public void InitializeGlobals()
		{
			// The Random must exist before the loop below, because RandomBool draws from it.
			random = new Random();
			bloom_settings = 0;

			alternating = new bool[20];
			for (int i = 0; i < 20; i++)
			{
				alternating[i] = RandomBool();
			}

			stats = new Stats();

			option_sfx = true;
			option_music = true;
			option_vibration = true;
			cheat_inv = false;
			mod_damage = false;
			mod_speed = false;
			trial_mode = false;
			new_game_plus = false;
			score_attack = false;
			pause_hide = false;
			half_speed = true;
			time_bomb = 0;
			pulse_out = 0;
			pulse = 0;
		}

		public int GetExtraUpgradePoints()
		{
			// Only waves 11, 21, 31, 41 and 51 award points; every other wave returns 0. For
			// example, wave 21 gives 31 normally and 20 in turbo mode.
			switch (wave_num)
			{
				case 11: if (!turbo_mode) { return 25 - 10; } else { return 20 - 10; }
				case 21: if (!turbo_mode) { return 51 - 20; } else { return 40 - 20; }
				case 31: if (!turbo_mode) { return 70 - 29; } else { return 52 - 26; }
				case 41: if (!turbo_mode) { return 93 - 40; } else { return 68 - 34; }
				case 51: if (!turbo_mode) { return 103 - 40; } else { return 80 - 40; }
				default: return 0;
			}
		}

		public string GetPlanetName(int wave)
		{
			// A true ScoreAttack() overrides the wave. Otherwise waves below 21 give MARS, 21 to
			// 40 give EARTH, and everything later gives ORION.
			if (ScoreAttack())
			{
				return "SCORE ATTACK";
			}
			else if (wave < 21)
			{
				return "MARS";
			}
			else if (wave < 41)
			{
				return "EARTH";
			}

			return "ORION";
		}

		public string GetStory1(int wave)
		{
			if (ScoreAttack())
			{
				return "DON'T GET HIT";
			}
			else if (wave < 21)
			{
				return "WHEN ALIENS ATTACK";
			}
			else if (wave < 41)
			{
				return "THEIR SHIPS FILLED OUR SKY";
			}
			else
			{
				return "THEY JUST WOULDN'T LEARN";
			}
		}

		public string GetStory2(int wave)
		{
			if (ScoreAttack())
			{
				return "KILL 'EM QUICKLY";
			}
			else if (wave < 21)
			{
				return "IT'S TIME TO FIGHT BACK";
			}
			else if (wave < 41)
			{
				return "THEY NEEDED TO DIE";
			}
			else
			{
				return "IT WAS THEIR TURN TO BURN";
			}
		}

		public string GetPartNumName(int wave, int repeat)
		{
			// Waves up to 60 show "-". Above that the part is the wave minus 60 plus 30 per
			// repeat, so wave 65 on repeat 1 gives 35.
			if (wave <= 60)
			{
				return "-";
			}

			return ((wave - 60) + (repeat * 30)).ToString();
		}

		public string GetWaveNumName(int wave)
		{
			return wave.ToString();
		}

		public string GetScoreboardName(int sb)
		{
			switch(sb)
			{
				case(0):
					return "LOCAL";
				case(1):
					return "FRIENDS";
				case(2):
					return "GLOBAL";
			}
			// Any index other than 0, 1 or 2 yields an empty name.
			return "";
		}

		public void LoadGoalScores()
		{
			player_score = stats.GetPlayerBestScore(player_name);
		}

		public float GetScoreMultiplier()
		{ 
			// Each active mod costs 0.5, so a multiplier of 1.3 with both mods on gives 0.3.
			return score_multiplier - (mod_speed == true ? 0.5f : 0) - (mod_damage == true ? 0.5f : 0);
		}

		public void AddScore(int s)
		{
			// The int cast truncates before the ×2 (or ×3 in turbo) factor is applied. For s = 50
			// at multiplier 1.2: 0.1 + 60 = 60.1, truncated to 60, then 120 (180 in turbo).
			int scr_change = (int)((0.1f + (float)s * GetScoreMultiplier())) * (turbo_mode == true ? 3 : 2);
			score_total += scr_change;
			// next_score doubles at most once per call, however far the total passes it.
			if (score_total > next_score)
			{
				next_score *= 2;
			}
			if (score_total > player_score)
			{
				player_score = score_total;
			}
		}

		public void AddScoreNoBonus(int s)
		{
			// Adds the raw amount with no multiplier and leaves player_score unchanged.
			score_total += s;
			if (score_total > next_score)
			{
				next_score *= 2;
			}
		}

		public void SubtractScore(int s)
		{
			// Only applies with two players when player_manager.Killed() is false. A total that
			// would go negative is set to 5, so 3 - 10 becomes 5.
			if (player_manager.num_players == 2 && !player_manager.Killed())
			{
				score_total -= s;
				if (score_total < 0)
				{
					score_total = 5;
				}
			}
		}

		public int GetNextExtraLifeScore(){
			return next_score;
		}

		public void ResetScoreMultiplier()
		{
			kill_streak = 0;
			score_multiplier = 1;			
		}

		public void AddKillStreak()
		{
			kill_streak++;
			// The period is 20 kills in both modes, so kills 20 and 40 each add 0.1.
			if ((kill_streak % (turbo_mode == true ? 20 : 20)) == 0 && kill_streak > 0)
			{
				score_multiplier += 0.1f;
			}
		}

		public void AddToLifetimeScore()
		{
			// A zero score records nothing. Otherwise the local entry is always added, with the
			// part value as wave_num plus 30 per sa_repeat. The online entry is added only when
			// the gamer on the first controller is signed in to Live and has AllowTradeContent.
			if (score_total > 0)
			{
				
				stats.AddLocalScore(score_total, wave_num + (sa_repeat * 30), player_name);

				Microsoft.Xna.Framework.GamerServices.SignedInGamer gm = Gamer.SignedInGamers[(PlayerIndex)input.Controllers[0].ControllerIndex];
				if ((gm != null) && gm.IsSignedInToLive && gm.Privileges.AllowTradeContent)
				{
					TopScoreEntry entry = new TopScoreEntry(player_name, score_total, wave_num + (sa_repeat * 30));
					top_scores.addEntry(LEADERBOARD_TYPE.LB_LOCAL, entry, m_sync_manager);
				}
			}
		}

		//TRANSFORMATION FUNCTIONS
		public Vector2 PositionTransform(Vector2 pos)
		{
			// Maps arena coordinates to screen coordinates by scaling and then offsetting by the
			// camera centre.
			return ((pos * camera.scale) + camera.center);
		}

		public float ScaleTransform(float scl)
		{
			return (scl * camera.scale);
		}

		public Vector2 ScaleTransform(Vector2 scl)
		{
			return (scl * camera.scale);
		}

		//darken a color, brightness below 1 only
		public Color AdjustBrightness(Color color, float brightness)
		{
			// Only darkens. A brightness of 1 or more returns the colour unchanged, and alpha is
			// never altered. For example, R = 200 at 0.5 becomes 100.
			Color result = color;
			if (brightness < 1f)
			{
				result.R = (byte)(result.R * brightness);
				result.G = (byte)(result.G * brightness);
				result.B = (byte)(result.B * brightness);
			}
			return result;
		}

		//map range from range 1 to range 2
		public float MapRange(float range_1_max, float range_1_min, float value_1, float range_2_max, float range_2_min)
		{
			// Note the max-then-min argument order. Mapping 5 from [0, 10] to [100, 200] gives
			// 150. Equal range_1 bounds make the division produce infinity or NaN.
			float range_1 = range_1_max - range_1_min;
			float relative_value = (value_1 - range_1_min) / range_1;
			float final_value = (relative_value * (range_2_max - range_2_min)) + range_2_min;
			return final_value;
		}

		public float WeightedAverage(float a, float b, float b_weight)
		{
			// A weight of 0 returns a, 1 returns b, and 0.25 gives 75% a plus 25% b.
			return (a * (1 - b_weight)) + (b * b_weight);
		}

		//random number generators
		public byte RandomByteRange(byte min, byte max)
		{
			// max is exclusive, so (1, 21) yields 1 to 20.
			return (byte)random.Next(min, max);
		}

		public float RandomRange(float min, float max)
		{
			// Uniform over [min, max), because NextDouble never returns 1.
			double d = random.NextDouble();
			d = (d * (max - min)) + min;
			return (float)d;
		}

		public bool RandomBool()
		{
			double d = random.NextDouble();
			if (d < .5)
			{
				return true;
			}

			return false;
		}
		
		public Vector2 RandomArenaPosition(float buffer)
		{
			Vector2 rand_pos = Vector2.Zero;
			rand_pos.X = RandomRange(ARENA_LEFT + buffer, ARENA_RIGHT - buffer);
			rand_pos.Y = RandomRange(ARENA_TOP + buffer, ARENA_BOTTOM - buffer);
			return rand_pos;
		}

		public bool AlternatingBool(int n)
		{
			// n must be between 0 and 19. Repeated calls with the same n flip the stored flag each
			// time and return the new value.
			alternating[n] = !alternating[n];
			return alternating[n];
		}

		public Vector2 RandomUnitVector()
		{
			float angle = RandomRange(0, DEGREES_360);
			return AngleToVector(angle);
		}

		public Vector2 AngleToVector(float angle)
		{
			Vector2 direction = Vector2.Zero;
			// An angle of 0 points up the screen as (0, -1), and π/2 gives (1, 0), so angles grow
			// clockwise on screen.
			direction.X = (float)Math.Sin(angle);
			direction.Y = -(float)Math.Cos(angle);
			return direction;
		}

		public float VectorToAngle(Vector2 vec)
		{
			// For (0, -1) this returns π and for (1, 0) it returns -π/2.
			return (float)Math.Atan2(-vec.X, vec.Y);
		}
		
		public float PointDistance(Vector2 vec1, Vector2 vec2)
		{
			Vector2 diff = Vector2.Zero;
			diff.X = vec1.X - vec2.X;
			diff.Y = vec1.Y - vec2.Y;
			return diff.Length();
		}

		public float PointDirection(Vector2 vec1, Vector2 vec2)
		{
			Vector2 diff;
			diff.X = vec1.X - vec2.X;
			diff.Y = vec1.Y - vec2.Y;
			// Uses vec1 minus vec2 with Y negated. vec1 = (10, 0) and vec2 = (0, 0) give 0; vec1 =
			// (0, -10) gives π/2.
			return (float)Math.Atan2(-diff.Y, diff.X);
		}

		public float ClampAngle(float a1)
		{
			// C#'s % keeps the sign of the dividend, so both corrections are needed to land in
			// [-π, π]. For example, 4 becomes about -2.28 and -4 becomes about 2.28.
			float a2 = a1 % DEGREES_360;
			if (a2 > DEGREES_180)
			{
				a2 -= DEGREES_360;
			}
			else if (a2 < -DEGREES_180)
			{
				a2 += DEGREES_360;
			}
			return a2;
		}

		//return the max difference between two angles
		public float AngleDiff(float a1, float a2)
		{
			float c1 = ClampAngle(a1);
			float c2 = ClampAngle(a2);
			float diff = c2 - c1;

			// The result is the signed short-way turn from a1 to a2. For a1 = 3 and a2 = -3 the
			// raw difference is -6. c1 is lowered by 2π to about -3.28, giving about +0.28.
			if (Math.Abs(diff) < DEGREES_180)
			{
				return diff;
			}
			if (c1 > c2)
			{
				c1 -= DEGREES_360;
			}
			else
			{
				c1 += DEGREES_360;
			}
			diff = c2 - c1;
			return diff;
		}

		//flip position
		public Vector2 FlipPosition(Vector2 pos)
		{
			Vector2 fp = pos;
			// Mirrors Y about the arena centre line while X is kept. A point 100 below the centre
			// becomes one 100 above it.
			fp.Y = ARENA_CENTER.Y + (ARENA_CENTER.Y - fp.Y);
			return fp;
		}

		//spawn powerup from random powerup source
		public void SpawnRandomPowerup(Vector2 pos)
		{
			// Each type has a one-third chance. A repeat of last_it is rotated
			// bomb→orb→shield→bomb, so the same type never spawns twice in a row.
			float rand = RandomRange(0, 3);
			ItemType it;
			if (rand < 1)
			{
				it = ItemType.POWERUP_SHIELD;
			}
			else if (rand < 2)
			{
				it = ItemType.POWERUP_ORB;
			}
			else
			{
				it = ItemType.POWERUP_BOMB;
			}

			if (it == last_it)
			{
				switch (it)
				{
					case (ItemType.POWERUP_BOMB): it = ItemType.POWERUP_ORB; break;
					case (ItemType.POWERUP_ORB): it = ItemType.POWERUP_SHIELD; break;
					case (ItemType.POWERUP_SHIELD): it = ItemType.POWERUP_BOMB; break;
				}
			}

			last_it = it;
			item_manager.CreateItem(pos, it, -1, -1);
		}

		public Vector2 ClosestPlayerPosition(Vector2 pos)
		{
			// Each later player's squared distance is compared with player 0's. A living nearer
			// player takes the index, and when player 0 is dead the else branch selects index 1.
			int player_index = 0;
			Vector2 dist1 = pos - player_manager.player[0].position;
			Vector2 dist2;
			for (int i = 1; i < player_manager.num_players; i++)
			{
				dist2 = pos - player_manager.player[i].position;
				if (player_manager.player[i].alive && dist1.LengthSquared() > dist2.LengthSquared())
				{
					//become the new closest position
					player_index = i;
				}
				else if (!player_manager.player[0].alive)
				{
					//just in case, the first player index is dead and whatnot
					player_index = 1;
				}
			}

			return player_manager.player[player_index].position;
		}

		//closest player just in X values
		public Vector2 ClosestPlayerPositionX(Vector2 pos)
		{
			int player_index = 0;
			float dist1 = Math.Abs(pos.X - player_manager.player[0].position.X);
			float dist2;
			for (int i = 1; i < player_manager.num_players; i++)
			{
				dist2 = Math.Abs(pos.X - player_manager.player[1].position.X);
				if (player_manager.player[i].alive && dist1 > dist2)
				{
					//become the new closest position
					player_index = i;
				}
				else if (!player_manager.player[0].alive)
				{
					//just in case, the first player index is dead and whatnot
					player_index = 1;
				}
			}

			return player_manager.player[player_index].position;
		}

		public float ClosestPlayerDistance(Vector2 pos)
		{
			// Returns a true distance rather than a squared one. It starts with player 0 and takes
			// any living player who is nearer, or any living player at all when player 0 is dead.
			// If every player is dead, player 0's distance is returned.
			Vector2 dist1 = pos - player_manager.player[0].position;
			Vector2 dist2;
			float dist1_dist = dist1.Length();
			float dist2_dist;
			for (int i = 1; i < player_manager.num_players; i++)
			{
				dist2 = pos - player_manager.player[i].position;
				dist2_dist = dist2.Length();
				if ((player_manager.player[i].alive && dist1_dist > dist2_dist)
					|| (!player_manager.player[0].alive && player_manager.player[i].alive))
				{
					//become the new closest position
					dist1_dist = dist2_dist;
				}
			}

			return dist1_dist;
		}

		public Player ClosestPlayer(Vector2 pos)
		{
			int player_index = 0;
			Vector2 dist1 = pos - player_manager.player[0].position;
			Vector2 dist2;
			for (int i = 1; i < player_manager.num_players; i++)
			{
				dist2 = pos - player_manager.player[i].position;
				// dist1 is updated on each swap, so later players are compared against the nearest
				// one found so far.
				if (player_manager.player[i].alive && dist1.LengthSquared() > dist2.LengthSquared())
				{
					//become the new closest position
					dist1 = dist2;
					player_index = i;
				}
				else if (!player_manager.player[0].alive)
				{
					//just in case, the first player index is dead and whatnot
					player_index = 1;
				}
			}

			return player_manager.player[player_index];
		}
		
		public Player FurthestPlayer(Vector2 pos)
		{
			int player_index = 0;
			Vector2 dist1 = pos - player_manager.player[0].position;
			Vector2 dist2;
			for (int i = 1; i < player_manager.num_players; i++)
			{
				dist2 = pos - player_manager.player[i].position;
				// Same scan as ClosestPlayer with the comparison reversed, keeping the largest
				// squared distance found so far.
				if (player_manager.player[i].alive && dist1.LengthSquared() < dist2.LengthSquared())
				{
					//become the new furthest position
					dist1 = dist2;
					player_index = i;
				}
				else if (!player_manager.player[0].alive)
				{
					//just in case, the first player index is dead and whatnot
					player_index = 1;
				}
			}

			return player_manager.player[player_index];
		}

		public Vector2 GetCenter()
		{
			Vector2 center = Vector2.Zero;
			// Integer division of the constants gives (640, 360).
			center.X = VIEWPORT_WIDTH / 2;
			center.Y = VIEWPORT_HEIGHT / 2;
			return center;
		}

		public Vector2 RandomScreenOffset(float offset)
		{
			Vector2 rand_pos = Vector2.Zero;
			rand_pos.X = RandomRange(0 + offset, VIEWPORT_WIDTH - (0 + offset));
			// The Y range is inset by TOP_BORDER at both ends, so an offset of 10 gives Y from 55
			// to 665.
			rand_pos.Y = RandomRange(TOP_BORDER + offset, VIEWPORT_HEIGHT - (TOP_BORDER + offset)); //last is bottom border
			return rand_pos;
		}

		public Vector2 CapToArena(Vector2 pos, float buffer)
		{
			Vector2 result = pos;
			// Each axis is clamped separately inside the buffer. With buffer 20, X = -5 becomes
			// 20.
			if (result.X < ARENA_LEFT + buffer)
			{
				result.X = ARENA_LEFT + buffer;
			}
			else if (result.X > ARENA_RIGHT - buffer)
			{
				result.X = ARENA_RIGHT - buffer;
			}
			if (result.Y < ARENA_TOP + buffer)
			{
				result.Y = ARENA_TOP + buffer;
			}
			else if (result.Y > ARENA_BOTTOM - buffer)
			{
				result.Y = ARENA_BOTTOM - buffer;
			}
			return result;
		}
		
		public Vector2 GetGoodRandomPosition(float h, float w, float range)
		{
			Vector2 pos = Vector2.Zero;
			pos.X = RandomRange(ARENA_LEFT + w, ARENA_RIGHT - w);
			pos.Y = RandomRange(ARENA_TOP + h, ARENA_BOTTOM - h);

			// A candidate too close to a player triggers a recursive retry with the range cut to
			// 95%, so the requirement loosens on each miss until a point is accepted. w pads X and
			// h pads Y.
			if(ClosestPlayerDistance(pos) < range)
			{
				return GetGoodRandomPosition(h, w, range * 0.95f);
			}
			return pos;
		}

		public bool InPlayerArea(float x)
		{
			// Both bounds are strict, so a value exactly on either buffer edge is outside.
			if (x > 0 + Player.PLAYER_SIDE_BUFFER && x < VIEWPORT_WIDTH - Player.PLAYER_SIDE_BUFFER)
			{
				return true;

			}
			return false;			
		}

		//sorry for the awful write-up here, just wanted to get it done
		public string ConvertToScore(long i)
		{
			string st = "";
			// Splits the value into groups of three digits, and PadThousandString zero-fills every
			// group after the first. So 1234567 becomes "1,234,567" and 1005 becomes "1,005".
			// Values below 1000, including negatives, are returned unformatted.
			if (i < 1000)
			{
				return i.ToString();
			}
			else if (i < 1000000)
			{
				st += ((i - (i % 1000)) / 1000).ToString();
				st += ",";
				st += PadThousandString((i % 1000));
				return st;
			}
			else if (i < 1000000000)
			{
				st += ((i - (i % 1000000)) / 1000000).ToString();
				st += ",";
				st += PadThousandString((i % 1000000 - i % 1000) / 1000);
				st += ",";
				st += PadThousandString((i % 1000));
				return st;
			}
			else
			{
				st += ((i - (i % 1000000000)) / 1000000000).ToString();
				st += ",";
				st += PadThousandString((i % 1000000000 - i % 1000000) / 1000000);
				st += ",";
				st += PadThousandString((i % 1000000 - i % 1000) / 1000);
				st += ",";
				st += PadThousandString((i % 1000));
				return st;
			}
		}

		public string PadThousandString(long i)
		{
			// Expects 0 to 999 and left-pads to three digits, so 7 becomes "007" and 42 becomes
			// "042".
			if (i >= 100)
			{
				return i.ToString();
			}
			else if (i >= 10)
			{
				return "0" + i.ToString();
			}
			else
			{
				return "00" + i.ToString();
			}
		}

		public float TranslateControllerNumber(int i)
		{
			// Indices 0 and 1 map to themselves, 2 and 3 are swapped, and anything else maps to 0.
			switch (i)
			{
				case (0): return 0;
				case (1): return 1;
				case (2): return 3;
				case (3): return 2;
				default: return 0;
			}
		}
	}
}
