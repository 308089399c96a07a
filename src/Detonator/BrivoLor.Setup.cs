/*
 * Holds the game's shared setup data and builds its runtime objects. The fields give the arena
 * bounds, a color palette, three-entry tuning and price tables, upgrade unlocks and prices, music
 * and texture asset names, and handles for UI elements that are created later, where -1 means
 * none. The constructor sets graphics options and builds audio, bloom, particle, entity, UI and
 * input managers, and Initialize then resets timers, the game state, camera bounds and controller
 * indices before calling the base class. Saving copies the five slots into one GameSaveData object
 * and writes it as XML on a worker thread. Loading copies a deserialized GameSaveData back into
 * the slots using the same flattened layout.
 */
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using EasyStorage;

namespace Detonator
{
    public partial class BrivoLor : Microsoft.Xna.Framework.Game
    {
        #region Main Game Members
        /// <summary>
        /// One XmlSerializer for GameSaveData serves both SerializeSaveData and
        /// DeserializeSaveData, so the file is written and read with the same XML shape.
        /// </summary>
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(GameSaveData));

        /// <summary>
        /// Arena size in world units. The four edges below are not derived from these fields; each
        /// is ARENA_CENTER plus or minus a literal 750 (half of 1500), so changing arena_width or
        /// arena_height alone does not move them.
        /// </summary>
        public float arena_width = 1500;
        public float arena_height = 1500;
        public float arena_corner = 200;
        /// <summary>
        /// These edges are what Initialize turns into the camera's bounding box. For example, a
        /// center at (x, y) gives a box from (x-750, y-750) to (x+750, y+750).
        /// </summary>
        public float arena_left = ARENA_CENTER.X - 750;
        public float arena_right = ARENA_CENTER.X + 750;
        public float arena_top = ARENA_CENTER.Y - 750;
        public float arena_bottom = ARENA_CENTER.Y + 750;

