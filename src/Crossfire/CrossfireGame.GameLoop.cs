/*
 * Holds the game's shared tuning data (colour sets, per-difficulty tables, tip strings, music cue
 * names, default scoreboard and the texture name list) and drives the XNA lifecycle for
 * CrossfireGame. The constructor builds the graphics, audio, bloom, particle, gameplay and UI
 * managers and hooks gamer sign-in events. Initialize sets the starting state and camera, and
 * base.Initialize then leads into LoadContent, which fills the texture and render-target slots.
 * Each Update first copies next_game_state into game_state and then dispatches to one per-state
 * update, so a state change requested during a frame takes effect on the next one.
 * StoreGlobalScores and LoadGlobalScores copy the score list between top_scores and the stats
 * arrays.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;
using System.Xml.Serialization;

namespace Crossfire
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class CrossfireGame : Game
    {
        /// <summary>
        /// Building an XmlSerializer for a type is costly in .NET, so a single instance for
        /// GameSaveData is held for the game object's lifetime.
        /// </summary>
        readonly XmlSerializer serializer = new XmlSerializer(typeof(GameSaveData));
        /// <summary>
        /// These unsuffixed slots start black and nothing in this file assigns them. The suffixed
        /// fields below reuse the same base names with _0, _1 or _2 appended, one set under each
        /// heading.
        /// </summary>
        public Color C_ui_backdrop0 = new Color(0, 0, 0);
        public Color C_ui_backdrop1 = new Color(0, 0, 0);
        public Color C_ui_backdrop2 = new Color(0, 0, 0);
        public Color C_ui_outline1 = new Color(0, 0, 0);
        public Color C_ui_outline2 = new Color(0, 0, 0);
        public Color C_ui_highlight1 = new Color(0, 0, 0);
        public Color C_ui_highlight2 = new Color(0, 0, 0);
        public Color C_stars1 = new Color(0, 0, 0);
        public Color C_stars2 = new Color(0, 0, 0);

        //ui

        public Color C_ui_backdrop0_0 = new Color(45, 0, 0);
        /// <summary>
        /// The ui set (_0) runs from dark red backdrops through orange outlines to yellow
        /// highlights. Its darkest backdrop field sits just above this line.
        /// </summary>
        public Color C_ui_backdrop1_0 = new Color(100, 0, 0);
        public Color C_ui_backdrop2_0 = new Color(150, 30, 0);

        public Color C_ui_outline1_0 = new Color((205), (120), (0));
        public Color C_ui_outline2_0 = new Color(220, 150, 0);

        public Color C_ui_highlight1_0 = new Color(250, 210, 50);
        public Color C_ui_highlight2_0 = new Color(255, 230, 120);

        public Color C_stars1_0 = new Color(190, 80, 20);
        public Color C_stars2_0 = new Color(200, 120, 30);



        //menu

        public Color C_ui_backdrop0_1 = new Color(0, 0, 60);
        /// <summary>
        /// The menu set (_1) uses the same layout as the ui set, shifted to blues.
        /// </summary>
        public Color C_ui_backdrop1_1 = new Color(0, 20, 110);
        public Color C_ui_backdrop2_1 = new Color(0, 40, 160);

        public Color C_ui_outline1_1 = new Color((0), (140), (205));
        public Color C_ui_outline2_1 = new Color(50, 180, 225);

        public Color C_ui_highlight1_1 = new Color(140, 140, 250);
        public Color C_ui_highlight2_1 = new Color(210, 210, 255);
        
        public Color C_stars1_1 = new Color(40, 60, 200);
        public Color C_stars2_1 = new Color(60, 120, 220);




        //scores

        public Color C_ui_backdrop0_2 = new Color(20, 0, 50);
        /// <summary>
        /// The scores set (_2) repeats the layout again in purples.
        /// </summary>
        public Color C_ui_backdrop1_2 = new Color(30, 0, 100);
        public Color C_ui_backdrop2_2 = new Color(50, 0, 150);

        public Color C_ui_outline1_2 = new Color((80), (80), (225));
        public Color C_ui_outline2_2 = new Color(160, 160, 240);

        public Color C_ui_highlight1_2 = new Color(200, 100, 250);
        public Color C_ui_highlight2_2 = new Color(220, 200, 255);

        public Color C_stars1_2 = new Color(75, 50, 200);
        public Color C_stars2_2 = new Color(100, 100, 220);

        //player
        

        public Color C_p0_0 = new Color(170, 20, 200);
        /// <summary>
        /// Each player has five shades, numbered 0 to 4, that rise in brightness. For player 0
        /// these run from (170,20,200) up to (245,220,255).
        /// </summary>
        public Color C_p0_1 = new Color(200, 50, 250);
        public Color C_p0_2 = new Color(220, 120, 250);
        public Color C_p0_3 = new Color(235, 200, 255);
        public Color C_p0_4 = new Color(245, 220, 255);

        /// <summary>
        /// Only shades 0 and 3 of player 0 have an extra "s" variant.
        /// </summary>
        public Color C_p0_0s = new Color(140, 60, 200);

        public Color C_p0_3s = new Color(210, 190, 255);




        public Color C_p1_0 = new Color((0), (100), (220));
        public Color C_p1_1 = new Color(40, 180, 250);
        public Color C_p1_2 = new Color(100, 200, 250);
        public Color C_p1_3 = new Color(150, 220, 255);
        public Color C_p1_4 = new Color(180, 240, 255);

        public Color C_p2_0 = new Color((0), (170), (70));
        public Color C_p2_1 = new Color(0, 200, 150);
        public Color C_p2_2 = new Color(30, 220, 180);
        public Color C_p2_3 = new Color(80, 235, 210);
        public Color C_p2_4 = new Color(130, 240, 240);


        public Color C_shield_color = new Color(150, 80, 0);
        public Color C_shield_color2 = new Color(240, 180, 20);
        public Color C_shield_color3 = new Color(250, 240, 150);

        public Color C_super_color0 = new Color(30, 120, 0);
        public Color C_super_color1 = new Color(75, 150, 25);
        public Color C_super_color2 = new Color(175, 190, 60);
        public Color C_super_color3 = new Color(240, 235, 100);



        public Color C_enemy_yellow0 = new Color(170, 80, 0);
        public Color C_enemy_yellow1 = new Color(195, 115, 0);
        public Color C_enemy_yellow2 = new Color(225, 205, 40);
        public Color C_enemy_yellow3 = new Color(255, 235, 80);

        public Color C_enemy_red0 = new Color(175, 0, 0);
        public Color C_enemy_red1 = new Color(195, 0, 0);
        public Color C_enemy_red2 = new Color(225, 80, 80);
        public Color C_enemy_red3 = new Color(255, 190, 190);

        public Color C_enemy_blue0 = new Color(50, 40, 175);
        public Color C_enemy_blue1 = new Color(100, 60, 200);
        public Color C_enemy_blue2 = new Color(150, 100, 225);
        public Color C_enemy_blue3 = new Color(200, 150, 255);





        public Color C_white = new Color(240, 240, 240);
        public Color C_white2 = new Color(250, 250, 250);
        public Color C_gray = new Color(140, 140, 140);
        public Color C_black = new Color(0, 0, 0);

        public string player_name = "";

        /// <summary>
        /// Each of these tables has three entries read by the same difficulty index as d_name: 0
        /// for TRAINEE, 1 for HOTSHOT and 2 for ACE. For example, ACE reads d_player_health[2] = 1
        /// and d_damage[2] = .9f. Adding a level means extending every array in step.
        /// </summary>
        public float[] d_accelerator = { .75f, 1, 1.2f };
        public float[] d_accel_max = { 1, 1.1f, 1.2f };
        public float[] d_enemy_shots = { .8f, .95f, 1.05f };
        public float[] d_damage = { 1.5f, 1.1f, .9f };
        public float[] d_player_super = { .85f, 1, 1.15f };
        public int[] d_player_flash = { 180, 150, 120 };
        public int[] d_player_health = { 3, 2, 1 };
        public string[] d_name = { "TRAINEE", "HOTSHOT", "ACE" };

        /// <summary>
        /// death_tip and death_tip2 are parallel arrays of 15 entries each, paired by index. For
        /// example, index 9 pairs "UPGRADE PHASE" with "NEW UPGRADES EVERY 2 WAVES - 5 IN PLUS".
        /// </summary>
        public string[] death_tip = { "HEALTH UPGRADE", "FULL HEALTH", "SUPERFIRE ANTI-SHIELD UPGRADE", "SUPERFIRE EFFICIENCY UPGRADE", "SUPERFIRE AND NORMAL SHOTS",
                                    "SUPERFIRE", "AMMO ATTRACTION UPGRADE", "ENEMY TYPES", "ENEMY DIRECTION CHANGES",  "UPGRADE PHASE", "SHIP CONFIGURATION",
                                    "SPEED WAVES - WAVE 10/30/50", "BOSS WAVES - WAVE 20/40/60", "UFO POWERUPS", "DIFFICULTY LEVEL"};
        /// <summary>
        /// The comma after the last string is legal in a C# array initializer and adds no element,
        /// so this array stays at 15 entries like death_tip.
        /// </summary>
        public string[] death_tip2 = { 
                                     "TAKE MORE HITS BEFORE DYING", 
                                     "REFILLS IN UPGRADE PHASE", 
                                     "DAMAGES REFLECTORS AND SHIELDED ENEMIES", 
                                     "USE LESS AMMO WHEN USING SUPERFIRE",
                                     
                                     "YOU CAN FIRE THEM AT THE SAME TIME", 
                                     "IF YOUR AMMO'S FULL, IT'S TIME TO USE IT", 
                                     "GATHER AMMO FROM FURTHER AWAY WHEN NOT FIRING", 
                                     "LEARN THEIR PATTERN, LEARN THEIR WEAKNESS", 
                                     

                                     "SOME TRY TO FOLLOW PLAYER, SOME ALTERNATE",
                                     "NEW UPGRADES EVERY 2 WAVES - 5 IN PLUS", 
                                     "REMOVE UPGRADE POINTS WITH X", 
                                     "GIVES 50 BONUS AMMO DROPS", 
                                     
                                     "GIVES 2 BONUS UPGRADE POINTS", 
                                     "USE THEM FOR AGGRESSION, EVEN THE SHIELD", 
                                     "CHANGE IT IN THE PAUSE MENU AT ANY TIME", };

        /// <summary>
        /// There are five cue names at indices 0 to 4. The -1 in music_track_playing below matches
        /// none of them.
        /// </summary>
        public string[] music_names = { "crossfire2_menu", "crossfire2_gameplay1", "crossfire2_gameplay2", "crossfire2_gameplay3", "crossfire2_ending" };

        public int music_track_playing = -1;
        public int next_score = 100000;


        public bool alternate_frame = true;

        /// <summary>
        /// This scratch buffer has 1000 slots, matching the 1000-entry cap used by
        /// TopScoreListContainer and by the loops in StoreGlobalScores and LoadGlobalScores.
        /// </summary>
        TopScoreEntry[] temp_scores = new TopScoreEntry[1000];

        /// <summary>
        /// The four sb_ arrays are parallel, with 10 entries each read by the same index. The
        /// scores are already in descending order, so rank 1 holds the highest.
        /// </summary>
        public int[] sb_rank = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        public long[] sb_scores = { 555555555, 995125, 8000, 7000, 6000, 5000, 4000, 3000, 2000, 1000 };
        public int[] sb_parts = { 10, 9, 8, 7, 6, 5, 4, 3, 2, 1 };
        public string[] sb_names =
        { "WWWWWWWWWWWWWWW", "Ralvelia", "FIREBALL", "CROSSFIRE", "JOYJOY",
        "INFERNO", "FLUID", "BLAZE", "SUPERNOVA", "MR AWESOME" };

        public int sb_state = 2;
        public bool allow_filter = true;





        public int[] menu_ui = { -1, -1, -1, -1, -1, -1 };


        public int player_1_controller = -1;
        public int player_2_controller = -1;

        public bool done_saving = true;
        public int join_ui = -1;
        public int control1_ui = -1;
        public int control2_ui = -1;

        public float dead_acc = -1;
        public int ui_score = -1;
        public int ui_wave = -1;
        public int ui_wave_popup = -1;
        public int ui_time_bonus = -1;
        public int ui_hit_bonus = -1;
        public int ui_bonus_gems = -1;


        public bool re_upgrade = true;
        /// <summary>
        /// This array has one slot per player, like ui_player_shop below.
        /// </summary>
        public int[] player_select = new int[2];
        public int[] ui_player_shop = { -1, -1 };



        public float star_speed_min = .2f;
        public float star_speed_max = .8f;
        public float star_accel = 1;

        /// <summary>
        /// Each name's position in this list is its texture index, so inserting or removing a name
        /// shifts every texture after it. LoadContent loads only indices 0 to 125, matching the
        /// 126-slot textures array, so the trailing empty entry at index 126 is never loaded.
        /// </summary>
        string[] texture_files = {
                            "crossfire_title1","crossfire_title2","cf2","cf2_outline",
                            "ui_gradient_bar",
                            "ui_box128","ui_boxgradient128","ui_boxgradient2","ui_boxgradient3","ui_circlegradient128","ui_line_bar",

                            "player1_fill","player2_fill","player1_outline","player2_outline",
                            "player1_outline2","player2_outline2","player1_outline3","player2_outline3",
                            "player1_normal", "player2_normal",

                            "proj/proj_player_vulcan","proj/proj_player_vulcan_outline",
                            "proj/proj_player_missile","proj/proj_player_missile_outline",

                            "proj/proj_enemy_fill","proj/proj_enemy", "proj/proj_enemy_back", "proj/proj_burner1","proj/proj_burner_outline1",
                            
                            "powerup_speed","powerup_power","icon_speed","icon_power","icon_lives","powerup_bomb","powerup_orb","powerup_shield","powerup_fill",
                            "diamond","diamond_fill","diamond_outline","diamond_outline2",
                            "gem_fill","gem_outline",
                            
                            "dot_glow2","dot_spark1",
                            "flare1",
                            "streak1","streak2","streak3",

                            "enemy/drone_fill","enemy/drone_outline","enemy/drone_glow","enemy/drone_normal",
                            "enemy/megadrone_fill","enemy/megadrone_outline","enemy/megadrone_glow","enemy/megadrone_normal",

                            "enemy/reflector_fill","enemy/reflector_outline","enemy/reflector_glow","enemy/reflector_normal",
                            "enemy/burner_fill","enemy/burner_outline","enemy/burner_glow","enemy/burner_normal",
                             "enemy/megashield_fill","enemy/megashield_outline", "enemy/megashield_outline", "enemy/megashield_normal",
                             "enemy/mine_fill","enemy/mine_outline","enemy/mine_glow","enemy/mine_normal",

                            "enemy/ufo1_fill","enemy/ufo1_outline","enemy/ufo1_normal",
                            "enemy/ufo2_fill","enemy/ufo2_outline","enemy/ufo2_normal",

                            "enemy/blaster_fill","enemy/blaster_outline","enemy/blaster_glow","enemy/blaster_normal",
                            "enemy/spread_fill","enemy/spread_outline","enemy/spread_glow","enemy/spread_normal",
                            "enemy/warper_fill","enemy/warper_outline","enemy/warper_glow","enemy/warper_normal",

                            "enemy/megablocker_fill","enemy/megablocker_outline","enemy/megablocker_glow","enemy/megablocker_normal",
                            "enemy/megabomber_fill","enemy/megabomber_outline","enemy/megabomber_glow","enemy/megabomber_normal",
                            "enemy/megaburner_fill","enemy/megaburner_outline","enemy/megaburner_glow","enemy/megaburner_normal",
                            "enemy/megareflector_fill","enemy/megareflector_outline","enemy/megareflector_glow","enemy/megareflector_normal",
                            "enemy/megaspinner_fill","enemy/megaspinner_outline","enemy/megaspinner_glow","enemy/megaspinner_normal",
                             "enemy/supervisor_fill","enemy/supervisor_outline","enemy/supervisor_normal",

                            "radian_logo1","radian_logo2",
                            "ralvelia_title1","ralvelia_title2",
                            "bg_cf2",
                            "control2", "control3", "control_fill",

                            "controller_num",

                            "crosshair",

                            ""
                                    };
        public bool border_fade_out = true;
        /// <summary>
        /// XNA requires the GraphicsDeviceManager to be created in the constructor, before
        /// Initialize runs. Everything here only builds objects; textures and render targets are
        /// filled later, in LoadContent.
        /// </summary>
        public CrossfireGame()
        {
            // This runs first, so whatever it sets up (such as the viewport sizes read just below)
            // is in place before any manager is built.
            InitializeGlobals();

            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
            
            graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = VIEWPORT_WIDTH;
            graphics.PreferredBackBufferHeight = VIEWPORT_HEIGHT;
            graphics.SynchronizeWithVerticalRetrace = true;
            // With a variable time step and vsync on, XNA calls Update once per presented frame at
            // the display's rate rather than on a fixed 60 Hz step. Per-frame amounts such as the
            // music fade in Update therefore scale with the refresh rate.
            this.IsFixedTimeStep = false;

            Content.RootDirectory = "Content";

            // These three paths are the XACT global settings, wave bank and sound bank files. The
            // manager is then registered as a service so other code can fetch it through Services.
            audio = new AudioManager(this, "Content\\Crossfire.xgs", "Content\\Crossfire.xwb", "Content\\Crossfire.xsb", this);
            Services.AddService(typeof(AudioManager), audio);

            bloom = new BloomComponent(this);
            Components.Add(bloom);
            

            // The loop casts 0 to 9 to ParticleType and reads ParticleManager.max_pt[i], so both
            // the enum and max_pt must cover at least ten values.
            particle_manager = new ParticleManager[10];
            for (int i = 0; i < 10; i++)
            {
                particle_manager[i] = new ParticleManager((ParticleType)i,this, ParticleManager.max_pt[i]);
            }

            player_manager = new PlayerManager(this);
            enemy_manager = new EnemyManager(this);
            projectile_manager = new ProjectileManager(this);
            item_manager = new ItemManager(this);
            spawn_manager = new SpawnManager(this);
            row_manager = new RowManager(this);
            camera = new Camera(this);
            input = new InputHandler(this);
            
            // Both UI managers are constructed in the first loop, and only after that is each one
            // initialized with its own index, 0 or 1.
            ui_manager = new UIManager[2];
            for (int i = 0; i < 2; i++)
                ui_manager[i] = new UIManager(this);

            for (int j = 0; j < 2; j++)
                ui_manager[j].Initialize(j);

            // The texture_centers array shares the same indexing as textures, and LoadTexture
            // fills one entry of each together.
            textures = new Texture2D[126];
            texture_centers = new Vector2[126];

            // Every player is given the same InputHandler instance, so all players read input
            // through one object.
            for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
            {
                player_manager.player[i].input = input;
            }


            // Both handlers react only to a gamer whose PlayerIndex equals controller 0's index,
            // and both end in PlayerSignedOut.
            SignedInGamer.SignedOut += new EventHandler<SignedOutEventArgs>(SignOut);
            SignedInGamer.SignedIn += new EventHandler<SignedInEventArgs>(SignIn);
            // This creates one list with room for 1000 entries. PlayerSignedOut rebuilds the
            // container with the same arguments, which drops any scores held so far.
            top_scores = new TopScoreListContainer(1, 1000, this);
        }

        /// <summary>
        /// A sign-in on controller 0 runs the same reset as a sign-out, so the player name is
        /// re-read and play returns to the start state.
        /// </summary>
        void SignIn(object sender, SignedInEventArgs e)
        {

            if (e.Gamer.PlayerIndex == (PlayerIndex)input.Controllers[0].ControllerIndex)
            
                PlayerSignedOut();
        }

        void SignOut(object sender, SignedOutEventArgs e)
        {
            if (e.Gamer.PlayerIndex == (PlayerIndex)input.Controllers[0].ControllerIndex)

                PlayerSignedOut();
        }

        /// <summary>
        /// The name comes from the gamer signed in on controller 0, falling back to "CROSSFIRE"
        /// when none is. The method then resets gameplay, clears the score container, stops the
        /// sync manager and requests GS_START, which Update applies at the start of the next frame.
        /// </summary>
        public void PlayerSignedOut()
        {
            // XNA's SignedInGamers indexer returns null when no profile is signed in on that
            // PlayerIndex, which is the case the else branch handles.
            SignedInGamer g = Gamer.SignedInGamers[(PlayerIndex)input.Controllers[0].ControllerIndex];
            if (g != null)
            {
                
                player_name = g.Gamertag;
            }
            else
                player_name = "CROSSFIRE";
            ResetGameplay();
            ReturnToMenu();
            top_scores = new TopScoreListContainer(1, 1000, this);
            m_sync_manager.stop(null);
            next_game_state = GameState.GS_START;
        }

        /// <summary>
        /// Setting both game_state and next_game_state to GS_START means the first Update starts
        /// there without a switch. The sync manager is added before base.Initialize, because XNA
        /// initializes the registered components and then calls LoadContent inside base.Initialize.
        /// </summary>
        protected override void Initialize()
        {
            watch = new System.Diagnostics.Stopwatch();
            watch.Reset();
            watch.Start();

            timer1 = 0;
            timer2 = 0;
            game_state = next_game_state = GameState.GS_START;
            state_timer = 0;
            sub_state = 0;
            // Adding UnitX * a to UnitY * b gives (a, b), so these are the arena corners
            // (ARENA_LEFT, ARENA_TOP) and (ARENA_RIGHT, ARENA_BOTTOM).
            Vector2 new_tl = Vector2.UnitX * ARENA_LEFT + Vector2.UnitY * ARENA_TOP;
            Vector2 new_br = Vector2.UnitX * ARENA_RIGHT + Vector2.UnitY * ARENA_BOTTOM;
            camera.InitializeCamera(SCREEN_CENTER,SCREEN_CENTER, new_tl, new_br, SCREEN_CENTER, 1);
            input.Controllers[0].ControllerIndex = 0;
            input.Controllers[1].ControllerIndex = 1;

            turbo_mode = false;
            wave_num = 1;

            paused = false;
            m_sync_manager = new OnlineDataSyncManager(0, this);
            Components.Add(m_sync_manager);
            base.Initialize();
        }

        /// <summary>
        /// The centre is half the width and height as floats. A 128x64 texture gives (64, 32), and
        /// an odd width of 127 gives 63.5, because 2.0f avoids integer division.
        /// </summary>
        private void LoadTexture(int t_num)
        {
            textures[t_num] = Content.Load<Texture2D>(texture_files[t_num]);
            texture_centers[t_num] = new Vector2(textures[t_num].Width / 2.0f, textures[t_num].Height / 2.0f);
        }

        protected override void LoadContent()
        {
            
            sprite_batch = new SpriteBatch(GraphicsDevice);
            
            for (int i = 0; i < 126; i++)
            {
                LoadTexture(i);
            }

            refraction_effect = Content.Load<Effect>("Refraction");
            // These two targets use DiscardContents, so whatever they hold becomes undefined once
            // another target is set. They must be fully redrawn each time they are bound.
            refraction_target = new RenderTarget2D(graphics.GraphicsDevice, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height, false, SurfaceFormat.Color, DepthFormat.None, graphics.GraphicsDevice.PresentationParameters.MultiSampleCount, RenderTargetUsage.DiscardContents);
            normal_target = new RenderTarget2D(graphics.GraphicsDevice, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height, false, SurfaceFormat.Color, DepthFormat.None, graphics.GraphicsDevice.PresentationParameters.MultiSampleCount, RenderTargetUsage.DiscardContents);

            // Same size and format as the back buffer, so a whole frame drawn into it can be drawn
            // onto the back buffer.
            previous_frame = new RenderTarget2D(
                graphics.GraphicsDevice,
                graphics.GraphicsDevice.Viewport.Width,
                graphics.GraphicsDevice.Viewport.Height,
                false,
                graphics.GraphicsDevice.PresentationParameters.BackBufferFormat,
                DepthFormat.None, 0, RenderTargetUsage.PreserveContents);
            // This target matches previous_frame, and PreserveContents keeps what was drawn into
            // it across render-target switches.
            frame_target = new RenderTarget2D(
                graphics.GraphicsDevice,
                graphics.GraphicsDevice.Viewport.Width,
                graphics.GraphicsDevice.Viewport.Height,
                false,
                graphics.GraphicsDevice.PresentationParameters.BackBufferFormat,
                DepthFormat.None, 0, RenderTargetUsage.PreserveContents);
            
            small_font = Content.Load<SpriteFont>("SmallFont");
            large_font = Content.Load<SpriteFont>("LargeFont");
        }

        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// The stopwatch restarts at the top of every Update, so it measures time from the start of
        /// this frame's update.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            
            watch.Reset();
            watch.Start();
            game_state = next_game_state;
            if (IsActive == true)
            {
                active_wait = 0;
                audio.Update(gameTime);
                // The trial check is skipped on the start screen. In trial mode, trial_mode is
                // set. Once the trial ends, it is cleared only after InitializeSaveLoad returns
                // true, and that call is retried on every active frame until it succeeds.
                if (game_state != GameState.GS_START)
                {
                    if (Guide.IsTrialMode == true)
                    {
                        trial_mode = true;
                    }
                    else
                    {
                        if (trial_mode == true)
                        {
                            if (InitializeSaveLoad())
                            {
                                trial_mode = false;
                            }
                        }
                        else
                        {
                            trial_mode = false;
                        }
                    }
                }


                // A state with no case here gets no per-state update this frame, though the sync
                // and music steps below still run.
                switch (game_state)
                {
                    case GameState.GS_START:
                        StartUpdate();
                        break;
                    case GameState.GS_CONTROL:
                        ControlUpdate();
                        break;
                    case GameState.GS_MAIN_MENU:
                        MainMenuUpdate();
                        break;
                    case GameState.GS_WAVE_SELECT:
                        WaveSelectUpdate();
                        break;
                    case GameState.GS_DIFFICULTY:
                        DifficultySelectUpdate();
                        break;
                    case GameState.GS_HELP:
                        HelpUpdate();
                        break;

                    case GameState.GS_GAMEPLAY:
                        GameplayUpdate();
                        break;
                    case GameState.GS_ENDING:
                        EndingUpdate();
                        break;



                    case GameState.GS_SCORES:
                        ScoreAttackUpdate();
                        break;
                }


                // The sync manager's SLEEP_DURATION is set to 5 on the scores screen or while
                // trying_to_exit is set, and to 150 otherwise. The null check covers the manager
                // not yet existing.
                if (game_state == GameState.GS_SCORES || trying_to_exit)
                {
                    if (m_sync_manager != null)
                        m_sync_manager.SLEEP_DURATION = 5;
                }
                else
                {
                    if (m_sync_manager != null)
                        m_sync_manager.SLEEP_DURATION = 150;
                }

                // The volume drops by 1/12 per update while paused or waiting to respawn, so a
                // volume of 1.0 reaches 0 after 12 updates. Math.Max then holds it at 0.
                if (game_state == GameState.GS_GAMEPLAY && (paused || sub_state == (int)GameSubState.RESPAWN_WAIT))
                {
                    music_volume = Math.Max(0, music_volume - 1.0f / 12.0f);
                }

            }
            else
            {
                // active_wait counts consecutive inactive updates and is reset to 0 on any active
                // one. On the 7th inactive update in a row, music is muted, vibration stops and
                // gameplay is paused. audio.Update is also not called while the game is inactive.
                active_wait += 1;
                if (active_wait > 6)
                {
                    music_volume = 0;

                    input.SetControllerVibration(0, 0, 0);


                    if (game_state == GameState.GS_GAMEPLAY)
                    {
                        paused = true;
                    }

                }
            }

            

            base.Update(gameTime);
        }

        /// <summary>
        /// The method copies list 0 into temp_scores, then copies up to min(list size, 1000)
        /// entries into the stats arrays. Slots past that count keep whatever they held before.
        /// </summary>
        public void StoreGlobalScores()
        {
            
            top_scores.fillPageFromFullList(0, 0, temp_scores);

            int s = Math.Min(top_scores.getFullListSize(0), 1000);
            for (int i = 0; i < s; i++)
            {
                stats.global_scores[i] = temp_scores[i].Score;
                stats.global_parts[i] = temp_scores[i].Stages;
                stats.global_names[i] = temp_scores[i].Gamertag;

            }
        }

        /// <summary>
        /// Entries are read in order until the first score that is not above zero, where i = 1000
        /// ends the loop. For example, scores 900, 500, 0, 700 load only the first two. The online
        /// sync then starts for controller 0.
        /// </summary>
        public void LoadGlobalScores()
        {
            

            for (int i = 0; i < 1000; i++)
            {
                if (stats.global_scores[i] > 0)
                {
                    // The entry starts blank and its three fields are then copied from the stats
                    // arrays at the same index.
                    TopScoreEntry t = new TopScoreEntry("",0,0);

                    t.Gamertag = stats.global_names[i];
                    t.Score = stats.global_scores[i];
                    t.Stages = stats.global_parts[i];
                    
                    top_scores.AddEntryRaw(0, t);
                }
                else
                    i = 1000;
            }
            StartODS((PlayerIndex)input.Controllers[0].ControllerIndex);
        }
    }
}
