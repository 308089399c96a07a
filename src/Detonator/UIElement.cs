/*
 * Animates and draws one reusable on-screen element (HUD piece, menu, shop panel, text banner or
 * credit line) whose look and behaviour are chosen by its UIElementType. Create revives the
 * element and runs Initialize. The player field must then be set for types that read it before
 * PostInitialize or Draw run. Update steps the alpha fade and the per-type animation phases
 * (anim_state to anim_state4), and Draw dispatches to a per-type routine that reads those phases
 * together with shared game state such as menu selection, shop state, gold and player stats.
 * FadeAndDie starts a fade-out, at the end of which Update clears alive and gives the slot back to
 * the owning ui_manager entry. All drawing goes through the game's sprite batch, texture list and
 * two fonts, and the string and box helpers multiply the element's alpha into every colour.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using EasyStorage;

namespace Detonator
{
    /// <summary>
    /// A reusable element. The constructor leaves it dead, and each Create call revives it with
    /// fresh fade and animation state, so one instance can show different types over its life.
    /// </summary>
    public class UIElement
    {
        /// <summary>
        /// Shared game object supplying the sprite batch, textures, fonts, palette colours, player
        /// and shop state, and the ui_manager array that owner indexes.
        /// </summary>
        private BrivoLor game;

        /// <summary>
        /// Horizontal spacing between the eight upgrade slots in the shop. After ScaleTransform it
        /// is also the radius of the shield arc drawn around a player.
        /// </summary>
        public const float UPGRADE_OFFSET = 42.0f;
        /// <summary>
        /// Angular size of one sprite segment in DrawArcScale; 3 degrees is about 0.05236 radians,
        /// so a span of π takes round(60.0) = 60 segments. It is static, so a change affects every
        /// element.
        /// </summary>
        public static float segment_angle = MathHelper.ToRadians(3.0f);

        /// <summary>
        /// Flash levels for the player stats panel. Slots 2, 3 and 4 brighten the key, bomb and
        /// drone counters, and slot 4 also the convert hint. Update lowers every slot by 0.025 per
        /// update, so a value of 1 fades out over 40 updates.
        /// </summary>
        public float[] highlight = new float[5];

        public int element_num;

        /// <summary>
        /// Spacing unit of the player stats panel. Ammo counters sit 40 apart, and fractions of it
        /// place the shield and health bars, set their lengths and offset the button hints.
        /// </summary>
        public float OFFSET = 40.0f;

        /// <summary>
        /// Insets from the viewport edges that PlayerBase uses to find each quadrant's anchor;
        /// callers scale them with x_mod and y_mod.
        /// </summary>
        public float X_OFFSET = 140.0f;

        public float Y_OFFSET = 90.0f;

        /// <summary>
        /// Insets for the four shop panels in PlayerShopBase; for example, quadrant 1 sits at
        /// (VIEWPORT_WIDTH - 320, 200).
        /// </summary>
        public float X_OFFSET2 = 320.0f;

        public float Y_OFFSET2 = 200.0f;

        /// <summary>
        /// Offsets from the control menu's position to its four join slots in PlayerControlBase:
        /// ±200 horizontally and ±80 vertically.
        /// </summary>
        public float X_OFFSET3 = 200.0f;

        public float Y_OFFSET3 = 80.0f;

        /// <summary>
        /// Selects the per-type animation in Update and the routine in Draw. A type with no case in
        /// Draw is faded but never drawn.
        /// </summary>
        public UIElementType type;

        public int sort;

        public bool alive;

        public bool menu;

        /// <summary>
        /// Screen position. PostInitialize may replace it with the player's corner anchor,
        /// DrawPlayerRing overwrites it with the player's position on every draw, and credit lines
        /// move it upward.
        /// </summary>
        public Vector2 position;

        public float rotation;

        /// <summary>
        /// Fade level from 0 to 1 stepped by Update. Every helper multiplies it into the colour
        /// alpha, so at 0 the element is invisible even though it still draws.
        /// </summary>
        public float alpha;

        /// <summary>
        /// Player this element describes. Initialize clears it, so it has to be assigned after
        /// Create and before PostInitialize or any draw of a player-based type.
        /// </summary>
        public Player player;

        /// <summary>
        /// Index into game.ui_manager of the manager whose element count is lowered when this
        /// element finishes dying.
        /// </summary>
        public int owner;

        /// <summary>
        /// True fades alpha up and false fades it down. Reaching zero kills the element only when
        /// fade_die is also set; otherwise it stays alive at alpha 0.
        /// </summary>
        public bool fade_in;

        public bool fade_die;

        public bool done_fading;

        /// <summary>
        /// Alpha change per unit of FRAMETIME. The default 2.0 makes a full fade take 0.5 of
        /// accumulated FRAMETIME, and BOSS_HEALTH's 4.0 takes 0.25.
        /// </summary>
        public float fade_speed;

        /// <summary>
        /// Animation phase whose meaning depends on type. For most types it is an angle wrapped at
        /// 2π that drives the pulse in anim_state2; for BONUS_TIMER it is the remaining countdown
        /// time.
        /// </summary>
        public float anim_state;

        /// <summary>
        /// For most types it is recomputed as 0.5 + 0.5·sin(anim_state), so it stays in [0, 1] and
        /// drives colour pulses. For BONUS_TIMER it is the fractional part of the countdown.
        /// </summary>
        public float anim_state2;

        /// <summary>
        /// A flash level that menus, stats, JUST_TEXT and the shop decay toward zero;
        /// DrawBossHealth reads it as the fill fraction of the bar.
        /// </summary>
        public float anim_state3;

        /// <summary>
        /// A second flash level. For the credit types it is a start delay that keeps the line
        /// hidden and still, and for PLAYER_STATS a positive value shows the convert hint.
        /// </summary>
        public float anim_state4;

        /// <summary>
        /// Text lines supplied through the Create overloads; the base Create resets all three to
        /// empty.
        /// </summary>
        public string display_string;

        public string display_string2;

        public string display_string3;

        public bool unlocked;

        /// <summary>
        /// Countdown in FRAMETIME units before a text or credit element calls FadeAndDie; -1 means
        /// no timer, and Initialize sets it to -1.
        /// </summary>
        public float death_timer;

        public bool flash;

        /// <summary>
        /// While true, the BONUS_TIMER countdown is frozen. Initialize starts every element paused.
        /// </summary>
        public bool paused;

        /// <summary>
        /// Copied from player by PostInitialize for SHOP_PLAYER, and used to index
        /// game.player_shop_state in DrawShopPlayer.
        /// </summary>
        public int player_num;

        public int tex_index;

        /// <summary>
        /// Only stores the game and marks the element dead; type, position and fade state stay
        /// unset until Create.
        /// </summary>
        public UIElement(BrivoLor g)
        {
            game = g;
            alive = false;
        }

        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1)
        {
            // The base Create runs first because it blanks all three strings, so assigning s1
            // before it would be lost.
            Create(pos, e_num, s, ut, o);
            display_string = s1;
        }

        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2)
        {
            // Same order as the one-string form: strings are set only after the base Create has
            // reset them.
            Create(pos, e_num, s, ut, o);
            display_string = s1;
            display_string2 = s2;
        }

        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2, string s3)
        {
            // Base Create first, then the three lines, for the same reason as the shorter
            // overloads.
            Create(pos, e_num, s, ut, o);
            display_string = s1;
            display_string2 = s2;
            display_string3 = s3;
        }

        /// <summary>
        /// Stores identity and placement, blanks the strings and then calls Initialize. Initialize
        /// reads type for its per-type fade speed, so type must be set before that call.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o)
        {
            position = pos;
            type = ut;
            element_num = e_num;
            sort = s;
            display_string = "";
            display_string2 = "";
            display_string3 = "";
            owner = o;
            Initialize();
        }

        /// <summary>
        /// Revives the element and restores default fade and animation state: fully transparent,
        /// fading in at 2.0, paused and with no death timer. It also clears player. It leaves the
        /// highlight array, player_num and position untouched, so values from a previous use can
        /// remain in those fields.
        /// </summary>
        public void Initialize()
        {
            alive = true;
            menu = false;
            unlocked = true;
            alpha = 0.0f;
            fade_in = true;
            fade_die = false;
            done_fading = false;
            flash = false;
            paused = true;
            fade_speed = 2.0f;
            anim_state = 0.0f;
            anim_state2 = 0.0f;
            anim_state3 = 0.0f;
            anim_state4 = 0.0f;
            rotation = 0.0f;
            player = null;
            death_timer = -1.0f;
            // Only BOSS_HEALTH overrides the fade speed, doubling it to 4.0 so the bar appears and
            // disappears in half the time.
            switch (type)
            {
                case UIElementType.BOSS_HEALTH:
                    fade_speed = 4.0f;
                    break;
            }
        }

        public void PostInitialize()
        {
            // Both handled types dereference player, so player must already be assigned; other
            // types pass through unchanged.
            switch(type)
            {
                case UIElementType.PLAYER_DONE:
                    // Anchors the banner 1.4 times the usual horizontal inset from the player's
                    // corner; for quad 0 that is (196, 90).
                    position = PlayerBase(player.quad, 1.4f, 1.0f);
                    break;
                case UIElementType.SHOP_PLAYER:
                    // Caches the player number for the shop arrays, then centres the panel 90
                    // above screen centre in single-player or places it in the player's shop
                    // quadrant otherwise.
                    player_num = player.player_num;
                    if (game.player_manager.num_players == 1)
                    {
                        position = BrivoLor.SCREEN_CENTER - Vector2.UnitY * 90.0f;
                    }
                    else
                        position = PlayerShopBase(player.quad);
                    break;
            }
        }

        /// <summary>
        /// Runs the fade first and the per-type animation second. Most phases step by fixed amounts
        /// per call and some by FRAMETIME, so their speeds depend on how often Update is called.
        /// </summary>
        public void Update()
        {
            // Fading in raises alpha by fade_speed·FRAMETIME and clamps it at 1, so alpha is full
            // once FRAMETIME steps add up to 1/fade_speed.
            if (fade_in == true)
            {
                if (alpha < 1.0f)
                {
                    alpha = Math.Min(1.0f, alpha + fade_speed * BrivoLor.FRAMETIME);
                }
            }
            else
            {
                // Fading out lowers alpha and clamps it at 0. The death branch below runs only on
                // an update that starts with alpha already at 0, one update after the last visible
                // frame.
                if (alpha > 0.0f)
                {
                    alpha = Math.Max(0.0f, alpha - fade_speed * BrivoLor.FRAMETIME);
                    // During a fade-out, a PLAYER_RING copies its alpha into the player, so the
                    // player sprite fades together with its ring.
                    if(type == UIElementType.PLAYER_RING)
                        player.alpha = alpha;
                        
                }
                else
                {
                    // Checking alive makes the teardown run once: later updates at alpha 0 find
                    // alive false and skip, so the owner's count is lowered a single time.
                    if (fade_die && alive)
                    {
                        alive = false;
                        game.ui_manager[owner].num_elements--;
                        // A full pool left next_element at -1, so the slot freed here is
                        // found again.
                        if (game.ui_manager[owner].next_element < 0)
                            game.ui_manager[owner].FindNextElement();
                    }
                }
            }

            switch (type)
            {
                case UIElementType.PLAYER_RING:
                    // The ring phase advances 0.1 per update, so its pulse completes a cycle in
                    // about 63 updates (2π / 0.1).
                    anim_state = (anim_state + 0.1f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    break;
                case UIElementType.PLAYER_STATS:
                    // Uses a slower 0.05 step, about 126 updates per pulse cycle, and drains the
                    // five highlight slots and both flash levels linearly.
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    for (int i = 0; i < 5; i++)
                    {
                        highlight[i] = Math.Max(0.0f, highlight[i] - 0.025f);
                    }
                    anim_state3 = Math.Max(0.0f, anim_state3 - 0.05f);
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.05f);
                    break;
                case UIElementType.PLAYER_DONE:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    break;
                case UIElementType.BOSS_HEALTH:
                    anim_state = (anim_state + 0.1f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    break;
                case UIElementType.JUST_TEXT:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    anim_state3 = Math.Max(0.0f, anim_state3 - 0.05f);
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.05f);
                    // A positive death_timer counts down and is clamped at 0. It then stays at 0,
                    // which is still above -1, so FadeAndDie runs on every later update; that only
                    // sets the same two flags again.
                    if(death_timer > -1.0f)
                    {
                        death_timer = Math.Max(0.0f, death_timer - BrivoLor.FRAMETIME);
                        if(death_timer == 0.0f)
                        {
                            FadeAndDie();
                        }

                    }
                    break;

                // Plain text types share JUST_TEXT's pulse and optional death timer but have no
                // flash levels to drain.
                case UIElementType.BASIC_TEXT:
                case UIElementType.MEDIUM_TEXT:
                case UIElementType.HINT:
                case UIElementType.SHOP_HELP:
                case UIElementType.UNLOCK_MESSAGE:
                case UIElementType.BUTTON_MESSAGE:
                case UIElementType.ENDING:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    if (death_timer > -1.0f)
                    {
                        death_timer = Math.Max(0.0f, death_timer - BrivoLor.FRAMETIME);
                        if (death_timer == 0.0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;
                // The countdown moves only while not paused. anim_state2 keeps the fractional
                // part, so 4.3 gives 0.3 and DrawBonusTimer shows 4.
                case UIElementType.BONUS_TIMER:
                    if (!paused)
                    {
                        anim_state -= BrivoLor.FRAMETIME;
                        anim_state2 = anim_state - (int)anim_state;
                    }
                    break;
                case UIElementType.GOLD_COUNT:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    // These flash levels drain in proportion to FRAMETIME rather than per call:
                    // anim_state3 drops by 2 and anim_state4 by 1 per unit of FRAMETIME, so a
                    // flash of 1 lasts 0.5 or 1.0 of accumulated FRAMETIME.
                    anim_state3 = Math.Max(0.0f, anim_state3 - 0.1f * BrivoLor.FRAMETIME * 20);
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.05f * BrivoLor.FRAMETIME * 20);
                    break;
                case UIElementType.SHOP_BACKDROP:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    // anim_state4 drives the gold footer flash in DrawShopBackdrop and drains at 1
                    // per unit of FRAMETIME.
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.05f * BrivoLor.FRAMETIME * 20);
                    break;
                case UIElementType.SHOP_PLAYER:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    // The panel tint in anim_state3 drains per call (20 updates from 1);
                    // anim_state4 drains by FRAMETIME.
                    anim_state3 = Math.Max(0.0f, anim_state3 - 0.05f);
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.1f * BrivoLor.FRAMETIME * 20);
                    break;
                    
                case UIElementType.MAIN_MENU:
                case UIElementType.CONTROL_MENU:
                case UIElementType.PAUSE_MENU:
                case UIElementType.DIED_MENU:
                    // All four menu types pulse at the slow rate and drain their two flash levels
                    // by 0.05 per update.
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    anim_state3 = Math.Max(0.0f, anim_state3 - 0.05f);
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.05f);
                    break;

                case UIElementType.CREDIT:
                case UIElementType.CREDIT_TITLE:
                    anim_state = (anim_state + 0.05f) % MathHelper.TwoPi;
                    anim_state2 = 0.5f + (float)(Math.Sin(anim_state) * 0.5f);
                    // While the anim_state4 delay is above zero, the line is forced back to alpha
                    // 0 after the fade step, so it neither shows nor moves. Once the delay reaches
                    // zero it scrolls up 0.75 per update and fades in normally.
                    anim_state4 = Math.Max(0.0f, anim_state4 - 0.05f * BrivoLor.FRAMETIME * 20);
                    if (anim_state4 <= 0.0f)
                    {
                        position.Y -= 0.75f;
                    }
                    else
                    {
                        alpha = 0.0f;
                    }
                    if (death_timer > -1.0f)
                    {
                        death_timer = Math.Max(0.0f, death_timer - BrivoLor.FRAMETIME);
                        if (death_timer == 0.0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Switches the element to fading out and marks it to die when alpha reaches zero; it stays
        /// alive and keeps drawing until then. Repeated calls change nothing further.
        /// </summary>
        public void FadeAndDie()
        {
            fade_die = true;
            fade_in = false;
        }

        public void Draw()
        {
            // PLAYER_DONE reuses the medium-text look, and BUTTON_MESSAGE uses the
            // position-transformed button with texture 132.
            switch(type)
            {
                case UIElementType.PLAYER_RING:
                    DrawPlayerRing();
                    break;
                case UIElementType.PLAYER_STATS:
                    DrawPlayerStats();
                    break;
                case UIElementType.PLAYER_DONE:
                    DrawMediumText();
                    break;
                case UIElementType.BASIC_TEXT:
                    DrawBasicText();
                    break;
                case UIElementType.MEDIUM_TEXT:
                    DrawMediumText();
                    break;
                case UIElementType.HINT:
                    DrawHint();
                    break;
                case UIElementType.GOLD_COUNT:
                    DrawGoldCount();
                    break;
                case UIElementType.BONUS_TIMER:
                    DrawBonusTimer();
                    break;
                case UIElementType.SHOP_BACKDROP:
                    DrawShopBackdrop();
                    break;
                case UIElementType.SHOP_PLAYER:
                    DrawShopPlayer();
                    break;
                case UIElementType.UNLOCK_MESSAGE:
                    DrawUnlockMessage();
                    break;
                case UIElementType.BUTTON_MESSAGE:
                    DrawButtonMessageTransform(position, display_string, 132);
                    break;
                case UIElementType.SHOP_HELP:
                    DrawShopHelp();
                    break;
                case UIElementType.MAIN_MENU:
                    DrawMainMenu();
                    break;
                case UIElementType.CONTROL_MENU:
                    DrawControlMenu();
                    break;
                case UIElementType.PAUSE_MENU:
                    DrawPauseMenu();
                    break;
                case UIElementType.DIED_MENU:
                    DrawDiedMenu();
                    break;
                case UIElementType.JUST_TEXT:
                    DrawJustText();
                    break;
                case UIElementType.ENDING:
                    DrawEnding();
                    break;
                case UIElementType.CREDIT:
                    DrawCredit();
                    break;
                case UIElementType.CREDIT_TITLE:
                    DrawCreditTitle();
                    break;
                case UIElementType.BOSS_HEALTH:
                    DrawBossHealth();
                    break;
            }

        }

        /// <summary>
        /// Draws a track between end caps at ±130 and a fill whose fraction is anim_state3. With
        /// fraction f, the fill box is centred at -(1-f)·130 with width scale 2f and its right cap
        /// sits at 130-(1-f)·260. So f = 1 covers the full track, and f = 0.5 centres a half-width
        /// box at -65 with the right cap at 0, while the left cap stays fixed at -130.
        /// </summary>
        public void DrawBossHealth()
        {
            Color c;
            // The backing pill is drawn at 192/255 of alpha; the track, caps and fill use full
            // alpha.
            c = game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], position,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.58f, SpriteEffects.None, 0.0f);

            c = game.C_ui_bg2; c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.BOX],
                0.25f * Vector2.UnitY + 2.0f * Vector2.UnitX, SpriteEffects.None, 0.0f);

            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], position - Vector2.UnitX * 130.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.25f, SpriteEffects.None, 0.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], position + Vector2.UnitX * 130.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.25f, SpriteEffects.None, 0.0f);

            // The fill colour pulses up to 40% of the way toward C_ff2.
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 0.4f * anim_state2);
            c.A = (byte)(alpha * 255.0f);

            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], position - (1.0f - anim_state3) * 130.0f * Vector2.UnitX,
                null, c, 0.0f, game.texture_centers[(int)TextureList.BOX], 0.2f * Vector2.UnitY + 2.0f * anim_state3 * Vector2.UnitX, SpriteEffects.None, 0.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], position - Vector2.UnitX * 130.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.2f, SpriteEffects.None, 0.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], position + Vector2.UnitX * 130.0f - (1.0f - anim_state3) * 260.0f * Vector2.UnitX,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.2f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Pulsing small text centred on position, lowered 3 so it sits visually centred.
        /// </summary>
        public void DrawCredit()
        {
            Color c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(display_string, position + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
        }

        public void DrawCreditTitle()
        {
            // Credit titles use the highlighted pill style, so their text stays 60–100% of the way
            // toward C_ff2.
            DrawSmallMessageHighlight(display_string, position);
        }

        public void DrawEnding()
        {
            // Large text at double scale with a C_ui_bg2 outline. The outline's alpha goes with
            // alpha cubed (see DrawStringLargeOutline), so it vanishes faster than the text during
            // fades.
            Color c2 = game.C_ui_bg2;
            Color c1 = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringLargeOutline(display_string, position + Vector2.UnitY * 10.0f, 2.0f, StringOffset.CENTER, c1, c2, 255.0f);
        }

        public void DrawJustText()
        {
            Color c2 = game.C_ui_bg2;
            Color c1 = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            // anim_state3 adds a flash on top of the pulse: at 1 the text is fully C_ff2, and
            // Update drains it at 0.05 per update.
            c1 = Color.Lerp(c1, game.C_ff2, anim_state3);

            DrawStringLargeOutline(display_string, position + Vector2.UnitY * 6.0f, 1.0f, StringOffset.CENTER, c1, c2, 255.0f);
        }

        /// <summary>
        /// Layout follows game.pause_state: below 3 shows the pause options, 7 shows the difficulty
        /// list, and any other value shows the quit confirmation. Each row is highlighted when its
        /// index equals game.menu_selection.
        /// </summary>
        public void DrawPauseMenu()
        {
            Color c;
            c = game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG2], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG2],
                0.8f, SpriteEffects.None, 0.0f);
            // The panel tints toward C_friendly3 as anim_state3 rises, and Update drains that
            // flash.
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
            c = Color.Lerp(c, game.C_friendly3, anim_state3);
            c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG],
                0.8f, SpriteEffects.None, 0.0f);

            // State 7 has no title pill because its heading is small text.
            if (game.pause_state != 7)
            {
                c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
                game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position - Vector2.UnitY * 80.0f,
                    null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                    0.85f, SpriteEffects.None, 0.0f);

            }
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);

            if (game.pause_state < 3)
            {

                DrawStringLarge("PAUSE", position - Vector2.UnitY * 80.0f + Vector2.UnitY * 6.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                DrawSmallMessageHighlightFade("RESUME", position + Vector2.UnitY * 0.0f, game.menu_selection == 0, false);
                DrawSmallMessageHighlightFade("DIFFICULTY", position + Vector2.UnitY * 40.0f, game.menu_selection == 1, false);
                DrawSmallMessageHighlightFade("QUIT", position + Vector2.UnitY * 80.0f, game.menu_selection == 2, false);
            }
            else if (game.pause_state == 7)
            {
                c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);

                DrawStringSmall("CHANGE DIFFICULTY", position - Vector2.UnitY * 80.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                DrawSmallMessageHighlightFade("WARM", position - Vector2.UnitY * 40.0f, game.menu_selection == 0, false);
                DrawSmallMessageHighlightFade("HOT", position + Vector2.UnitY * 0.0f, game.menu_selection == 1, false);
                DrawSmallMessageHighlightFade("VOLCANIC", position + Vector2.UnitY * 40.0f, game.menu_selection == 2, false);
                DrawStringSmall("RESTARTS LEVEL", position + Vector2.UnitY * 80.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
            }
            else
            {
                DrawStringLarge("QUIT", position - Vector2.UnitY * 80.0f + Vector2.UnitY * 6.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                DrawStringSmall("ARE YOU SURE?", position - Vector2.UnitX * 0.0f - Vector2.UnitY * 17.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                DrawSmallMessageHighlightFade("YES", position + Vector2.UnitY * 20.0f, game.menu_selection == 0, false);
                DrawSmallMessageHighlightFade("NO", position + Vector2.UnitY * 60.0f, game.menu_selection == 1, false);
            }
        }

        /// <summary>
        /// Uses the same two-state layout as the pause menu (below 3 the options, otherwise the
        /// quit confirmation). A tips panel below it is drawn in every state.
        /// </summary>
        public void DrawDiedMenu()
        {
            Color c;
            c = game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG2], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG2],
                0.8f, SpriteEffects.None, 0.0f);
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
            c = Color.Lerp(c, game.C_friendly3, anim_state3);
            c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG],
                0.8f, SpriteEffects.None, 0.0f);

            c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position - Vector2.UnitY * 80.0f,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                0.85f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);

            if (game.pause_state < 3)
            {
                DrawStringLarge("DIED", position - Vector2.UnitY * 80.0f + Vector2.UnitY * 6.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                DrawSmallMessageHighlightFade("RESTART LEVEL", position + Vector2.UnitY * 20.0f, game.menu_selection == 0, false);
                DrawSmallMessageHighlightFade("QUIT", position + Vector2.UnitY * 60.0f, game.menu_selection == 1, false);
            }
            else
            {
                DrawStringLarge("QUIT", position - Vector2.UnitY * 80.0f + Vector2.UnitY * 6.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                DrawStringSmall("ARE YOU SURE?", position - Vector2.UnitX * 0.0f - Vector2.UnitY * 17.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                DrawSmallMessageHighlightFade("YES", position + Vector2.UnitY * 20.0f, game.menu_selection == 0, false);
                DrawSmallMessageHighlightFade("NO", position + Vector2.UnitY * 60.0f, game.menu_selection == 1, false);
            }


            // Tip rows measured down from position: the title at 180, the two text lines at 240
            // and 270, and the backing pills centred at 252 behind them.
            float YSHIFT = 180.0f;
            float YSHIFT2 = 240.0f;
            float YSHIFT3 = 270.0f;

            c = game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], position + Vector2.UnitY * (YSHIFT2 + 12.0f),
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                1.5f, SpriteEffects.None, 0.0f);

            c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8_B], position + Vector2.UnitY * (YSHIFT2 + 12.0f),
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8_B],
                1.5f, SpriteEffects.None, 0.0f);

            // A separate pill 290 to the right of the tip title backs the NEXT TIP button, which
            // is drawn 50 left of that pill's centre.
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], position + Vector2.UnitY * YSHIFT + Vector2.UnitX * 290.0f,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);
            DrawButtonMessage(position + Vector2.UnitY * YSHIFT + Vector2.UnitX * 240.0f, "NEXT TIP", 134);

            // Only values 0 to 5 draw a tip; any other value leaves the panel and NEXT TIP button
            // without text.
            switch (game.death_tip)
            {
                case 0:
                    DrawSmallMessage("SHIELDS", position + Vector2.UnitY * YSHIFT);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("USE SHIELDS (HOLD RT) TO AVOID DAMAGE", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT2, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawStringSmall("SHIELDS ALSO PROTECT YOUR DRONES", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT3, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                case 1:
                    DrawSmallMessage("UPGRADES", position + Vector2.UnitY * YSHIFT);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("ALWAYS USE ALL UPGRADE POINTS IN THE SHOP", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT2, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawStringSmall("TRY VARIOUS COMBOS TO FIND THE BEST FOR YOU", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT3, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                case 2:
                    DrawSmallMessage("DRONES", position + Vector2.UnitY * YSHIFT);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("DRONES USE SHIELDS WHEN YOU DO", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT2, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawStringSmall("IF YOU'RE RUNNING LOW, BUY EXTRAS IN THE SHOP", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT3, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                case 3:
                    DrawSmallMessage("BOMBS", position + Vector2.UnitY * YSHIFT);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("BOMBS CAN BE USED EVEN WHILE SHIELDED", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT2, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawStringSmall("USE BOMBS WHEN OVERWHELMED BY ENEMIES", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT3, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                case 4:
                    DrawSmallMessage("SHIELD PUSH", position + Vector2.UnitY * YSHIFT);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("ESPECIALLY USEFUL AGAINST RAMMING ENEMIES", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT2, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawStringSmall("FOR BEST RESULTS, COMBINE WITH SHIELD ENERGY", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT3, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                case 5:
                    DrawSmallMessage("MINES", position + Vector2.UnitY * YSHIFT);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("MINES DETONATE WHEN YOU GET CLOSE TO THEM", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT2, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawStringSmall("HOLD RT AND DASH THROUGH CLUSTERS OF THEM", position - Vector2.UnitX * 0.0f + Vector2.UnitY * YSHIFT3, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
            }
        }

        /// <summary>
        /// Draws four join slots around position, each with a PRESS START prompt, and then a JOINED
        /// badge for each joined player.
        /// </summary>
        public void DrawControlMenu()
        {
            for (int i = 0; i < 4; i++)
            {
                Color c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
                c = Color.Lerp(c, game.C_friendly3, anim_state3 * 0.5f);
                c.A = (byte)(alpha * 192.0f);
                game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4_B], position + PlayerControlBase(i),
                    null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4_B],
                    1.5f, SpriteEffects.None, 0.0f);

                c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                DrawStringSmall("PRESS START", position + PlayerControlBase(i) + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 128.0f * alpha);
            }

            Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall("WAITING FOR PLAYERS", position - Vector2.UnitY * 160.0f, 1.0f, StringOffset.CENTER, c2, 128.0f);

            for (int i = 0; i < game.player_manager.num_players; i++)
            {
                // The badge slot comes from the player's controller number, not the join order. A
                // player who joins first with controller index 2 lights the bottom-left slot.
                DrawSmallMessageFull("JOINED", position + PlayerControlBase(game.player_controller[i]));
            }

            DrawButtonMessage(position + Vector2.UnitY * 160.0f - Vector2.UnitX * 25.0f, "BEGIN GAME", 132);
        }

        /// <summary>
        /// Like DrawSmallMessage, but the backing pill uses full alpha and the text uses the
        /// highlighted pulse, 60–100% of the way toward C_ff2.
        /// </summary>
        public void DrawSmallMessageFull(string s, Vector2 pos)
        {
            Color c;
            c = game.C_ui_bg2; c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], pos,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.4f);
            DrawStringSmall(s, pos + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

        }

        /// <summary>
        /// Draws the panel and then the page chosen by game.menu_state: 0 title options, 1
        /// difficulty, 2 save slot for a new game, 3 starting message, 4 overwrite confirmation, 5
        /// load game. Other values show only the panel.
        /// </summary>
        public void DrawMainMenu()
        {
            Color c;
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
            c = Color.Lerp(c, game.C_friendly3, anim_state3);
            c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG],
                0.8f, SpriteEffects.None, 0.0f);

            switch (game.menu_state)
            {
                case 0:
                    Vector2 y;

                    // Outside trial mode only four rows exist, so they move down 20 to centre at
                    // -60, -20, 20 and 60. In trial mode they stay at -80 to 40, and BUY GAME
                    // takes the fifth row at 80.
                    if (game.trial_mode)
                    {
                        y = Vector2.Zero;
                    }
                    else
                    {
                        y = Vector2.UnitY * 20.0f;
                    }
                    DrawSmallMessageHighlightFade("NEW GAME", position - Vector2.UnitY * 80.0f + y, game.menu_selection == 0, false);
                    // NEW GAME+ and CONTINUE are drawn faded when the game flags them as
                    // unavailable, but they can still appear highlighted.
                    DrawSmallMessageHighlightFade("NEW GAME+", position - Vector2.UnitY * 40.0f + y, game.menu_selection == 1, !game.can_new_game_plus);
                    DrawSmallMessageHighlightFade("CONTINUE", position + Vector2.UnitY * 0.0f + y, game.menu_selection == 2, !game.can_continue);
                    DrawSmallMessageHighlightFade("EXIT", position + Vector2.UnitY * 40.0f + y, game.menu_selection == 3, false);
                    if (game.trial_mode)
                    {
                        DrawSmallMessageHighlightFade("BUY GAME", position + Vector2.UnitY * 80.0f, game.menu_selection == 4, false);
                    }
                    break;
                case 1:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("DIFFICULTY", position - Vector2.UnitY * 80.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                    DrawSmallMessageHighlightFade("WARM", position - Vector2.UnitY * 40.0f, game.menu_selection == 0, false);
                    DrawSmallMessageHighlightFade("HOT", position + Vector2.UnitY * 0.0f, game.menu_selection == 1, false);
                    DrawSmallMessageHighlightFade("VOLCANIC", position + Vector2.UnitY * 40.0f, game.menu_selection == 2, false);
                    break;
                case 2:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("SAVE SLOT", position - Vector2.UnitY * 120.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    // Five slots at -80, -40, 0, 40 and 80. A slot with level above 0 shows its
                    // level, a plus for new-game-plus and its gold; otherwise it shows EMPTY. Gold
                    // under 1000 goes through ConvertToScore, and larger totals are
                    // integer-divided and given a K suffix.
                    for (int i = 0; i < 5; i++)
                    {
                        string s = "";
                        if (game.slot[i].level > 0)
                        {
                            s = "LEVEL " + game.slot[i].level.ToString() + (game.slot[i].new_game_plus ? "+" : "") + " (";
                            if (game.slot[i].total_gold < 1000)
                                s += game.ConvertToScore(game.slot[i].total_gold) + ")";
                            else
                                s += (game.slot[i].total_gold / 100).ToString() + "K)";
                        }
                        else
                        {
                            s = "EMPTY";
                        }
                        DrawSmallMessageHighlightFade(s, position + Vector2.UnitY * (i * 40.0f - 80.0f), game.menu_selection == i, false);
                    }
                    break;
                case 3:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("STARTING GAME", position - Vector2.UnitY * 0.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                case 4:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("OVERWRITE SAVE SLOT?", position - Vector2.UnitY * 60.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawSmallMessageHighlightFade("YES", position - Vector2.UnitY * 20.0f, game.menu_selection == 0, false);
                    DrawSmallMessageHighlightFade("NO", position + Vector2.UnitY * 20.0f, game.menu_selection == 1, false);

                    break;
                case 5:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("LOAD GAME", position - Vector2.UnitY * 120.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    for (int i = 0; i < 5; i++)
                    {
                        string s = "";
                        if (game.slot[i].level > 0)
                        {
                            s = "LEVEL " + game.slot[i].level.ToString() + (game.slot[i].new_game_plus ? "+" : "") + " (";
                            if (game.slot[i].total_gold < 1000)
                                s += game.ConvertToScore(game.slot[i].total_gold) + ")";
                            else
                                s += (game.slot[i].total_gold / 100).ToString() + "K)";
                            DrawSmallMessageHighlightFade(s, position + Vector2.UnitY * (i * 40.0f - 80.0f), game.menu_selection == i, false);
                        }
                        else
                        {
                            s = "EMPTY";
                            // On the load page, empty slots are drawn faded.
                            DrawSmallMessageHighlightFade(s, position + Vector2.UnitY * (i * 40.0f - 80.0f), game.menu_selection == i, true);
                        }
                    }

                    // Indexes game.slot by game.menu_selection, so the selection must be 0 to 4
                    // while this page shows. Difficulty 0 reads WARM, 1 reads HOT, and any other
                    // value reads VOLCANIC.
                    string diff = "DIFFICULTY: " + (game.slot[game.menu_selection].difficulty == 0 ? "WARM" : game.slot[game.menu_selection].difficulty == 1 ? "HOT" : "VOLCANIC");
                    DrawStringSmall(diff, position + Vector2.UnitY * 120.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;

            }
        }

        /// <summary>
        /// Draws one player's shop panel, tinted toward the player's color3 by anim_state3, with
        /// content chosen by that player's shop state. States 1 and 2 cover upgrades, 3 the
        /// unused-points warning, 4 and 9 the funds error, 5 and 6 waiting, and 7 and 8 the item
        /// shop and its purchase confirmation.
        /// </summary>
        public void DrawShopPlayer()
        {
            Color c;
            string s2;
            Vector2 offset = Vector2.Zero;
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
            c = Color.Lerp(c, player.color3, anim_state3);
            c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG],
                0.8f, SpriteEffects.None, 0.0f);
            int selected;
            string s;
            int amount;
            switch (game.player_shop_state[player_num])
            {
                case 1: // MAIN SELECTION
                    for (int i = 0; i < 8; i++)
                    {
                        // Eight slots spaced by UPGRADE_OFFSET around the panel centre: (i -
                        // 3.5)·42 gives -147 for slot 0 and +147 for slot 7, all 40 above centre.
                        offset = UPGRADE_OFFSET * (i - 3.5f) * Vector2.UnitX + -Vector2.UnitY * 40.0f;

                        bool highlight = (game.player_shop_selection[player.player_num] == i);
                        int quantity = game.GetUpgrade(i, player);
                        // Slot textures are 112 + i, so the eight upgrade icons must be
                        // consecutive in the texture list.
                        DrawPlayerUpgrade(position + offset, highlight, game.upgrade_unlocks[i], quantity, 112 + i);
                    }

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    selected = game.player_shop_selection[player.player_num];
                    DrawSmallMessageHighlight(game.GetUpgradeName(selected), position - Vector2.UnitY * 100.0f);
                    DrawStringSmall("UPGRADE POINTS: " + game.player_points_remaining[player.player_num].ToString(), position - Vector2.UnitY * 132.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    // TOGGLE stays faded until the selected upgrade has at least one level
                    // unlocked; UNLOCK is faded once two levels are unlocked.
                    DrawButtonMessageFaded(position - Vector2.UnitX * 90.0f + Vector2.UnitY * 85.0f, "TOGGLE", 132, (game.upgrade_unlocks[game.player_shop_selection[player_num]] < 1));
                    DrawButtonMessageFaded(position - Vector2.UnitX * 90.0f + Vector2.UnitY * 110.0f, "UNLOCK", 134, (game.upgrade_unlocks[game.player_shop_selection[player_num]] > 1));

                    DrawButtonMessage(position + Vector2.UnitX * 135.0f + Vector2.UnitY * 85.0f, "ITEMS", 135); // Y_BUTTON
                    DrawButtonMessage(position + Vector2.UnitX * 135.0f + Vector2.UnitY * 110.0f, "DONE", 133); // B_BUTTON

                    // The next-unlock price appears only while fewer than two levels are unlocked.
                    // With 0 unlocked it shows the level 1 price, and with 1 the level 2 price;
                    // both are multiplied by the difficulty's d_upgrade_price factor.
                    if (game.upgrade_unlocks[game.player_shop_selection[player.player_num]] + 1 < 3)
                    {
                        c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.4f);
                        s2 = "";
                        if ((game.upgrade_unlocks[game.player_shop_selection[player.player_num]] + 1) == 1)
                        {
                            s2 = game.ConvertToScore(game.d_upgrade_price[game.difficulty] * game.upgrade1_prices[game.player_shop_selection[player.player_num]]);
                            s2 += " - UNLOCK LVL 1";
                        }
                        else
                        {
                            s2 = game.ConvertToScore(game.d_upgrade_price[game.difficulty] * game.upgrade2_prices[game.player_shop_selection[player.player_num]]);
                            s2 += " - UNLOCK LVL 2";
                        }

                        DrawGoldMessage(position - Vector2.UnitX * 90.0f + Vector2.UnitY * 135.0f, s2, 131, c);

                    }

                    break;
                case 2: // UPGRADE CONFIRMATION
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);

                    // The level shown is the one being bought, one more than the current unlock
                    // count. The price uses the same rule as the main page: level 2 once anything
                    // is unlocked.
                    int level = game.upgrade_unlocks[game.player_shop_selection[player.player_num]] + 1;
                    DrawStringSmall(game.GetUpgradeName(game.player_shop_selection[player.player_num]), position - Vector2.UnitY * 64.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    DrawSmallMessage("UNLOCK LEVEL " + level.ToString(), position - Vector2.UnitY * 32.0f);

                    if (game.upgrade_unlocks[game.player_shop_selection[player.player_num]] > 0) // level 2 cost
                        s2 = game.ConvertToScore(game.d_upgrade_price[game.difficulty] * game.upgrade2_prices[game.player_shop_selection[player.player_num]]);
                    else // level 1 cost
                        s2 = game.ConvertToScore(game.d_upgrade_price[game.difficulty] * game.upgrade1_prices[game.player_shop_selection[player.player_num]]);

                    DrawGoldMessage(position + Vector2.UnitX * 30.0f + Vector2.UnitY * 0.0f, s2, 131, c);

                    DrawButtonMessage(position + Vector2.UnitY * 75.0f, "CONFIRM", 132); // A_BUTTON
                    DrawButtonMessage(position + Vector2.UnitY * 100.0f, "CANCEL", 133); // B_BUTTON

                    break;
                case 3: // UNUSED POINTS WARNING
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawSmallMessage("WARNING!", position - Vector2.UnitY * 32.0f);

                    // Adds a plural S for more than one point, so it reads 1 UPGRADE POINT UNUSED
                    // or 3 UPGRADE POINTS UNUSED.
                    DrawStringSmall(game.player_points_remaining[player.player_num].ToString() + " UPGRADE POINT" + (game.player_points_remaining[player.player_num] > 1 ? "S" : "") + " UNUSED", position - Vector2.UnitY * 0.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                    DrawButtonMessage(position - Vector2.UnitX * 60.0f + Vector2.UnitY * 75.0f, "RETURN TO SHOP", 132); // A_BUTTON
                    DrawButtonMessage(position - Vector2.UnitX * 60.0f + Vector2.UnitY * 100.0f, "LEAVE SHOP", 134); // X_BUTTON
                    break;
                case 4: // CAN'T AFFORD UPGRADE
                // State 9 shares the insufficient-funds page with state 4.
                case 9:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawSmallMessage("ERROR!", position - Vector2.UnitY * 32.0f);

                    DrawStringSmall("INSUFFICIENT FUNDS", position - Vector2.UnitY * 0.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                    DrawButtonMessage(position - Vector2.UnitX * 60.0f + Vector2.UnitY * 75.0f, "RETURN TO SHOP", 132); // A_BUTTON
                    break;
                case 5: // WAITING FOR OTHER PLAYERS ... UPGRADE SHOP
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawSmallMessage("DONE", position - Vector2.UnitY * 32.0f);

                    DrawStringSmall("WAITING FOR OTHERS", position - Vector2.UnitY * 0.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                    DrawButtonMessage(position - Vector2.UnitX * 60.0f + Vector2.UnitY * 75.0f, "UPGRADE SHOP", 132); // A_BUTTON
                    DrawButtonMessage(position - Vector2.UnitX * 60.0f + Vector2.UnitY * 100.0f, "ITEM SHOP", 135); // Y_BUTTON
                    break;
                case 6: // WAITING FOR OTHER PLAYERS ... ITEM SHOP
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawSmallMessage("DONE", position - Vector2.UnitY * 32.0f);

                    DrawStringSmall("RETURNING TO GAME", position - Vector2.UnitY * 0.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    break;
                // Icons from left to right map to selections 3, 0, 1 and 2: ten drones, one drone,
                // a bomb and a key.
                case 7: // ITEM SHOP
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    selected = game.player_shop_selection[player.player_num];
                    DrawItemIcon(position - Vector2.UnitX * 75.0f, 126, selected == 3);
                    DrawItemIcon(position - Vector2.UnitX * 25.0f, 124, selected == 0);
                    DrawItemIcon(position + Vector2.UnitX * 25.0f, 123, selected == 1);
                    DrawItemIcon(position + Vector2.UnitX * 75.0f, 122, selected == 2);

                    // Title text per selection; 3 is the ten-drone bundle and 2 falls through to
                    // KEY.
                    s = selected == 3 ? "10 DRONES" : selected == 0 ? "DRONE" : selected == 1 ? "BOMB" : "KEY";
                    DrawSmallMessageHighlight(s, position - Vector2.UnitY * 100.0f);

                    // selected % 3 == 0 folds the ten-drone choice onto the drone count, so
                    // selections 0 and 3 both show the player's drones.
                    s = selected % 3 == 0 ? "DRONE" : selected == 1 ? "BOMB" : "KEY";
                    amount = selected % 3 == 0 ? player.ammo_drones : selected == 1 ? player.ammo_bombs : player.ammo_keys;

                    DrawStringSmall("YOUR " + s + "S: " + amount.ToString(), position - Vector2.UnitY * 132.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
                    // BUY is faded when the game says the selected item cannot be increased for
                    // this player.
                    DrawButtonMessageFaded(position - Vector2.UnitX * 20.0f + Vector2.UnitY * 75.0f, "BUY", 134, !game.CanIncreaseItem(selected, player)); // X_BUTTON
                    DrawButtonMessage(position - Vector2.UnitX * 20.0f + Vector2.UnitY * 100.0f, "UPGRADES", 135); // Y_BUTTON
                    DrawButtonMessage(position - Vector2.UnitX * 20.0f + Vector2.UnitY * 125.0f, "DONE", 133); // B_BUTTON

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.4f);
                    // Price for the selection at the current difficulty; the bundle costs ten
                    // times d_drone_price.
                    s2 = game.ConvertToScore((selected == 3 ? game.d_drone_price[game.difficulty] * 10 : (selected == 0 ? game.d_drone_price[game.difficulty] : (selected == 1 ? game.d_bomb_price[game.difficulty] : game.d_key_price[game.difficulty]))));
                    DrawGoldMessage(position + Vector2.UnitX * 20.0f - Vector2.UnitY * 68.0f, s2, 131, c);
                    break;

                case 8:
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    selected = game.player_shop_selection[player.player_num];
                    s = selected % 3 == 0 ? "DRONE" : selected == 1 ? "BOMB" : "KEY";
                    amount = selected % 3 == 0 ? player.ammo_drones : selected == 1 ? player.ammo_bombs : player.ammo_keys;
                    DrawStringSmall("YOUR " + s + "S: " + amount.ToString(), position - Vector2.UnitY * 64.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

                    s = selected == 3 ? "10 DRONES" : selected == 0 ? "DRONE" : selected == 1 ? "BOMB" : "KEY";
                    // Single items (selections 0 to 2) get the article A, giving BUY A BOMB, while
                    // selection 3 reads BUY 10 DRONES.
                    DrawSmallMessage("BUY " + (selected < 3 ? "A " : "") + s, position - Vector2.UnitY * 32.0f);

                    s2 = game.ConvertToScore((selected == 3 ? game.d_drone_price[game.difficulty] * 10 : (selected == 0 ? game.d_drone_price[game.difficulty] : (selected == 1 ? game.d_bomb_price[game.difficulty] : game.d_key_price[game.difficulty]))));
                    DrawGoldMessage(position + Vector2.UnitX * 20.0f + Vector2.UnitY * 0.0f, s2, 131, c);

                    DrawButtonMessage(position + Vector2.UnitY * 75.0f, "CONFIRM", 132); // A_BUTTON
                    DrawButtonMessage(position + Vector2.UnitY * 100.0f, "CANCEL", 133); // B_BUTTON
                    break;

            }
        }

        /// <summary>
        /// Chooses the help text from player 0's shop state only: states 0 to 4 show upgrade help,
        /// 5 to 9 item help, and other values draw nothing.
        /// </summary>
        public void DrawShopHelp()
        {
            Color c;
            switch (game.player_shop_state[0])
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    DrawSmallMessage("UPGRADE HELP", position - Vector2.UnitY * 20.0f);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("SPEND GOLD TO UNLOCK MORE UPGRADE OPTIONS", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 20.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
                    DrawStringSmall("DISTRIBUTE UPGRADE POINTS TO CONFIGURE YOUR SHIP", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 60.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
                    DrawStringSmall("BEAT MORE LEVELS TO GAIN MORE UPGRADE POINTS", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 85.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
                    DrawStringSmall("REDISTRIBUTE YOUR UPGRADE POINTS AT ANY SHOP", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 110.0f, 1.0f, StringOffset.LEFT, c, 255.0f);

                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    DrawSmallMessage("ITEM HELP", position - Vector2.UnitY * 20.0f);

                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
                    DrawStringSmall("SPEND GOLD TO BUY ADDITIONAL ITEMS", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 20.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
                    DrawStringSmall("DRONE COUNT REPRESENTS NON-DEPLOYED DRONES", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 60.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
                    DrawStringSmall("TIP: SPEND GOLD ON UPGRADE UNLOCKS BEFORE ITEMS", position - Vector2.UnitX * 400.0f + Vector2.UnitY * 100.0f, 1.0f, StringOffset.LEFT, c, 255.0f);

                    break;
            }
        }

        /// <summary>
        /// Draws an upgrade icon with two left-aligned caption lines. It calls the pulse overload
        /// of DrawPlayerUpgrade with flash 0 and button_fade 0, so that overload skips its button
        /// block and never indexes the -1 button texture.
        /// </summary>
        public void DrawUpgradeHint(Vector2 pos, int tex, string s1, string s2)
        {
            Vector2 text_offset = Vector2.UnitX * 32.0f;
            Vector2 bar_offset = Vector2.UnitX * 165.0f;
            StringOffset so = StringOffset.LEFT;


            DrawPlayerUpgrade(pos, 0.0f, anim_state2, 0, tex, -1);

            Color c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(s1, pos + text_offset - Vector2.UnitY * 15.0f, 1.0f, so, c, 255.0f);

            // Pill behind the second caption line, centred 165 right of the icon and 18 below it.
            c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], pos + bar_offset + Vector2.UnitY * 18.0f,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(s2, pos + text_offset + Vector2.UnitY * 21.0f, 1.0f, so, c, 255.0f);
        }

        /// <summary>
        /// When highlighted, the backing circle changes to C_ui_bg2 and the icon pulses 60–100% of
        /// the way toward C_ff2; otherwise the icon is plain C_ui_fg2.
        /// </summary>
        public void DrawItemIcon(Vector2 pos, int tex_index, bool highlight)
        {
            Color c;
            c = highlight ? game.C_ui_bg2 : game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.375f, SpriteEffects.None, 0.0f);

            c = highlight ? Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.6f) : game.C_ui_fg2; c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[tex_index], pos,
                null, c, 0.0f, game.texture_centers[tex_index],
                0.75f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Draws a shop upgrade slot with two level pips below it, at +52 for level 1 and +75 for
        /// level 2. For each level, a level not yet unlocked uses texture 120 at scale 0.35. An
        /// unlocked level that active reaches uses texture 121 at 0.25 and pulses, and an unlocked
        /// but inactive level uses texture 0 at 0.15. For example, unlock 2 with active 1 gives a
        /// pulsing first pip and a small plain second pip.
        /// </summary>
        public void DrawPlayerUpgrade(Vector2 pos, bool highlight, int unlock, int active, int tex_index)
        {
            Color c;
            c = highlight ? game.C_ui_bg2 : game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_2], pos,
                null, c, 0.0f, game.texture_centers[(int)TextureList.PILL_2],
                0.6f, SpriteEffects.None, 0.0f);

            // Both pip backing circles share C_ui_bg2 regardless of state.
            c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos + Vector2.UnitY * 52.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.15f, SpriteEffects.None, 0.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos + Vector2.UnitY * 75.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.15f, SpriteEffects.None, 0.0f);

            c = highlight ? Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.6f) : game.C_ui_fg2; c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[tex_index], pos,
                null, c, 0.0f, game.texture_centers[tex_index],
                0.6f, SpriteEffects.None, 0.0f);

            int t;
            float size;
            // Level 1 pip: unlocked needs unlock ≥ 1, and active needs active ≥ 1.
            if (unlock > 0)
            {
                if (active > 0)
                {
                    t = 121;
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.6f);
                    c.A = (byte)(alpha * 255.0f);
                    size = 0.25f;
                }
                else
                {
                    c = game.C_ui_fg2; c.A = (byte)(alpha * 255.0f);
                    t = 0;
                    size = 0.15f;
                }
            }
            else
            {
                c = game.C_ui_fg2; c.A = (byte)(alpha * 255.0f);
                t = 120;
                size = 0.35f;
            }

            game.sprite_batch.Draw(game.textures[t], pos + Vector2.UnitY * 52.0f,
                null, c, 0.0f, game.texture_centers[t],
                size, SpriteEffects.None, 0.0f);

            // Level 2 pip uses the same rule with both thresholds raised to 2.
            if (unlock > 1)
            {
                if (active > 1)
                {
                    t = 121;
                    c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.6f);
                    c.A = (byte)(alpha * 255.0f);
                    size = 0.25f;
                }
                else
                {
                    t = 0;
                    size = 0.15f;
                    c = game.C_ui_fg2; c.A = (byte)(alpha * 255.0f);
                }
            }
            else
            {
                t = 120;
                c = game.C_ui_fg2; c.A = (byte)(alpha * 255.0f);
                size = 0.35f;
            }

            game.sprite_batch.Draw(game.textures[t], pos + Vector2.UnitY * 75.0f,
                null, c, 0.0f, game.texture_centers[t],
                size, SpriteEffects.None, 0.0f);


        }

        /// <summary>
        /// Always uses the highlighted text colour (60–100% toward C_ff2) on a plain pill, without
        /// the outline that DrawSmallMessageHighlightFade adds.
        /// </summary>
        public void DrawSmallMessageHighlight(string s, Vector2 pos)
        {
            Color c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], pos,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, 1.0f - anim_state2 * 0.4f);
            DrawStringSmall(s, pos + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// fade dims both the pill (64 instead of 192) and the text (64 instead of 255). highlight
        /// inverts the pulse so the text stays near C_ff2 and adds a PILL_8_B outline in the text
        /// colour.
        /// </summary>
        public void DrawSmallMessageHighlightFade(string s, Vector2 pos, bool highlight, bool fade)
        {
            Color c = game.C_ui_bg2; c.A = (byte)(alpha * (fade ? 64.0f : 192.0f));
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], pos,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            // The lerp factor is 1 - 0.4·pulse when highlighted, ranging from 0.6 to 1.0, and
            // 0.4·pulse otherwise, ranging from 0 to 0.4.
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, highlight ? 1.0f - anim_state2 * 0.4f : anim_state2 * 0.4f); c.A = (byte)(alpha * 255.0f);

            if (highlight)
            {
                game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8_B], pos,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8_B],
                0.55f, SpriteEffects.None, 0.0f);
            }

            DrawStringSmall(s, pos + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, fade ? 64.0f : 255.0f);
        }

        /// <summary>
        /// Standard label: a pill at 192/255 of alpha with unhighlighted pulsing text lowered 3 for
        /// visual centring.
        /// </summary>
        public void DrawSmallMessage(string s, Vector2 pos)
        {
            Color c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], pos,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(s, pos + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// Icon 70 left of pos and left-aligned text from 55 left, both in the caller's colour. The
        /// icon uses that colour's alpha byte as given, while DrawStringSmall overwrites the text
        /// alpha.
        /// </summary>
        public void DrawGoldMessage(Vector2 pos, string s, int icon_texture, Color c)
        {
            game.sprite_batch.Draw(game.textures[icon_texture], pos - Vector2.UnitX * 70.0f,
                null, c, 0.0f, game.texture_centers[icon_texture],
                0.35f, SpriteEffects.None, 0.0f);

            DrawStringSmall(s, pos - Vector2.UnitX * 55.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
        }

        /// <summary>
        /// Button icon 70 left of pos in white at the element's alpha, with a left-aligned pulsing
        /// label starting 45 left.
        /// </summary>
        public void DrawButtonMessage(Vector2 pos, string s, int button_texture)
        {
            Color c = game.C_white; c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[button_texture], pos - Vector2.UnitX * 70.0f,
                null, c, 0.0f, game.texture_centers[button_texture],
                0.35f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(s, pos - Vector2.UnitX * 45.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.LEFT, c, 255.0f);
        }

        /// <summary>
        /// faded lowers both the icon and the label to 64 instead of 255.
        /// </summary>
        public void DrawButtonMessageFaded(Vector2 pos, string s, int button_texture, bool faded)
        {
            Color c = game.C_white; c.A = (byte)(alpha * (faded ? 64.0f : 255.0f));
            game.sprite_batch.Draw(game.textures[button_texture], pos - Vector2.UnitX * 70.0f,
                null, c, 0.0f, game.texture_centers[button_texture],
                0.35f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(s, pos - Vector2.UnitX * 45.0f + Vector2.UnitY * 3.0f, 1.0f, StringOffset.LEFT, c, (faded ? 64.0f : 255.0f));
        }

        /// <summary>
        /// Same layout as DrawButtonMessage plus a backing pill, but each point goes through
        /// game.PositionTransform after its offset is added, so the offsets are in untransformed
        /// space. The icon sits 120 left and the label 95 left.
        /// </summary>
        public void DrawButtonMessageTransform(Vector2 pos, string s, int button_texture)
        {
            Color c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], game.PositionTransform(pos),
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = game.C_white; c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[button_texture], game.PositionTransform(pos - Vector2.UnitX * 120.0f),
                null, c, 0.0f, game.texture_centers[button_texture],
                0.35f, SpriteEffects.None, 0.0f);
            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(s, game.PositionTransform(pos - Vector2.UnitX * 95.0f + Vector2.UnitY * 3.0f), 1.0f, StringOffset.LEFT, c, 255.0f);
        }

        /// <summary>
        /// Covers the screen with a BOX at scale 10.5. With more than one player it draws all four
        /// quadrant panels whether or not each is in use; with one player it draws a single large
        /// panel at screen centre. A SHOP header pill follows at -280 and a gold footer at +280.
        /// </summary>
        public void DrawShopBackdrop()
        {
            Color c;
            c = game.C_ui_bg1; c.A = (byte)(alpha * 250.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], position,
                null, c, 0.0f, game.texture_centers[(int)TextureList.BOX],
                10.5f, SpriteEffects.None, 0.0f);

            if (game.player_manager.num_players > 1)
            {
                c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
                c.A = (byte)(alpha * 128.0f);
                for (int i = 0; i < 4; i++)
                {
                    game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG], PlayerShopBase(i),
                        null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG],
                        0.8f, SpriteEffects.None, 0.0f);
                }
            }
            else
            {
                c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
                c.A = (byte)(alpha * 96.0f);
                game.sprite_batch.Draw(game.textures[(int)TextureList.SHOP_BG], BrivoLor.SCREEN_CENTER,
                    null, c, 0.0f, game.texture_centers[(int)TextureList.SHOP_BG],
                    1.675f, SpriteEffects.None, 0.0f);
            }

            c = game.C_ui_bg2; c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position - Vector2.UnitY * 280.0f,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                0.85f, SpriteEffects.None, 0.0f);

            // The footer pill moves toward C_ui_fg2 by anim_state4, which Update drains, so
            // raising anim_state4 flashes the gold footer.
            c = Color.Lerp(c, game.C_ui_fg2, anim_state4);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position + Vector2.UnitY * 280.0f,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                0.85f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            c = Color.Lerp(c, game.C_ff2, anim_state4);
            c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GOLD], position + Vector2.UnitY * 280.0f - Vector2.UnitX * 82.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.GOLD],
                0.65f, SpriteEffects.None, 0.0f);
            // Shows only total_gold, whereas DrawGoldCount adds level_gold.
            DrawStringLarge(game.ConvertToScore(game.total_gold), position + Vector2.UnitY * 280.0f + Vector2.UnitX * 12.0f + Vector2.UnitY * 3.0f, 0.6f, StringOffset.CENTER, c, 255.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringLarge("SHOP", position - Vector2.UnitY * 280.0f + Vector2.UnitY * 8.0f, 1.2f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// The background lerps between bg1 and bg2 by the fractional second in anim_state2, and
        /// the number is anim_state truncated, so 4.7 shows 4.
        /// </summary>
        public void DrawBonusTimer()
        {
            Color c;
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, anim_state2); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_2], position,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_2],
                1.0f, SpriteEffects.None, 0.0f);

            int a = (int)anim_state;

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.7f);
            DrawStringLarge(a.ToString(), position - Vector2.UnitX * 3.0f + Vector2.UnitY * 6.0f, 1.2f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// The pill brightens by the mean of anim_state3 and anim_state4, and the icon and number
        /// flash toward C_ff2 by anim_state4. The number is total_gold plus level_gold.
        /// </summary>
        public void DrawGoldCount()
        {
            Color c;
            c = game.C_ui_bg1;
            c = Color.Lerp(c, game.C_ui_fg2, (anim_state3 + anim_state4) * 0.5f);
            c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                0.85f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, anim_state2 * 0.4f);
            c = Color.Lerp(c, game.C_ff2, anim_state4);
            c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GOLD], position - Vector2.UnitX * 82.0f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.GOLD],
                0.65f, SpriteEffects.None, 0.0f);
            DrawStringLarge(game.ConvertToScore(game.total_gold + game.level_gold), position + Vector2.UnitX * 12.0f + Vector2.UnitY * 3.0f, 0.6f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// The first line is drawn bare at position, and the second sits on a pill 36 below.
        /// </summary>
        public void DrawHint()
        {
            Color c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(display_string, position + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);

            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], position + Vector2.UnitY * 36.0f,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(display_string2, position + Vector2.UnitY * 39.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// Text pulses across the whole C_ui_fg1 to C_ui_fg2 range because anim_state2 is used
        /// unscaled, unlike the 40% pulse elsewhere.
        /// </summary>
        public void DrawMediumText()
        {
            Color c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                1.0f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, anim_state2);
            DrawStringLarge(display_string, position + Vector2.UnitY * 3.0f, 0.9f, StringOffset.CENTER, c, 255.0f);
        }

        public void DrawUnlockMessage()
        {
            Color c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], position,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_4],
                1.0f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, anim_state2);
            DrawStringLarge(display_string, position + Vector2.UnitY * 3.0f, 0.8f, StringOffset.CENTER, c, 255.0f);
            DrawStringSmall(display_string2, position + Vector2.UnitY * 55.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
        }

        public void DrawBasicText()
        {
            Color c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], position,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall(display_string, position + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f);
        }

        /// <summary>
        /// Follows the player by overwriting position with player.position on every draw. rot turns
        /// the ring by quarter turns from the translated controller number. The game draws the
        /// health part, and DrawPlayerRingShield draws the shield arc.
        /// </summary>
        public void DrawPlayerRing()
        {
            float s = player.phase_energy;
            int h = player.health;

            float rot = game.TranslateControllerNumber(player.quad) * MathHelper.PiOver2;

            position = player.position;
            game.DrawPlayerRingHealth(position, player, h, rot, 16, false);
            DrawPlayerRingShield(s, rot);
        }


        /// <summary>
        /// Phased players get their own colours at up to 128 alpha, others get UI colours at up to
        /// 48. Both are multiplied by the player's and this element's alpha, and Math.Min keeps the
        /// product within a byte.
        /// </summary>
        public void DrawPlayerRingShield(float shield, float rot)
        {
            Color c;
            if (player.phased)
            {
                c = Color.Lerp(player.color, player.color2, anim_state2 * 0.8f);
                c.A = (byte)Math.Min(255.0f, player.alpha * 128.0f * this.alpha);
            }
            else
            {
                c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, anim_state2 * 0.8f);
                c.A = (byte)Math.Min(255.0f, player.alpha * 48.0f * this.alpha);
            }

            // The arc ends at max + rot and extends backward by shield·4.512389 radians. Shield 1
            // spans 4.512389 radians, or round(86.2) = 86 segments of 3 degrees, and shield 0
            // draws nothing.
            float f = shield * 4.512389f;
            float max = 6.1831856f;
            DrawArcScale(game.PositionTransform(position), game.ScaleTransform(UPGRADE_OFFSET), max - f + rot, max + rot, c, 4.0f);

        }

        /// <summary>
        /// Places key, bomb and drone counters 40 apart around the player's corner anchor, shifted
        /// 20 toward the horizontal centre. Even quadrants (left side) shift right and odd ones
        /// shift left. The shield and health bars sit 80 further toward the centre, and the convert
        /// hint appears at the drone counter while anim_state4 is positive.
        /// </summary>
        public void DrawPlayerStats()
        {
            Vector2 pos = PlayerBase(player.quad, 1.0f, 1.0f);
            if (player.quad % 2 == 1)
            {
                pos.X -= OFFSET * 0.5f;
            }
            else
            {
                pos.X += OFFSET * 0.5f;
            }

            DrawPlayerAmmo(pos - Vector2.UnitX * OFFSET, highlight[2], anim_state2, 122, player.ammo_keys);         // Key
            DrawPlayerAmmo(pos - Vector2.UnitX * 0.0f, highlight[3], anim_state2, 123, player.ammo_bombs);           // Bomb
            DrawPlayerAmmo(pos + Vector2.UnitX * OFFSET, highlight[4], anim_state2, 124, player.ammo_drones);        // Drone

            DrawPlayerHS(pos + Vector2.UnitX * OFFSET * (player.quad % 2 == 1 ? -2.0f : 2.0f), player.quad % 2 == 1, anim_state2);

            if(anim_state4 > 0.0f)
            {
                DrawConvertHint(pos + Vector2.UnitX * OFFSET, highlight[4], anim_state2, anim_state4);
            }
        }

        /// <summary>
        /// Two backing pills 10 either side of pos. left_offset, true for right-side quadrants,
        /// puts the shield bar on the right; otherwise it goes on the left. Either way the shield
        /// is on the screen-edge side and health faces the centre.
        /// </summary>
        public void DrawPlayerHS(Vector2 pos, bool left_offset, float pulse)
        {
            Vector2 h = Vector2.UnitX * (OFFSET * (left_offset ? 0.25f : -0.25f));

            Color c = game.C_ui_bg1; c.A = (byte)(alpha * 192.0f);

            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], pos + h,
                null, c, 0.0f, game.texture_centers[(int)TextureList.PILL_4],
                0.3f, SpriteEffects.None, 0.0f);

            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_4], pos - h,
                null, c, 0.0f, game.texture_centers[(int)TextureList.PILL_4],
                0.3f, SpriteEffects.None, 0.0f);

            DrawShieldBar(pos + h, pulse);
            DrawHealthBar(pos - h, pulse);
        }

        /// <summary>
        /// The bar rises from a cap 30 below pos (0.75·OFFSET) with t = phase_energy·60. At
        /// phase_energy 1 the top cap is 30 above pos, and the box between the caps is scaled
        /// phase_energy·0.46 tall. Phased players use their own colours and others use UI colours,
        /// both pulsed.
        /// </summary>
        public void DrawShieldBar(Vector2 pos, float pulse)
        {
            float t = player.phase_energy * OFFSET * 1.5f;

            Color c;
            if (player.phased)
            {
                c = Color.Lerp(player.color, player.color3, pulse);
            }
            else
            {
                c = Color.Lerp(game.C_ui_bg2, game.C_ui_fg1, pulse);
            }

            c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos + Vector2.UnitY * OFFSET * 0.75f,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.08f, SpriteEffects.None, 0.0f);

            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos + Vector2.UnitY * (OFFSET * 0.75f - t),
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.08f, SpriteEffects.None, 0.0f);

            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], pos + Vector2.UnitY * (OFFSET * 0.75f - t * 0.5f),
                null, c, 0.0f, game.texture_centers[(int)TextureList.BOX], Vector2.UnitX * 0.08f + Vector2.UnitY * (player.phase_energy * 0.46f),
                SpriteEffects.None, 0.0f);
        }

        public void DrawHealthBar(Vector2 pos, float pulse)
        {
            Vector2 v1 = Vector2.UnitY * OFFSET * 0.75f;
            // Ring spacing is 30, 20 or 15 for max_health 3, 4 or any other value. So 3, 4 and 5
            // points each span 60; for example, 4 points sit at +30, +10, -10 and -30.
            Vector2 v2 = Vector2.UnitY * OFFSET * 0.75f * (player.max_health == 3 ? 1f : (player.max_health == 4 ? 0.66667f : 0.5f));
            // A fresh random mix of player colours on each draw makes the rings for remaining
            // health shimmer.
            Color c = Color.Lerp(player.color, player.color3, game.RandomRange(0.0f, 1.0f));
            c.A = (byte)(alpha * 255.0f);

            Color c2 = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, pulse);
            c2.A = (byte)(alpha * 255.0f);

            for (int i = 0; i < player.max_health; i++)
            {
                game.sprite_batch.Draw(game.textures[(int)TextureList.INVERTED_RING], pos + v1 - (float)i * v2,
                    null, i < player.health ? c : c2, 0.0f, game.texture_centers[(int)TextureList.INVERTED_RING],
                    0.08f, SpriteEffects.None, 0.0f);
            }

            c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, pulse);
            c.A = (byte)(alpha * 255.0f);

            // A filled dot is drawn over each ring that still has health.
            for (int i = 0; i < player.health; i++)
            {
                game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_CIRCLE], pos + v1 - (float)i * v2,
                    null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_CIRCLE],
                    0.1f, SpriteEffects.None, 0.0f);
            }
        }

        public void DrawConvertHint(Vector2 pos, float flash, float pulse, float button_fade)
        {
            // The Y-button icon sits 60 toward the vertical middle: below for top quadrants 0 and
            // 1, above for 2 and 3.
            Vector2 v1 = Vector2.UnitY * (OFFSET * (player.quad > 1 ? -1.5f : 1.5f));

            // The glow alpha is multiplied by both button_fade and flash, so with no flash only
            // the white button shows.
            Color c = player.color3; c.A = (byte)(alpha * button_fade * flash * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos + v1,
                null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                0.3f, SpriteEffects.None, 0.0f);
            c = game.C_white; c.A = (byte)(alpha * button_fade * 255.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.BUTTON_Y], pos + v1,
            null, c, 0.0f, game.texture_centers[(int)TextureList.BUTTON_Y],
            0.6f, SpriteEffects.None, 0.0f);

            // The HEALTH->DRONE label moves a further 160 toward the horizontal middle: left for
            // odd quadrants, right for even ones.
            v1 += Vector2.UnitX * (player.quad % 2 > 0 ? -160.0f : 160.0f);

            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f); c.A = (byte)(button_fade * 192.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_8], pos + v1,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.PILL_8],
                0.55f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg2, game.C_ff2, anim_state2 * 0.4f);
            DrawStringSmall("HEALTH->DRONE", pos + v1 + Vector2.UnitY * 3.0f, 1.0f, StringOffset.CENTER, c, 255.0f  * button_fade);
        }


        /// <summary>
        /// The glow behind the pill appears only while flash is above 0. The pill is brighter (bg2)
        /// when num is positive and tints toward color3 with flash. Counts of 10 or more drop to
        /// text scale 0.9.
        /// </summary>
        public void DrawPlayerAmmo(Vector2 pos, float flash, float pulse, int tex_index, int num)
        {
            Color c;

            if (flash > 0.0f)
            {
                c = player.color3; c.A = (byte)(alpha * flash * 255.0f);
                game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_2_GLOW], pos,
                    null, c, 0.0f, game.texture_centers[(int)TextureList.PILL_2_GLOW],
                    0.625f, SpriteEffects.None, 0.0f);
            }

            c = Color.Lerp(num > 0 ? game.C_ui_bg2 : game.C_ui_bg1, player.color3, flash); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_2], pos,
                null, c, 0.0f, game.texture_centers[(int)TextureList.PILL_2],
                0.6f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, pulse); c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[tex_index], pos - Vector2.UnitY * 19.2f,
                null, c, 0.0f, game.texture_centers[tex_index],
                0.6f, SpriteEffects.None, 0.0f);

            DrawStringSmall(num.ToString(), pos + Vector2.UnitY * 24.0f - Vector2.One * 3.0f, num < 10 ? 1.0f : 0.9f, StringOffset.CENTER, c, 255.0f);

        }

        /// <summary>
        /// The button glow and icon appear only when button_fade is positive, placed 60 below or
        /// above as in DrawConvertHint; the glow also needs a nonzero flash to be visible.
        /// </summary>
        public void DrawPlayerUpgrade(Vector2 pos, float flash, float pulse, float button_fade, int tex_index, int button_tex)
        {
            Color c;

            c = Color.Lerp(game.C_ui_bg1, player.color3, flash); c.A = (byte)(alpha * 192.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PILL_2], pos,
                null, c, 0.0f, game.texture_centers[(int)TextureList.PILL_2],
                0.6f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, pulse); c.A = (byte)(alpha * 255.0f);
            game.sprite_batch.Draw(game.textures[tex_index], pos,
                null, c, 0.0f, game.texture_centers[tex_index],
                0.6f, SpriteEffects.None, 0.0f);

            if (button_fade > 0.0f)
            {

                c = player.color3; c.A = (byte)(alpha * button_fade * flash * 192.0f);
                game.sprite_batch.Draw(game.textures[(int)TextureList.CIRCLE_LO], pos + Vector2.UnitY * (OFFSET * (player.quad > 1 ? -1.5f : 1.5f)),
                    null, c, 0.0f, game.texture_centers[(int)TextureList.CIRCLE_LO],
                    0.3f, SpriteEffects.None, 0.0f);
                c = game.C_white; c.A = (byte)(alpha * button_fade * 255.0f);
                game.sprite_batch.Draw(game.textures[button_tex], pos + Vector2.UnitY * (OFFSET * (player.quad > 1 ? -1.5f : 1.5f)),
                    null, c, 0.0f, game.texture_centers[button_tex],
                    0.6f, SpriteEffects.None, 0.0f);
            }

        }

        /// <summary>
        /// Corner anchor for quadrant i: 0 top-left, 1 top-right, 2 bottom-left, 3 bottom-right,
        /// inset by X_OFFSET·x_mod and Y_OFFSET·y_mod. For example, quad 3 with both mods at 1
        /// gives (VIEWPORT_WIDTH - 140, VIEWPORT_HEIGHT - 90). Any other i returns (0, 0).
        /// </summary>
        public Vector2 PlayerBase(int i, float x_mod, float y_mod)
        {
            Vector2 v = Vector2.Zero;


            switch (i)
            {
                case 0:
                    v = Vector2.UnitX * (X_OFFSET * x_mod) + Vector2.UnitY * (Y_OFFSET * y_mod);
                    break;
                case 1:
                    v = Vector2.UnitX * (BrivoLor.VIEWPORT_WIDTH - X_OFFSET * x_mod) + Vector2.UnitY * (Y_OFFSET * y_mod);
                    break;
                case 2:
                    v = Vector2.UnitX * (X_OFFSET * x_mod) + Vector2.UnitY * (BrivoLor.VIEWPORT_HEIGHT - Y_OFFSET * y_mod);
                    break;
                case 3:
                    v = Vector2.UnitX * (BrivoLor.VIEWPORT_WIDTH - X_OFFSET * x_mod) + Vector2.UnitY * (BrivoLor.VIEWPORT_HEIGHT - Y_OFFSET * y_mod);
                    break;
            }
            return v;
        }

        /// <summary>
        /// Same corner scheme with the shop insets, so quadrant 2 is (320, VIEWPORT_HEIGHT - 200);
        /// any other value returns (0, 0).
        /// </summary>
        public Vector2 PlayerShopBase(int i)
        {
            Vector2 v = Vector2.Zero;

            switch (i)
            {
                case 0:
                    v = Vector2.UnitX * X_OFFSET2 + Vector2.UnitY * Y_OFFSET2;
                    break;
                case 1:
                    v = Vector2.UnitX * (BrivoLor.VIEWPORT_WIDTH - X_OFFSET2) + Vector2.UnitY * Y_OFFSET2;
                    break;
                case 2:
                    v = Vector2.UnitX * X_OFFSET2 + Vector2.UnitY * (BrivoLor.VIEWPORT_HEIGHT - Y_OFFSET2);
                    break;
                case 3:
                    v = Vector2.UnitX * (BrivoLor.VIEWPORT_WIDTH - X_OFFSET2) + Vector2.UnitY * (BrivoLor.VIEWPORT_HEIGHT - Y_OFFSET2);
                    break;
            }
            return v;
        }

        /// <summary>
        /// Returns an offset, not a screen point: callers add it to the menu position. 0 is
        /// up-left, 1 up-right, 2 down-left and 3 down-right, and any other value gives no offset.
        /// </summary>
        public Vector2 PlayerControlBase(int i)
        {
            Vector2 v = Vector2.Zero;

            switch (i)
            {
                case 0:
                    v = Vector2.UnitX * -X_OFFSET3 + Vector2.UnitY * -Y_OFFSET3;
                    break;
                case 1:
                    v = Vector2.UnitX * X_OFFSET3 + Vector2.UnitY * -Y_OFFSET3;
                    break;
                case 2:
                    v = Vector2.UnitX * -X_OFFSET3 + Vector2.UnitY * Y_OFFSET3;
                    break;
                case 3:
                    v = Vector2.UnitX * X_OFFSET3 + Vector2.UnitY * Y_OFFSET3;
                    break;
            }
            return v;
        }

        /// <summary>
        /// The origin comes from the alignment: CENTER halves the measured size, RIGHT keeps the
        /// full width so the text ends at pos, and LEFT zeroes X so it starts there. All three
        /// centre vertically, and any other alignment leaves the origin at (0, 0). Font scale is
        /// halved before drawing.
        /// </summary>
        public void DrawStringSmallOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    v = game.small_font.MeasureString(s);
                    v *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v = game.small_font.MeasureString(s);
                    v.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v = game.small_font.MeasureString(s);
                    v.X = 0.0f;
                    v.Y *= 0.5f;
                    break;
            }
            c1.A = (byte)(alpha * alpha_mod);
            // The four outline copies sit one unit away diagonally and use alpha cubed. At alpha
            // 0.5 the outline is at 1/8 strength while the main text is at 1/2, so the outline
            // disappears first during fades.
            c2.A = (byte)(alpha * alpha * alpha * alpha_mod);

            game.sprite_batch.DrawString(game.small_font, s, pos + Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.small_font, s, pos - Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.small_font, s, pos + Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.small_font, s, pos - Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.small_font, s, pos, c1, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Same as the small outline, but with the large font and diagonal copies offset 1
        /// horizontally and 2 vertically.
        /// </summary>
        public void DrawStringLargeOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    v = game.large_font.MeasureString(s);
                    v *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v = game.large_font.MeasureString(s);
                    v.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v = game.large_font.MeasureString(s);
                    v.X = 0.0f;
                    v.Y *= 0.5f;
                    break;
            }
            c1.A = (byte)(alpha * alpha_mod);
            c2.A = (byte)(alpha * alpha * alpha * alpha_mod);

            game.sprite_batch.DrawString(game.large_font, s, pos + Vector2.UnitX * 1.0f + Vector2.UnitY * 2.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.large_font, s, pos - Vector2.UnitX * 1.0f + Vector2.UnitY * 2.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.large_font, s, pos + Vector2.UnitX * 1.0f - Vector2.UnitY * 2.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.large_font, s, pos - Vector2.UnitX * 1.0f - Vector2.UnitY * 2.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.large_font, s, pos, c1, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);

        }
        /// <summary>
        /// One copy of c2 at (+2, +2) behind the main text. Unlike the outlines, the shadow uses
        /// the same linear alpha as the text.
        /// </summary>
        public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    v = game.large_font.MeasureString(s);
                    v *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v = game.large_font.MeasureString(s);
                    v.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v = game.large_font.MeasureString(s);
                    v.X = 0.0f;
                    v.Y *= 0.5f;
                    break;
            }
            c1.A = (byte)(alpha * alpha_mod);
            c2.A = (byte)(alpha * alpha_mod);

            game.sprite_batch.DrawString(game.large_font, s, pos + Vector2.One * 2.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.large_font, s, pos, c1, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Overwrites c1.A with alpha·alpha_mod, so any alpha the caller put in the colour is
        /// ignored; scale is halved before drawing.
        /// </summary>
        public void DrawStringLarge(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            Vector2 v = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    v = game.large_font.MeasureString(s);
                    v *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v = game.large_font.MeasureString(s);
                    v.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v = game.large_font.MeasureString(s);
                    v.X = 0.0f;
                    v.Y *= 0.5f;
                    break;
            }
            c1.A = (byte)(alpha * alpha_mod);


            game.sprite_batch.DrawString(game.large_font, s, pos, c1, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Small-font form of DrawStringLargeShadow: one linear-alpha copy at (+2, +2) behind the
        /// text.
        /// </summary>
        public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    v = game.small_font.MeasureString(s);
                    v *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v = game.small_font.MeasureString(s);
                    v.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v = game.small_font.MeasureString(s);
                    v.X = 0.0f;
                    v.Y *= 0.5f;
                    break;
            }
            c1.A = (byte)(alpha * alpha_mod);
            c2.A = (byte)(alpha * alpha_mod);

            game.sprite_batch.DrawString(game.small_font, s, pos + Vector2.One * 2.0f, c2, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
            game.sprite_batch.DrawString(game.small_font, s, pos, c1, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// The common text path. Alignment works as in the outline helpers, the colour's alpha is
        /// replaced by alpha·alpha_mod, and scale is halved.
        /// </summary>
        public void DrawStringSmall(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            Vector2 v = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    v = game.small_font.MeasureString(s);
                    v *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v = game.small_font.MeasureString(s);
                    v.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v = game.small_font.MeasureString(s);
                    v.X = 0.0f;
                    v.Y *= 0.5f;
                    break;
            }
            c1.A = (byte)(alpha * alpha_mod);

            game.sprite_batch.DrawString(game.small_font, s, pos, c1, 0.0f, v, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Fills the rectangle between corners v1 and v2. The centre is their midpoint and the
        /// scale is the half-extent divided by 64 (0.015625). For example, v1 (0, 0) and v2 (128,
        /// 64) give centre (64, 32) and scale (1, 0.5).
        /// </summary>
        public void DrawBox(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], vse,
                null, c, 0.0f, game.texture_centers[(int)TextureList.BOX],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Here v1 is already the centre and sx, sy are half-extents, so (64, 32) covers the same
        /// area as the corner example above, centred on v1.
        /// </summary>
        public void DrawBox(Color c, Vector2 v1, float sx, float sy, float alpha_mod)
        {
            Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;

            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = v2;
            Vector2 vse = v1;
            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], vse,
                null, c, 0.0f, game.texture_centers[(int)TextureList.BOX],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Uses the same corner-to-centre stretching as DrawBox, but with the GRADIENT_BOX2
        /// texture.
        /// </summary>
        public void DrawBoxGradientUpDown(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], vse,
                null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX2],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Centre-and-half-extent form of the GRADIENT_BOX2 fill.
        /// </summary>
        public void DrawBoxGradientUpDown(Color c, Vector2 v1, float sx, float sy, float alpha_mod)
        {
            Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;

            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = v2;
            Vector2 vse = v1;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], vse,
                null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX2],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Swaps the half-extents and rotates 90 degrees, so the texture's vertical gradient runs
        /// horizontally while still covering v1 to v2.
        /// </summary>
        public void DrawBoxGradientLeftRight(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            float temp = vs.X;
            vs.X = vs.Y;
            vs.Y = temp;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], vse,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX2],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Centre-and-half-extent form of the rotated GRADIENT_BOX2 fill; the extents are swapped
        /// for the 90-degree rotation.
        /// </summary>
        public void DrawBoxGradientLeftRight(Color c, Vector2 v1, float sx, float sy, float alpha_mod)
        {
            Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;

            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = v2;
            Vector2 vse = v1;
            float temp = vs.X;
            vs.X = vs.Y;
            vs.Y = temp;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], vse,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX2],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// GRADIENT_BOX1 flipped vertically; DrawBoxGradientUp draws the same texture unflipped.
        /// </summary>
        public void DrawBoxGradientDown(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], vse,
                null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX1],
                vs * 0.015625f, SpriteEffects.FlipVertically, 0.0f);
        }

        public void DrawBoxGradientUp(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], vse,
                null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX1],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// GRADIENT_BOX1 rotated 90 degrees with swapped extents so the gradient runs horizontally.
        /// </summary>
        public void DrawBoxGradientLeft(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            float temp = vs.X;
            vs.X = vs.Y;
            vs.Y = temp;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], vse,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX1],
                vs * 0.015625f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Like DrawBoxGradientLeft, but the vertical flip reverses which side the gradient starts
        /// from.
        /// </summary>
        public void DrawBoxGradientRight(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            c.A = (byte)(alpha * alpha_mod);
            Vector2 vs = (v2 - v1) / 2.0f;
            Vector2 vse = v1 + vs;
            float temp = vs.X;
            vs.X = vs.Y;
            vs.Y = temp;
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], vse,
                null, c, MathHelper.ToRadians(90.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX1],
                vs * 0.015625f, SpriteEffects.FlipVertically, 0.0f);
        }

        /// <summary>
        /// Draws an arc as one GRADIENT_CIRCLE sprite per segment_angle. pos and radius are used as
        /// given, while thickness goes through ScaleTransform and the sprite length scales with
        /// radius / 500.
        /// </summary>
        public void DrawArcScale(Vector2 pos, float radius, float start_angle, float end_angle, Color c, float thickness)
        {
            // The span is rounded to whole 3-degree segments, so 0.5 radians gives round(9.55) =
            // 10. A span that rounds to zero or less draws nothing.
            int segments = (int)Math.Round((end_angle - start_angle) / segment_angle);

            Vector2 v = Vector2.Zero;
            Vector2 sc = Vector2.UnitX * game.ScaleTransform(thickness / 64.0f) + Vector2.UnitY * (radius / 500.0f);
            for (int i = 0; i < segments; i++)
            {
                // Each sprite sits at the middle angle of its segment, half a step past the
                // segment start.
                float f = i * segment_angle + start_angle + segment_angle * 0.5f;
                v = pos + game.AngleToVector(f) * radius;
                // A further 90-degree turn lays the sprite along the arc instead of pointing it
                // outward.
                f += MathHelper.ToRadians(90.0f);

                game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_CIRCLE], v,
                    null, c, f, game.texture_centers[(int)TextureList.GRADIENT_CIRCLE], sc,
                    SpriteEffects.None, 0.0f);
            }

        }

    }
}