        /// <summary>
        /// Colors are built from red, green and blue bytes in the range 0-255. In most numbered
        /// groups the variants go from darker to lighter, but not in every group: the exit and
        /// enemy shield sets break that order.
        /// </summary>
        public Color C_ui_backdrop1 = new Color(30, 0, 100);
        public Color C_ui_backdrop2 = new Color(50, 0, 150);        // holder for background panels
        public Color C_ui_outline1 = new Color(80, 80, 225);
        public Color C_ui_outline2 = new Color(160, 160, 240);        // holder for background panels
        public Color C_ui_highlight1 = new Color(200, 100, 250);        // holder for background panels
        public Color C_ui_highlight2 = new Color(220, 200, 255);        // holder for background panels
        public Color C_stars1 = new Color(75, 50, 200);
        public Color C_stars2 = new Color(100, 100, 220);          // stars in map etc
        public Color C_super_color1 = new Color(50, 150, 20);
        public Color C_super_color2 = new Color(120, 200, 50);
        public Color C_super_color3 = new Color(200, 240, 100);
        public Color C_enemy_yellow1 = new Color(195, 115, 0);
        public Color C_enemy_yellow2 = new Color(225, 205, 40);
        public Color C_enemy_yellow3 = new Color(255, 235, 80);
        public Color C_enemy_red1 = new Color(195, 0, 0);
        public Color C_enemy_red2 = new Color(225, 80, 80);
        public Color C_enemy_red3 = new Color(255, 190, 190);
        public Color C_friendly0 = new Color(150, 40, 0);
        public Color C_friendly1 = new Color(200, 100, 20);
        public Color C_friendly2 = new Color(220, 200, 60);
        public Color C_friendly3 = new Color(240, 245, 80);
        public Color C_friendly4 = new Color(250, 250, 120);
        public Color C_ui_bg1 = new Color(15, 10, 60);
        public Color C_ui_bg2 = new Color(25, 15, 105);           // holder for background panels
        public Color C_ui_fg1 = new Color(45, 25, 155);
        public Color C_ui_fg2 = new Color(65, 35, 230);
        public Color C_ff1 = new Color(0, 0, 255);
        public Color C_ff2 = new Color(200, 250, 255);
        /// <summary>
        /// Six UI themes, ui1 to ui6, each with the same six roles: two bg shades, two fg shades
        /// and two ff shades. The ui1 theme holds exactly the same values as the unnumbered
        /// C_ui_bg1 to C_ff2 set above.
        /// </summary>
        public Color C_ui1_bg1 = new Color(15, 10, 60);
        public Color C_ui1_bg2 = new Color(25, 15, 105);           // holder for background panels
        public Color C_ui1_fg1 = new Color(45, 25, 155);
        public Color C_ui1_fg2 = new Color(65, 35, 230);
        public Color C_ui1_ff1 = new Color(0, 0, 255);
        public Color C_ui1_ff2 = new Color(200, 250, 255);
        public Color C_ui2_bg1 = new Color(50, 10, 0);
        public Color C_ui2_bg2 = new Color(85, 20, 0);           // holder for background panels
        public Color C_ui2_fg1 = new Color(130, 50, 0);
        public Color C_ui2_fg2 = new Color(180, 80, 5);
        public Color C_ui2_ff1 = new Color(200, 100, 0);
        public Color C_ui2_ff2 = new Color(250, 240, 200);
        public Color C_ui3_bg1 = new Color(10, 50, 0);
        public Color C_ui3_bg2 = new Color(20, 85, 0);           // holder for background panels
        public Color C_ui3_fg1 = new Color(50, 125, 5);
        public Color C_ui3_fg2 = new Color(120, 180, 15);
        public Color C_ui3_ff1 = new Color(210, 230, 0);
        public Color C_ui3_ff2 = new Color(240, 255, 170);
        public Color C_ui4_bg1 = new Color(45, 0, 50);
        public Color C_ui4_bg2 = new Color(80, 0, 85);           // holder for background panels
        public Color C_ui4_fg1 = new Color(120, 5, 130);
        public Color C_ui4_fg2 = new Color(190, 10, 205);
        public Color C_ui4_ff1 = new Color(200, 0, 240);
        public Color C_ui4_ff2 = new Color(240, 180, 250);
        public Color C_ui5_bg1 = new Color(30, 30, 30);
        public Color C_ui5_bg2 = new Color(70, 70, 70);           // holder for background panels
        public Color C_ui5_fg1 = new Color(110, 110, 110);
        public Color C_ui5_fg2 = new Color(150, 150, 150);
        public Color C_ui5_ff1 = new Color(220, 220, 0);
        public Color C_ui5_ff2 = new Color(250, 250, 225);
        public Color C_ui6_bg1 = new Color(45, 30, 0);
        public Color C_ui6_bg2 = new Color(90, 60, 5);           // holder for background panels
        public Color C_ui6_fg1 = new Color(135, 95, 15);
        public Color C_ui6_fg2 = new Color(185, 135, 40);
        public Color C_ui6_ff1 = new Color(225, 210, 0);
        public Color C_ui6_ff2 = new Color(255, 245, 220);
        public Color C_upgrade1 = new Color(200, 50, 0);
        public Color C_upgrade2 = new Color(220, 150, 0);
        public Color C_upgrade3 = new Color(250, 250, 0);
        public Color C_ammo1 = new Color(150, 0, 70);
        public Color C_ammo2 = new Color(200, 50, 150);
        public Color C_ammo3 = new Color(240, 100, 220);
        public Color C_exit1 = new Color(240, 0, 100);
        public Color C_exit2 = new Color(200, 0, 250);
        public Color C_exit3 = new Color(50, 0, 250);
        /// <summary>
        /// Four enemy color classes, c0 to c3, each with four shades that run from darkest to
        /// lightest.
        /// </summary>
        public Color C_enemy_c0_1 = new Color(110, 0, 0);
        public Color C_enemy_c0_2 = new Color(160, 10, 10);
        public Color C_enemy_c0_3 = new Color(210, 90, 90);
        public Color C_enemy_c0_4 = new Color(240, 140, 140);
        public Color C_enemy_c1_1 = new Color(90, 0, 100);
        public Color C_enemy_c1_2 = new Color(150, 0, 170);
        public Color C_enemy_c1_3 = new Color(200, 50, 220);
        public Color C_enemy_c1_4 = new Color(240, 130, 255);
        public Color C_enemy_c2_1 = new Color(0, 0, 150);
        public Color C_enemy_c2_2 = new Color(20, 20, 210);
        public Color C_enemy_c2_3 = new Color(90, 90, 250);
        public Color C_enemy_c2_4 = new Color(160, 160, 255);
        public Color C_enemy_c3_1 = new Color(0, 70, 80);
        public Color C_enemy_c3_2 = new Color(10, 130, 140);
        public Color C_enemy_c3_3 = new Color(70, 190, 200);
        public Color C_enemy_c3_4 = new Color(140, 240, 250);
        /// <summary>
        /// Unlike the enemy classes above, the second shield shade is pure black and is darker than
        /// the first.
        /// </summary>
        public Color C_enemy_shield_1 = new Color(30, 30, 30);
        public Color C_enemy_shield_2 = new Color(0, 0, 0);
        public Color C_enemy_shield_3 = new Color(70, 70, 70);
        public Color C_enemy_shield_4 = new Color(130, 130, 130);
        public Color C_white = new Color(240, 240, 240);
        public Color C_white2 = new Color(250, 250, 250);
        public Color C_gray = new Color(140, 140, 140);
        public Color C_black = new Color(0, 0, 0);
        /// <summary>
        /// Each three-entry table below lines up by position with these three labels. In most of
        /// the float tables the middle entry is the 1.0 baseline, but d_player_flash (2.0) and
        /// d_enemy_turn (1.1) are exceptions.
        /// </summary>
        public string[] difficulty_string = new string[3] { "WARM", "HOT", "VOLCANIC" };
        public float[] d_player_flash = new float[3] { 3.0f, 2.0f, 2.0f };
        /// <summary>
        /// Health, movement, turning, shot and pulsar factors grow from the first entry to the
        /// third; for example, hp goes 0.7, 1.0, 1.3.
        /// </summary>
        public float[] d_enemy_hp = new float[3] { 0.7f, 1.0f, 1.3f };
        public float[] d_enemy_move = new float[3] { 0.75f, 1.0f, 1.25f };
        public float[] d_enemy_turn = new float[3] { 0.75f, 1.1f, 1.5f };
        /// <summary>
        /// Refire, respawn and push run the other way and shrink from the first entry to the third.
        /// Refire goes 1.5, 1.0, 0.75, and push goes 1.75, 1.0, 0.5.
        /// </summary>
        public float[] d_enemy_refire = new float[3] { 1.5f, 1.0f, 0.75f };
        public float[] d_enemy_respawn = new float[3] { 1.2f, 1.0f, 0.85f };
        public float[] d_enemy_shots = new float[3] { 0.8f, 1.0f, 1.2f };
        public float[] d_enemy_push = new float[3] { 1.75f, 1.0f, 0.5f };
        public float[] d_enemy_pulsar = new float[3] { 0.8f, 1.0f, 1.3f };
        public float[] d_enemy_homing = new float[3] { 0.6f, 1.0f, 1.1f };
        /// <summary>
        /// Integer counts rather than factors; these also fall from 18 to 9 across the three
        /// positions.
        /// </summary>
        public int[] d_enemy_mine = new int[3] { 18, 12, 9 };
        /// <summary>
        /// Fixed gold amounts in three sizes; they have no per-difficulty column.
        /// </summary>
        public int gold_small = 5;
        public int gold_medium = 25;
        public int gold_large = 200;
        /// <summary>
        /// Shop price tables, each with three entries that rise from the first to the third.
        /// </summary>
        public int[] d_upgrade_price = new int[3] { 1, 2, 3 };
        public int[] d_drone_price = new int[3] { 20, 50, 100 };
        public int[] d_bomb_price = new int[3] { 500, 1000, 1500 };
        public int[] d_key_price = new int[3] { 1500, 2500, 5000 };
        /// <summary>
        /// Has five entries, not three, so it does not line up with the difficulty labels. The
        /// first two entries are 1 and the rest fall to 0.6.
        /// </summary>
        public float[] damage_multiplier = new float[5] { 1f, 1f, 0.75f, 0.7f, 0.6f };
        /// <summary>
        /// Eight entries, where 1 marks an entry that starts unlocked; only the first three do.
        /// </summary>
        public int[] upgrade_unlocks = new int[8] { 1, 1, 1, 0, 0, 0, 0, 0 };
        /// <summary>
        /// A -1 price appears at exactly the three positions whose unlock flag above is 1. Every
        /// position has a real price in upgrade2_prices.
        /// </summary>
        public int[] upgrade1_prices = new int[8] { -1, -1, -1, 100, 150, 150, 100, 300 };
        public int[] upgrade2_prices = new int[8] { 400, 400, 500, 500, 750, 1000, 750, 1500 };
        /// <summary>
        /// Six cue names; music_track_playing holds an index into this array, and -1 means no track
        /// has been started yet.
        /// </summary>
        public string[] music_names = new string[6] { "inferno_main_menu", "inferno_gameplay1", "inferno_gameplay2", "inferno_gameplay3", "inferno_boss", "inferno_ending" };
        public int music_track_playing = -1;
        /// <summary>
        /// UI element handles are indices returned by a UIManager, with -1 meaning no element is
        /// held yet.
        /// </summary>
        public int start_ui = -1;
        public int menu_ui = -1;
        public int save_slot = -1;
        /// <summary>
        /// Four entries per array, one per player seat; a controller value of -1 means none is
        /// assigned.
        /// </summary>
        public int[] player_controller = new int[4] { -1, -1, -1, -1 };
        public int control_ui = -1;
        public bool[] player_joined = new bool[4];
        /// <summary>
        /// Starts at -1 rather than 0, in line with the other unset markers here.
        /// </summary>
        public float dead_acc = -1f;
        public int ui_gold = -1;
        public int ui_timer = -1;
        public int[] player_shop_state = new int[4];
        public int[] player_shop_ui = new int[4] { -1, -1, -1, -1 };
        public int[] player_shop_selection = new int[4];
        public int[] player_points_remaining = new int[4];
        public int shop_bg_ui = -1;
        public int shop_help_ui = -1;
        public int pause_ui = -1;
        /// <summary>
        /// Content asset names relative to the Content root, listed in the order given by their
        /// trailing index comments. The enemy/ prefix names a subfolder, and most enemy types have
        /// body, outline, normal and glow entries; swarm1, rocket1 and leaper1 have no glow. The
        /// final entry is an empty string.
        /// </summary>
        private string[] texture_files = new string[145]
        {
            "shield_ring100",               // 0
            "shield_ring150",               // 1
            "shield_ring200",               // 2
            "shield_ring300",               // 3
            "shield_ring400",               // 4
            "shield_ring600",               // 5
            "ui_ring_solid",                // 6
            "ui_corner512",                 // 7
            "ui_circle512",                 // 8
            "ui_circle128",                 // 9
            "ui_box128",                    // 10
            "ui_boxgradient128",            // 11
            "ui_boxgradient2",              // 12
            "ui_boxgradient3",              // 13
            "ui_circlegradient128",         // 14
            "ui_ring_gradient",             // 15
            "ui_ring_inverted2",            // 16
            "ui_circle_open1",              // 17
            "player_fill1",                 // 18
            "player4_fill1",                // 19
            "player3_fill1",                // 20
            "player2_fill1",                // 21
            "player_outline1",              // 22
            "player4_outline1",             // 23
            "player3_outline1",             // 24
            "player2_outline1",             // 25
            "player_normal",                // 26
            "player4_normal",               // 27
            "player3_normal",               // 28
            "player2_normal",               // 29
            "drone_fill",                   // 30
            "drone_outline",                // 31
            "drone_normal",                 // 32
            "dot_glow1",                    // 33
            "flare1",                       // 34
            "streak1",                      // 35
            "streak2",                      // 36
            "enemy/mine1",                  // 37
            "enemy/mine1_outline",          // 38
            "enemy/mine1_normal",           // 39
            "enemy/mine1_glow",             // 40
            "enemy/swarm1",                 // 41
            "enemy/swarm1_outline",         // 42
            "enemy/swarm1_normal",          // 43
            "enemy/rocket1",                // 44
            "enemy/rocket1_outline",        // 45
            "enemy/rocket1_normal",         // 46
            "enemy/generator1",             // 47
            "enemy/generator1_outline",     // 48
            "enemy/generator1_normal",      // 49
            "enemy/generator1_glow",        // 50
            "enemy/leaper1",                // 51
            "enemy/leaper1_outline",        // 52
            "enemy/leaper1_normal",         // 53
            "enemy/jammer1",                // 54
            "enemy/jammer1_outline",        // 55
            "enemy/jammer1_normal",         // 56
            "enemy/jammer1_glow",           // 57
            "enemy/chaser1",                // 58
            "enemy/chaser1_outline",        // 59
            "enemy/chaser1_normal",         // 60
            "enemy/chaser1_glow",           // 61
            "enemy/tank1",                  // 62
            "enemy/tank1_outline",          // 63
            "enemy/tank1_normal",           // 64
            "enemy/tank1_glow",             // 65
            "enemy/pulsar1",                // 66
            "enemy/pulsar1_outline",        // 67
            "enemy/pulsar1_normal",         // 68
            "enemy/pulsar1_glow",           // 69
            "enemy/skater1",                // 70
            "enemy/skater1_outline",        // 71
            "enemy/skater1_normal",         // 72
            "enemy/skater1_glow",           // 73
            "enemy/spinner1",               // 74
            "enemy/spinner1_outline",       // 75
            "enemy/spinner1_normal",        // 76
            "enemy/spinner1_glow",          // 77
            "enemy/bulk1",                  // 78
            "enemy/bulk1_outline",          // 79
            "enemy/bulk1_normal",           // 80
            "enemy/bulk1_glow",             // 81
            "enemy/circler1",               // 82
            "enemy/circler1_outline",       // 83
            "enemy/circler1_normal",        // 84
            "enemy/circler1_glow",          // 85
            "enemy/warper1",                // 86
            "enemy/warper1_outline",        // 87
            "enemy/warper1_normal",         // 88
            "enemy/warper1_glow",           // 89
            "enemy/boss1",                  // 90
            "enemy/boss1_outline",          // 91
            "enemy/boss1_normal",           // 92
            "enemy/boss1_glow",             // 93
            "enemy/boss2",                  // 94
            "enemy/boss2_outline",          // 95
            "enemy/boss2_normal",           // 96
            "enemy/boss2_glow",             // 97
            "radian_logo1",                 // 98
            "radian_logo2",                 // 99
            "ralvelia_title1",           // 100
            "ralvelia_title2",           // 101
            "controller_num",               // 102
            "normal_circle2",               // 103
            "bg_pattern1",                  // 104
            "bg_pattern2",                  // 105
            "ui_pill_1w2h",                 // 106
            "ui_pill_1w2h_glow",            // 107
            "ui_pill_1w4h",                 // 108
            "ui_pill_1w4h_outline",         // 109
            "ui_pill_1w8h",                 // 110
            "ui_pill_1w8h_outline",         // 111
            "upgrade_icon_health",          // 112
            "upgrade_icon_speed",           // 113
            "upgrade_icon_shield",          // 114
            "upgrade_icon_push",            // 115
            "upgrade_icon_rapid",           // 116
            "upgrade_icon_power",           // 117
            "upgrade_icon_spread",          // 118
            "upgrade_icon_homing",          // 119
            "locked1",                      // 120
            "active1",                      // 121
            "ammo_icon_key",                // 122
            "ammo_icon_bomb",               // 123
            "ammo_icon_drone",              // 124
            "ammo_icon_health",             // 125
            "ammo_icon_drone_ten",          // 126
            "exit1",                        // 127
            "exit2",                        // 128
            "station1",                     // 129
            "info1",                        // 130
            "gold1",                        // 131
            "button_a",                     // 132
            "button_b",                     // 133
            "button_x",                     // 134
            "button_y",                     // 135
            "shop_bg1",                     // 136
            "shop_bg2",                     // 137
            "title1",                       // 138
            "title2",                       // 139
            "title3",                       // 140
            "title_normal1",                // 141
            "title_normal2",                // 142
            "title_normal3",                // 143
            ""                              // 144
        };
        /// <summary>
        /// Starts true.
        /// </summary>
        public bool border_fade_out = true;
        #endregion

        #region Save/Load
        /// <summary>
        /// Returns at once in trial mode, so nothing is shown or written then. Otherwise it shows a
        /// timed notice and starts a worker thread that copies the slots and writes the file. The
        /// method returns before the save finishes and passes no result back; the outcome only
        /// reaches the trace output.
        /// </summary>
        private void SaveToDevice()
        {
            if (Guide.IsTrialMode)
                return;

            // This is the on-screen "SAVING..." notice. It is drawn on the FRONT UI layer and fades
            // after 1.5 seconds whether or not the save succeeds.
            int ui1 = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + Vector2.UnitY * 230,8000,UIElementType.BASIC_TEXT,"SAVING...");
            // A handle of -1 or less is treated as no element. In that case the notice is skipped,
            // but the save still goes ahead.
            if (ui1 > -1)
            {
                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui1].alpha = 1;
                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui1].death_timer = 1.5f;
            }

            // SaveGameData runs on the worker thread, not the caller's thread, so GameDataSaved
            // reflects the slot data at the moment that thread reaches it.
            new Thread(() =>
            {
                SaveGameData();
                // Exceptions thrown by the storage calls or the serializer inside this block are
                // caught and only traced. SaveGameData sits outside the try, so it is not covered.
                try
                {
                    // The data is first written to a temporary file, and the old file is removed
                    // only after that write succeeds.
                    bool success = saveDevice.Save(fileName1 + ".tmp", SerializeSaveData);
                    if (success)
                    {
                        // Once the temporary write has succeeded, any existing save is deleted
                        // before the real file is written. If the second write then fails, the
                        // .tmp file is left in place.
                        if (saveDevice.FileExists(fileName1))
                            saveDevice.Delete(fileName1);

                        // Serializes GameDataSaved a second time under the final name rather than
                        // renaming the .tmp file, so SerializeSaveData runs twice per save.
                        success = saveDevice.Save(fileName1, SerializeSaveData);
                        if (success)
                            saveDevice.Delete(fileName1 + ".tmp");
                    }

                    if (success)
                        Trace.WriteLine("Saved game data.");
                    else
                        Trace.WriteLine("Failed to save file.");
                }
                catch { Trace.WriteLine("Save failed horribly."); }
            })
            { Priority = ThreadPriority.Normal }.Start();
        }

        /// <summary>
        /// Flattens the five slots into GameSaveData arrays. Slot i's eight unlock flags go to
        /// i*8+j, its 32 upgrades to i*32+j, and its four per-player drone, bomb and key counts to
        /// i*4+j; for example, slot 2's player 3 keys land at 2*4+3 = 11. The highest indices
        /// reached are 39, 159 and 19, so those arrays need at least 40, 160 and 20 entries.
        /// </summary>
        private void SaveGameData()
        {
            // Created on the first save and reused after that, so each later save overwrites the
            // same object's fields.
            if (GameDataSaved == null)
                GameDataSaved = new GameSaveData();

            GameDataSaved.can_continue = can_continue;
            GameDataSaved.can_new_game_plus = can_new_game_plus;
            // Five slots are copied, each with the fixed counts 8, 32 and 4 below, matching the
            // strides used in the index math.
            for (int i = 0; i < 5; i++)
            {
                GameDataSaved.new_game_plus[i] = slot[i].new_game_plus;
                GameDataSaved.difficulty[i] = slot[i].difficulty;
                GameDataSaved.level[i] = slot[i].level;
                GameDataSaved.total_gold[i] = slot[i].total_gold;
                GameDataSaved.upgrade_slots_unlocked[i] = slot[i].upgrade_slots_unlocked;
                for (int j = 0; j < 8; j++)
                    GameDataSaved.upgrade_unlocks[i * 8 + j] = slot[i].upgrade_unlocks[j];
                for (int j = 0; j < 32; j++)
                    GameDataSaved.player_upgrades[i * 32 + j] = slot[i].player_upgrades[j];
                for (int j = 0; j < 4; j++)
                {
                    GameDataSaved.player_drones[i * 4 + j] = slot[i].player_drones[j];
                    GameDataSaved.player_bombs[i * 4 + j] = slot[i].player_bombs[j];
                    GameDataSaved.player_keys[i * 4 + j] = slot[i].player_keys[j];
                }
            }
        }

        /// <summary>
        /// The inverse of SaveGameData, using the same strides of 8, 32 and 4. It requires
        /// GameDataLoaded to be non-null with arrays as long as the ones SaveGameData fills. It
        /// overwrites the current slot values and the can_continue and can_new_game_plus flags.
        /// </summary>
        private void LoadGameData()
        {
            can_continue = GameDataLoaded.can_continue;
            can_new_game_plus = GameDataLoaded.can_new_game_plus;
            for (int i = 0; i < 5; i++)
            {
                slot[i].new_game_plus = GameDataLoaded.new_game_plus[i];
                slot[i].difficulty = GameDataLoaded.difficulty[i];
                slot[i].level = GameDataLoaded.level[i];
                slot[i].total_gold = GameDataLoaded.total_gold[i];
                slot[i].upgrade_slots_unlocked = GameDataLoaded.upgrade_slots_unlocked[i];
                for (int j = 0; j < 8; j++)
                    slot[i].upgrade_unlocks[j] = GameDataLoaded.upgrade_unlocks[i * 8 + j];
                for (int j = 0; j < 32; j++)
                    slot[i].player_upgrades[j] = GameDataLoaded.player_upgrades[i * 32 + j];
                for (int j = 0; j < 4; j++)
                {
                    slot[i].player_drones[j] = GameDataLoaded.player_drones[i * 4 + j];
                    slot[i].player_bombs[j] = GameDataLoaded.player_bombs[i * 4 + j];
                    slot[i].player_keys[j] = GameDataLoaded.player_keys[i * 4 + j];
                }
            }
        }

        /// <summary>
        /// The write callback handed to saveDevice.Save. It serializes whatever GameDataSaved
        /// holds, so SaveGameData must have run first, as it does in SaveToDevice.
        /// </summary>
        private void SerializeSaveData(Stream stream)
        {
            serializer.Serialize(stream, GameDataSaved);
        }

        /// <summary>
        /// The read callback whose result LoadGameData later copies into the slots.
        /// </summary>
        private void DeserializeSaveData(Stream stream)
        {
            if (GameDataLoaded == null)
                GameDataLoaded = new GameSaveData();

            // The as cast yields null when the deserialized object is not a GameSaveData, and that
            // null replaces whatever GameDataLoaded held.
            GameDataLoaded = serializer.Deserialize(stream) as GameSaveData;
        }
        #endregion

        /// <summary>
        /// Builds the objects the rest of the game relies on. Order matters where a later step uses
        /// an earlier one: XNA needs the GraphicsDeviceManager to be created inside the Game
        /// constructor, the UI managers are all created before any is initialized, and
        /// player_manager and input must both exist before the last loop links them.
        /// </summary>
        public BrivoLor()
        {
            #region Initialize Globals
            // Runs before any graphics setup or manager construction.
            InitializeGlobals();
            #endregion

            #region Game Setup
            // gamer services component
            this.Components.Add(new GamerServicesComponent(this));

            graphics = new GraphicsDeviceManager(this);
            // The back buffer takes its size from the VIEWPORT_WIDTH and VIEWPORT_HEIGHT
            // constants.
            graphics.PreferredBackBufferWidth = VIEWPORT_WIDTH;
            graphics.PreferredBackBufferHeight = VIEWPORT_HEIGHT;
            // With vertical sync on and fixed time step off, Update and Draw run once per
            // presented frame. The elapsed game time therefore varies from frame to frame instead
            // of being a constant step.
            graphics.SynchronizeWithVerticalRetrace = true;
            IsFixedTimeStep = false;
            // Content.Load paths, such as the texture names above, are resolved under this folder.
            Content.RootDirectory = "Content";
            #endregion

            #region Components
            // initialize important components
            audio = new AudioManager(this,
                @"Content\Detonator.xgs",
                @"Content\Detonator.xwb",
                @"Content\Detonator.xsb", this);
            // Registering the audio manager under its type lets other objects get it from
            // Game.Services without a direct reference.
            Services.AddService(typeof(AudioManager), audio);

            // Adding bloom to Components lets the Game's component loop initialize, update and
            // draw it.
            bloom = new BloomComponent(this);
            Components.Add(bloom);

            // initialize managers
            particle_manager = new ParticleManager[6];
            // One particle manager per ParticleType value from 0 to 5, each sized by the entry at
            // the same index in ParticleManager.max_pt.
            for (int i = 0; i < 6; i++)
                particle_manager[i] = new ParticleManager((ParticleType)i, this, ParticleManager.max_pt[i]);
            player_manager = new PlayerManager(this);
            enemy_manager = new EnemyManager(this);
            friendly_manager = new FriendlyManager(this);
            projectile_manager = new ProjectileManager(this);
            item_manager = new ItemManager(this);
            spawn_manager = new SpawnManager(this);
            blocker_manager = new BlockerManager(this);
            cell_manager = new CellManager(this);
            camera = new Camera(this);
            input = new InputHandler(this);
            // Three UI layers; SaveToDevice draws on the one at index UILayerTypes.FRONT. Each
            // manager receives its own layer index through Initialize.
            ui_manager = new UIManager[3];
            for (int i = 0; i < 3; i++)
                ui_manager[i] = new UIManager(this);

            // components
            for (int i = 0; i < 3; i++)
                ui_manager[i].Initialize(i);

            // game textures
            textures = new Texture2D[144];
            // Runs parallel to textures, so a texture and its center share the same index.
            texture_centers = new Vector2[144];
            #endregion

            #region other
            // Every player up to MAX_PLAYERS shares one InputHandler instance. This requires
            // player_manager to have filled its player array when it was constructed.
            for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
                player_manager.player[i].input = input;
            paused = false;
            #endregion
        }

        /// <summary>
        /// XNA calls this once, after the constructor and before the first Update. The call to
        /// base.Initialize at the end initializes the registered components and then runs
        /// LoadContent.
        /// </summary>
        protected override void Initialize()
        {
            // The stopwatch is reset and started here, so it measures time from this point on.
            watch = new Stopwatch();
            watch.Reset();
            watch.Start();
            timer1 = 0;
            timer2 = 0;
            // Both the current and the pending state begin at the start screen, so no state change
            // fires on the first frame.
            game_state = next_game_state = GameState.GS_START;
            state_timer = 0;
            sub_state = 0;

            // initialize camera
            Vector2 top_left = Vector2.UnitX * arena_left + Vector2.UnitY * arena_top;
            // The camera bounds come from the arena edge fields, and the camera focus starts on
            // the arena center.
            Vector2 bottom_right = Vector2.UnitX * arena_right + Vector2.UnitY * arena_bottom;
            camera.InitializeCamera(SCREEN_CENTER, SCREEN_CENTER, top_left, bottom_right, SCREEN_CENTER, 1f);
            camera.focus = ARENA_CENTER;

            // temp setup controllers
            input.Controllers[0].ControllerIndex = (int)PlayerIndex.One;
            // Together with the line above, this maps controller slots 0 to 3 to gamepads One to
            // Four in order.
            input.Controllers[1].ControllerIndex = (int)PlayerIndex.Two;
            input.Controllers[2].ControllerIndex = (int)PlayerIndex.Three;
            input.Controllers[3].ControllerIndex = (int)PlayerIndex.Four;
            hard_mode = false;

            #region other
            // The first wave is number 1, and difficulty starts at 1, the middle of the three
            // positions in difficulty_string.
            wave_num = 1;
            difficulty = 1;
            #endregion

            // Called last, so the fields and camera set above are already in place when the
            // components initialize and content loads.
            base.Initialize();
        }
    }
}
