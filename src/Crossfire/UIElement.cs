/*
 * Draws and animates one pooled on-screen element: a HUD meter, popup, menu item, title, credit
 * line, help page, scoreboard or upgrade panel, all kept in one class that switches on type. A
 * creator calls Create to set position, type, owner and up to three strings, and Create then calls
 * Initialize to reset the fade and animation fields. Each frame Update moves alpha toward 1 while
 * fade_in is set, or toward 0 otherwise, and advances the anim_state fields for the current type.
 * Draw then dispatches on type to a routine that reads those fields, and most routines end in the
 * shared string and box helpers, which multiply every colour's alpha by the element's own alpha.
 * FadeAndDie starts the fade-out, and once alpha reaches 0 Update marks the element dead and
 * returns its slot to the owning ui_manager.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace Crossfire
{
	public class UIElement
	{
        /// <summary>
        /// Scale handed to game.ScaleTransform for the large wave or stage label in
        /// DrawBackgroundUI.
        /// </summary>
        public const float BG_SCALE = 2f;
        /// <summary>
        /// Shared game object; it supplies the sprite batch, fonts, textures, colours, players and
        /// the ui_manager array that owns this element.
        /// </summary>
        private CrossfireGame game;
		public int element_num;
		/// <summary>
		/// Chooses both the per-frame animation branch in Update and the routine Draw calls; Create
		/// sets it before Initialize because Initialize also switches on it.
		/// </summary>
		public UIElementType type;
		public int sort;
		/// <summary>
		/// False while the slot is free; Initialize sets it true and Update clears it once a
		/// fade_die fade-out reaches alpha 0.
		/// </summary>
		public bool alive;
		public bool menu;
		public Vector2 position;
		public float rotation;
		/// <summary>
		/// Fade factor from 0 to 1; every helper turns alpha times its alpha_mod into a byte, so
		/// with alpha_mod at most 255 the product stays in byte range.
		/// </summary>
		public float alpha;
		/// <summary>
		/// For POWER_METER and the upgrade and player helpers this selects a player, but
		/// DrawPowerupUI reads it as a choice among three powerup messages instead.
		/// </summary>
		public int player_index;
		/// <summary>
		/// Index into game.ui_manager; Update uses it to find the pool whose element count it must
		/// lower when this element dies.
		/// </summary>
		public int owner;
		/// <summary>
		/// While true, Update raises alpha toward 1; FadeAndDie clears it so alpha falls instead.
		/// </summary>
		public bool fade_in;
		/// <summary>
		/// Asks Update to free the slot once alpha has fallen to 0; without it an element can fade
		/// out and stay alive.
		/// </summary>
		public bool fade_die;
		public bool done_fading;
		/// <summary>
		/// Alpha change per unit of FRAMETIME; alpha moves by fade_speed * FRAMETIME each Update,
		/// so a full fade takes 1 / (fade_speed * FRAMETIME) updates.
		/// </summary>
		public float fade_speed;
		/// <summary>
		/// General animation slot whose meaning depends on type: a 0 to 1 pulse or flash strength
		/// for most types, a phase angle for CREDIT and UPGRADE_PLAYER, a fill fraction for the
		/// power meter.
		/// </summary>
		public float anim_state;
		/// <summary>
		/// Usually the phase angle that drives anim_state's sine pulse; for proximity types it
		/// holds a 0 to 1 nearness to the closest player, and for POWER_METER a sideways push.
		/// </summary>
		public float anim_state2;
		/// <summary>
		/// Often recomputed in Draw as a width stretch such as 3 - 2 * alpha; STORY_LINE uses it as
		/// a Y scroll offset and UPGRADE_PLAYER as a highlight that decays to 0.
		/// </summary>
		public float anim_state3;
		/// <summary>
		/// Often recomputed in Draw as (1 - alpha) squared to ease slides in and out; CREDIT uses
		/// it as a start delay counted down in FRAMETIME units.
		/// </summary>
		public float anim_state4;
		public string display_string;
		public string display_string2;
		public string display_string3;
		public bool unlocked;
		/// <summary>
		/// Initialize sets -1, meaning no timed expiry; popups and POWERUP_UI only count it down
		/// while it is positive and call FadeAndDie when it hits 0.
		/// </summary>
		public float death_timer;
		/// <summary>
		/// Makes popups and menu items run a continuous sine pulse in Update instead of letting
		/// anim_state decay.
		/// </summary>
		public bool flash;
		public int menu_selected;
		public bool menu_show_details;
        /// <summary>
        /// alpha_mod for most background HUD text and boxes, so they stay partly see-through even
        /// at full alpha.
        /// </summary>
        public float BG_FADE1 = 192f;
        /// <summary>
        /// Fully opaque alpha_mod, used for the score readout in score attack.
        /// </summary>
        public float BG_FADE2 = 255f;
		/// <summary>
		/// Doubled-size power meter dimensions for the fixed HUD meter; the box helpers read these
		/// as half-extents.
		/// </summary>
		public static float PM_WIDTH2 = 72f;
		public static float PM_HEIGHT2 = 8f;
		public static float PM_HEALTH2 = 12f;
		/// <summary>
		/// Power meter dimensions for the small meter drawn next to the player's ship, half the HUD
		/// ones; DrawPlayerHealthBG doubles them again.
		/// </summary>
		public static float PM_WIDTH = 36f;
		public static float PM_HEIGHT = 4f;
		public static float PM_HEALTH = 6f;
		/// <summary>
		/// Angle covered by one sprite in DrawArc: pi / 36, which is 5 degrees, so a full circle
		/// takes 72 sprites.
		/// </summary>
		public static float segment_angle = (float)Math.PI / 36f;

		/// <summary>
		/// Leaves the slot dead so the pool can hand it out; Create must be called before Update or
		/// Draw give meaningful results.
		/// </summary>
		public UIElement(CrossfireGame g)
		{
			this.game = g;
			this.alive = false;
		}

        /// <summary>
        /// Overloads with strings call the base Create first, because it blanks all three strings;
        /// assigning them afterwards keeps the caller's text.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1)
		{
			this.Create(pos, e_num, s, ut, o);
			this.display_string = s1;
		}

        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2)
		{
			this.Create(pos, e_num, s, ut, o);
			this.display_string = s1;
			this.display_string2 = s2;
		}

        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2, string s3)
		{
			this.Create(pos, e_num, s, ut, o);
			this.display_string = s1;
			this.display_string2 = s2;
			this.display_string3 = s3;
		}

        /// <summary>
        /// Sets identity fields, blanks the strings, then calls Initialize, which reads type, so
        /// type must be assigned before that call.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o)
		{
			this.position = pos;
			this.type = ut;
			this.element_num = e_num;
			this.sort = s;
			this.display_string = "";
			this.display_string2 = "";
			this.display_string3 = "";
			this.owner = o;
			this.Initialize();
		}

		/// <summary>
		/// Resets every fade and animation field so a reused slot starts exactly like a fresh one:
		/// invisible, fading in at speed 1.5, no flash and no timed expiry.
		/// </summary>
		public void Initialize()
		{
			this.alive = true;
			this.menu = false;
			this.unlocked = true;
			this.alpha = 0f;
			this.fade_in = true;
			this.fade_die = false;
			this.done_fading = false;
			this.flash = false;
			this.fade_speed = 1.5f;
			this.anim_state = 0f;
			this.anim_state2 = 0f;
			this.anim_state3 = 0f;
			this.anim_state4 = 0f;
			this.rotation = 0f;
			this.player_index = 0;
			this.menu_selected = 0;
			this.death_timer = -1f;
			// Only PAUSE_POPUP and MICRO_POPUP change anything here, doubling fade speed to 3; the
			// help cases and default leave the values above as they are.
			switch (this.type)
			{
			case UIElementType.PAUSE_POPUP:
			case UIElementType.MICRO_POPUP:
				this.fade_speed = 3f;
				return;
            case UIElementType.HELP1:
                break;
            case UIElementType.HELP2:
                break;
            case UIElementType.HELP3:
                break;
			default:
				return;
			}
		}

		/// <summary>
		/// Runs once per frame: first the shared fade, then the per-type animation; the type switch
		/// runs even on the frame the element is released.
		/// </summary>
		public void Update()
		{
			// Fading in clamps at 1 with Math.Min; fading out clamps at 0, and only on a later
			// Update, once alpha already equals 0, does the fade_die branch release the slot.
			if (this.fade_in)
			{
				if (this.alpha < 1f)
				{
					this.alpha = Math.Min(1f, this.alpha + this.fade_speed * CrossfireGame.FRAMETIME);
				}
			}
			else if (this.alpha > 0f)
			{
				this.alpha = Math.Max(0f, this.alpha - this.fade_speed * CrossfireGame.FRAMETIME);
			}
			else if (this.fade_die && this.alive)
			{
				this.alive = false;
				this.game.ui_manager[this.owner].num_elements--;
				// A full pool left next_element at -1, so the slot freed here is found again.
				if (this.game.ui_manager[this.owner].next_element < 0)
				{
					this.game.ui_manager[this.owner].FindNextElement();
				}
			}
			switch (this.type)
			{
			// Pins the HUD meter to a fixed row: player 0 sits at x 140 and the other at x 1140,
			// and anim_state2 pushes each one outward toward its screen edge, for example
			// anim_state2 of 20 gives x 120 and 1160.
			case UIElementType.POWER_METER:
				if (this.player_index == 0)
				{
					this.position.X = 140f - this.anim_state2;
				}
				else
				{
					this.position.X = 1140f + this.anim_state2;
				}
				this.position.Y = 90f;
				return;
			case UIElementType.BIG_POPUP:
			case UIElementType.SMALL_POPUP:
			case UIElementType.PAUSE_POPUP:
			case UIElementType.MICRO_POPUP:
			case UIElementType.MEDIUM_POPUP:
				// Flash advances the phase by 0.08 per update, wrapped by DEGREES_360, and
				// anim_state = 0.4 + 0.4 sin(phase) swings between 0 and 0.8.
				if (this.flash)
				{
					this.anim_state2 = (this.anim_state2 + 0.08f) % CrossfireGame.DEGREES_360;
					this.anim_state = 0.4f + 0.4f * (float)Math.Sin((double)this.anim_state2);
				}
				else if (this.anim_state > 0f)
				{
					this.anim_state = Math.Max(0f, this.anim_state - 0.0666666701f);
				}
				// Only a positive timer counts down, so the default -1 never expires; reaching 0
				// starts the fade-out and ends the update for this frame.
				if (this.death_timer > 0f)
				{
					this.death_timer = Math.Max(0f, this.death_timer - CrossfireGame.FRAMETIME);
					if (this.death_timer <= 0f)
					{
						this.FadeAndDie();
						return;
					}
				}
				return;
			case UIElementType.MEDIUM_MENU_ITEM:
			case UIElementType.MENU_ITEM:
				// Same pulse as the popups while flashing; otherwise the phase is held at
				// DEGREES_90 so flashing always restarts from the same phase rather than wherever
				// it stopped.
				if (this.flash)
				{
					this.anim_state2 = (this.anim_state2 + 0.08f) % CrossfireGame.DEGREES_360;
					this.anim_state = 0.4f + 0.4f * (float)Math.Sin((double)this.anim_state2);
					return;
				}
				this.anim_state2 = CrossfireGame.DEGREES_90;
				if (this.anim_state > 0f)
				{
					this.anim_state = Math.Max(0f, this.anim_state - 0.0666666701f);
					return;
				}
				return;
			case UIElementType.TITLE_CROSSFIRE:
				// Slow title pulse: 0.04 rad per update and a full 0 to 1 range from 0.5 + 0.5
				// sin.
				this.anim_state2 = (this.anim_state2 + 0.04f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
			case UIElementType.TITLE_RALVELIA:
				return;
			case UIElementType.BACKGROUND_UI:
				this.anim_state2 = (this.anim_state2 + 0.06f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
			case UIElementType.POWERUP_UI:
				// Grows without limit, 0.01 per update; DrawPowerupUI uses 0.5 + anim_state as
				// text scale, so after 50 updates the message is drawn at scale 1.0.
				this.anim_state += 0.01f;
				if (this.death_timer > 0f)
				{
					this.death_timer = Math.Max(0f, this.death_timer - CrossfireGame.FRAMETIME);
					if (this.death_timer <= 0f)
					{
						this.FadeAndDie();
						return;
					}
				}
				return;
			case UIElementType.STORY_LINE:
				// The highlight ramp only starts once the line is fully faded in, then rises by
				// 1/30 per update, so it takes 30 updates to reach 1.
				if (this.alpha >= 1f)
				{
					this.anim_state = Math.Min(this.anim_state + 0.033333335f, 1f);
				}
				// Steady upward scroll of about two thirds of a pixel per update; DrawStoryLine
				// adds this value to Y, so after 90 updates the line sits 60 px higher.
				this.anim_state3 -= 0.6667f;
				return;
			case UIElementType.CREDIT:
			case UIElementType.CREDIT_TITLE:
				// anim_state holds the phase here and anim_state2 the resulting pulse, the reverse
				// of most types.
				this.anim_state = (this.anim_state + 0.05f) % CrossfireGame.DEGREES_360;
				this.anim_state2 = 0.5f + (float)Math.Sin((double)this.anim_state) * 0.5f;
				// anim_state4 is a start delay: while it is positive, alpha is forced back to 0
				// after the fade above, so the credit stays hidden and still; once it runs out,
				// the credit fades in and scrolls up 0.75 px per update.
				this.anim_state4 = Math.Max(0f, this.anim_state4 - CrossfireGame.FRAMETIME);
				if (this.anim_state4 <= 0f)
				{
					this.position.Y -= 0.75f;
				}
				else
				{
					this.alpha = 0f;
				}
				// Unlike the popups, a timer of exactly 0 also passes this test and triggers the
				// fade-out at once; only the default -1 is skipped.
				if (this.death_timer > -1f)
				{
					this.death_timer = Math.Max(0f, this.death_timer - CrossfireGame.FRAMETIME);
					if (this.death_timer == 0f)
					{
						this.FadeAndDie();
						return;
					}
				}
				return;
			case UIElementType.SCORE_COUNT:
				// After decaying any glow, anim_state2 grows as a player nears: within 300 px it
				// is (300 - d) / 200, capped at 1, so d = 200 gives 0.5 and any d of 100 or less
				// gives 1.
				if (this.anim_state > 0f)
				{
					this.anim_state = Math.Max(0f, this.anim_state - 0.0666666701f);
				}
				{
                    float player_distance = this.game.ClosestPlayerDistance(this.position);
                    if (player_distance < 300f)
					{
						this.anim_state2 = (300f - player_distance) / 200f;
						this.anim_state2 = Math.Min(1f, this.anim_state2);
						return;
					}
					this.anim_state2 = 0f;
					return;
				}
			case UIElementType.BONUS_GEMS:
				// Same nearness idea with a 250 px range and 150 px ramp, so d = 175 gives 0.5;
				// DrawBonusGems lifts the label by anim_state2 * 100 px, which moves it out of a
				// nearby player's way.
				if (this.anim_state > 0f)
				{
					this.anim_state = Math.Max(0f, this.anim_state - 0.05f);
				}
				{
                    float player_distance = this.game.ClosestPlayerDistance(this.position);
                    if (player_distance < 250f)
					{
						this.anim_state2 = (250f - player_distance) / 150f;
						this.anim_state2 = Math.Min(1f, this.anim_state2);
						return;
					}
					this.anim_state2 = 0f;
					return;
				}
			case UIElementType.WAVE_COUNT:
				// Same decay and the same 300 / 200 nearness rule as SCORE_COUNT, with the slower
				// 0.05 decay step.
				if (this.anim_state > 0f)
				{
					this.anim_state = Math.Max(0f, this.anim_state - 0.05f);
				}
				{
                    float player_distance = this.game.ClosestPlayerDistance(this.position);
                    if (player_distance < 300f)
					{
						this.anim_state2 = (300f - player_distance) / 200f;
						this.anim_state2 = Math.Min(1f, this.anim_state2);
						return;
					}
					this.anim_state2 = 0f;
					return;
				}
			case UIElementType.ROUND_BONUS:
				if (this.anim_state > 0f)
				{
					this.anim_state = Math.Max(0f, this.anim_state - 0.0666666701f);
					return;
				}
				return;
			case UIElementType.CONTROLS:
				// Once fully visible, fade_speed is raised to 3, so the later fade-out runs twice
				// as fast as the default 1.5 fade-in.
				this.anim_state2 = (this.anim_state2 + 0.06f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				if (this.alpha >= 1f)
				{
					this.fade_speed = 3f;
					return;
				}
				return;
			case UIElementType.GAMEOVER:
				this.anim_state2 = (this.anim_state2 + 0.06f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
			case UIElementType.CONGRATS:
				this.anim_state2 = (this.anim_state2 + 0.08f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
			case UIElementType.CONTROL_NUM:
				this.anim_state2 = (this.anim_state2 + 0.06f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
			// HELP_UI is the only case that breaks out of this switch instead of returning, so it
			// alone reaches the flash-style pulse after the switch.
			case UIElementType.HELP_UI:
				break;
			case UIElementType.HELP1:
			case UIElementType.HELP2:
			case UIElementType.HELP3:
				this.anim_state2 = (this.anim_state2 + 0.04f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
			case UIElementType.SCOREBOARD:
				this.anim_state2 = (this.anim_state2 + 0.04f) % CrossfireGame.DEGREES_360;
				this.anim_state = 0.5f + 0.5f * (float)Math.Sin((double)this.anim_state2);
				return;
            case UIElementType.UPGRADE_PLAYER:
                // anim_state is the phase and anim_state2 the pulse; anim_state3 decays to 0 by
                // FRAMETIME per update, so a value written into it makes the panel flash highlight
                // and fade back.
                this.anim_state = (this.anim_state + 0.05f) % CrossfireGame.DEGREES_360;
                this.anim_state2 = 0.5f + (float)Math.Sin((double)this.anim_state) * 0.5f;
                this.anim_state3 = Math.Max(0f, this.anim_state3 - CrossfireGame.FRAMETIME);
                return;
            case UIElementType.UPGRADE_BG:
                return;
            default:
                return;
			}
			// Same 0.08 rate and 0 to 0.8 range as the flashing popups.
			this.anim_state2 = (this.anim_state2 + 0.08f) % CrossfireGame.DEGREES_360;
			this.anim_state = 0.4f + 0.4f * (float)Math.Sin((double)this.anim_state2);
		}

		/// <summary>
		/// Starts the fade-out; Update frees the slot once alpha reaches 0. The Draw routines also
		/// read fade_die to flip the direction of their slide, so the element leaves on the side
		/// opposite to the one it came in from.
		/// </summary>
		public void FadeAndDie()
		{
			this.fade_die = true;
			this.fade_in = false;
		}

		/// <summary>
		/// Chooses one routine by type; any type without a case draws nothing.
		/// </summary>
		public void Draw()
		{
			switch (this.type)
			{
			case UIElementType.GAME_BORDER:
				this.DrawBorder();
				return;
			case UIElementType.ROUND_BONUS:
				this.DrawRoundBonus();
				return;
			case UIElementType.POWER_METER:
				this.DrawPowerMeter();
				return;
			case UIElementType.BIG_POPUP:
				this.DrawBigPopup();
				return;
			case UIElementType.SMALL_POPUP:
			case UIElementType.PAUSE_POPUP:
				this.DrawSmallPopup();
				return;
			case UIElementType.MEDIUM_POPUP:
				this.DrawMediumPopup();
				return;
			case UIElementType.TITLE_CROSSFIRE:
				this.DrawTitleCrossfire();
				return;
			case UIElementType.TITLE_RALVELIA:
				this.DrawTitleRalvelia();
				return;
			case UIElementType.MEDIUM_MENU_ITEM:
				this.DrawMediumMenuItem();
				return;
			case UIElementType.MENU_ITEM:
				this.DrawMenuItem();
				return;
			case UIElementType.POWERUP_UI:
				this.DrawPowerupUI();
				return;
			case UIElementType.STORY_LINE:
				this.DrawStoryLine();
				return;
			case UIElementType.CREDIT:
				this.DrawCredit();
				return;
			case UIElementType.CREDIT_TITLE:
				this.DrawCreditTitle();
				return;
			case UIElementType.WAVE_COUNT:
				this.DrawWaveCount();
				return;
			case UIElementType.SCORE_COUNT:
				this.DrawScoreCount();
				return;
			case UIElementType.BONUS_GEMS:
				this.DrawBonusGems();
				return;
			case UIElementType.CONTROLS:
				this.DrawControls();
				return;
			case UIElementType.GAMEOVER:
				this.DrawGameOver();
				return;
			case UIElementType.CONGRATS:
				this.DrawCongrats();
				return;
			case UIElementType.CONTROL_NUM:
				this.DrawControlNum();
				return;
			case UIElementType.HELP_UI:
				this.DrawHelpUI();
				return;
			case UIElementType.HELP1:
				this.DrawHelp1();
				return;
			case UIElementType.HELP2:
				this.DrawHelp2();
				return;
			case UIElementType.HELP3:
				this.DrawHelp3();
				return;
			case UIElementType.SCOREBOARD:
				this.DrawScoreboard();
				return;
			case UIElementType.MICRO_POPUP:
				this.DrawMicroPopup();
				return;
			case UIElementType.BACKGROUND_UI:
                this.DrawBackgroundUI();
				return;
            case UIElementType.UPGRADE_PLAYER:
                this.DrawUpgradePlayer();
                return;
            case UIElementType.UPGRADE_BG:
                this.DrawUpgradeBG();
                return;
			default:
				return;
			}
		}

        /// <summary>
        /// player_index picks the message and colours here; any value other than 0, 1 or 2 draws
        /// nothing. The scale grows with anim_state, which Update raises each frame.
        /// </summary>
        public void DrawPowerupUI()
        {
            switch (this.player_index)
            {
                case 0:
                    this.DrawStringLargeShadow("FULL SUPERAMMO!", this.position, 0.5f + this.anim_state, StringOffset.CENTER, game.C_p0_2, game.C_p0_0, 255f);
                    break;
                case 1:
                    this.DrawStringLargeShadow("SLOWDOWN!", this.position, 0.5f + this.anim_state, StringOffset.CENTER, game.C_p2_2, game.C_p2_0, 255f);
                    break;
                case 2:
                    this.DrawStringLargeShadow("INVULNERABILITY!", this.position, 0.5f + this.anim_state, StringOffset.CENTER, game.C_shield_color3, game.C_shield_color, 255f);
                    break;
            }
        }

        /// <summary>
        /// anim_state4 = (1 - alpha) squared eases the slide: alpha 0 gives 1, 0.5 gives 0.25, 1
        /// gives 0. The panel enters from 400 px above and, once fade_die is set, leaves 400 px
        /// downward.
        /// </summary>
        public void DrawUpgradeBG() {
            Color c = game.C_ui_backdrop1;

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitY * (anim_state4 * (fade_die ? 400.0f : -400.0f));

            // 560 is a half-width, so the panel spans 1120 px; the two pairs of thin bars at 561
            // and 567 frame it just outside each edge.
            DrawBoxGradientUpDown(c, position + a_s, 560.0f, 460.0f, 192.0f);

            c = game.C_ui_outline1;
            DrawBoxGradientUpDown(c, position + a_s + Vector2.UnitX * 561.0f, 1.0f, 500.0f, 255.0f);
            DrawBoxGradientUpDown(c, position + a_s - Vector2.UnitX * 561.0f, 1.0f, 500.0f, 255.0f);

            DrawBoxGradientUpDown(c, position + a_s + Vector2.UnitX * 567.0f, 1.0f, 500.0f, 255.0f);
            DrawBoxGradientUpDown(c, position + a_s - Vector2.UnitX * 567.0f, 1.0f, 500.0f, 255.0f);
        }

        /// <summary>
        /// One upgrade panel per player. It slides in from below and out upward, the reverse of
        /// DrawUpgradeBG, and game.player_select picks the screen: below 12 the upgrade list, 12
        /// the DONE button, anything above it the warning before leaving.
        /// </summary>
        public void DrawUpgradePlayer()
        {
            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Color color;
            Vector2 offset = Vector2.UnitY * (anim_state4 * (fade_die ? -400.0f : 400.0f));

            //Main backgrounds
            color = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state3);
            DrawBoxGradientUpDown(color, position + offset, 260.0f, 400.0f, 192.0f);//Background

            color = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state3);
            DrawBoxGradientUpDown(color, position + offset + Vector2.UnitX * 261.0f, 1.0f, 440.0f, 255.0f);//Vertical line
            DrawBoxGradientUpDown(color, position + offset - Vector2.UnitX * 261.0f, 1.0f, 440.0f, 255.0f);//Vertical line

            //Player and choices
            Vector2 pos2;

            //Player symbol and labels
            pos2 = Vector2.Zero;
            // Only player 0's panel draws the shared title and, further down, the instruction bar,
            // so text common to both panels appears once.
            if (player_index == 0)
            {
                pos2 = CrossfireGame.SCREEN_CENTER - Vector2.UnitY * 295.0f;
                this.DrawStringSmallShadow("UPGRADES", pos2, 1.8f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            }

            // The player symbol sits 232 px above the panel centre.
            DrawPlayerSymbol(position - Vector2.UnitY * 232.0f, player_index);

            if (game.player_select[player_index] < 12)//Menu state
            {
                Player p = game.player_manager.player[player_index];
                int up = p.upgrade_points;

                // The header backing bar appears only while points remain; at 0 points the header
                // text also drops to the dull outline colour.
                if (up > 0)
                {
                    DrawBoxGradientLeftRight(game.C_ui_backdrop2, position - Vector2.UnitY * 180.0f, 260.0f, 15.0f, 255f);//Background
                }

                color = up > 0 ? Color.Lerp(game.C_ui_highlight1, game.C_ui_highlight2, anim_state2) : game.C_ui_outline1;//Highlight
                this.DrawStringSmallShadow("UPGRADE POINTS: " + up.ToString(), position - Vector2.UnitY * 180.0f, 1f, StringOffset.CENTER, color, game.C_ui_backdrop2, 255f);//Header
                pos2 = Vector2.UnitY * (-140.0f);
                Vector2 offset2 = Vector2.UnitX * 255.0f;
                color = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state2);
                Color c2 = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state2);

                // Eleven rows, indices 0 to 10, start 140 px above centre and step 38 px, so the
                // last row sits at +240; only a selection from 0 to 10 matches and highlights a
                // row.
                for (int i = 0; i < 11; ++i)
                {
                    if (game.player_select[player_index] == i)
                    {
                        DrawBoxGradientLeftRight(game.C_ui_outline1, position + pos2, 260.0f, 15.0f, 255f);//Selection highlight
                    }

                    DrawStringSmallShadow(game.player_manager.player[player_index].upgrade_string[i], (position + pos2) - offset2, 1f, StringOffset.LEFT, game.player_select[player_index] == i ? color : game.C_ui_outline1, game.C_ui_backdrop2, 255f);//Header

                    // Each row's level boxes start 130 px right of centre and take the row's
                    // current level and its cost.
                    DrawUpgradePoints(position + pos2 + Vector2.UnitX * 130.0f, game.player_manager.player[player_index].upgrade[i], game.player_manager.player[player_index].upgrade_cost[i]);
                    pos2.Y += 38.0f;
                }
            }
            else if (game.player_select[player_index] == 12)//Done button
            {
                DrawStringLargeShadow("DONE", position, 1f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
            }
            else//Final decision
            {
                Player p = game.player_manager.player[player_index];
                int up = p.upgrade_points;

                color = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state2);
                this.DrawBoxGradientLeftRight(game.C_ui_outline1, position - Vector2.UnitY * 40.0f, 260.0f, 18.0f, 255f);
                this.DrawStringSmallShadow("WARNING!", position - Vector2.UnitY * 40.0f, 1.5f, StringOffset.CENTER, color, game.C_ui_backdrop2, 255f);
                // Pluralises by count: 1 gives "1 POINT REMAINING", 0 or 3 give "POINTS".
                this.DrawStringSmallShadow(up.ToString() + " POINT" + (up != 1 ? "S" : "") + " REMAINING", position, 1.2f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
                // Score attack is tested first, so turbo_mode only matters outside it.
                string wave_string = game.ScoreAttack() ? "- 10 STAGES -" : game.turbo_mode ? "- 5 WAVES -" : "- 2 WAVES -";
                this.DrawStringSmallShadow("NEXT UPGRADE PHASE", position + Vector2.UnitY * 40.0f, 1.0f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
                this.DrawStringSmallShadow(wave_string, position + Vector2.UnitY * 72.0f, 1.0f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
                this.DrawStringSmallShadow("START - DONE", position + Vector2.UnitY * 160.0f, 1.0f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
                this.DrawStringSmallShadow("B - UPGRADE NOW", position + Vector2.UnitY * 192.0f, 1.0f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
            }

            if (player_index == 0)//Instructions
            {
                pos2 = CrossfireGame.SCREEN_CENTER + Vector2.UnitY * 295.0f;
                DrawBoxGradientLeftRight(game.C_ui_backdrop1, pos2, 550, 15.0f, 255f);//Background
                DrawBoxGradientLeftRight(game.C_ui_backdrop2, pos2 + Vector2.UnitY * 16.0f, 650, 1.0f, 255f);//Background
                DrawBoxGradientLeftRight(game.C_ui_backdrop2, pos2 - Vector2.UnitY * 16.0f, 650, 1.0f, 255f);//Background

                this.DrawStringSmallShadow("A - ADD POINT   X - REMOVE POINT   START - DONE", pos2 + Vector2.UnitY * 1.0f, 1.0f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
            }
        }

        /// <summary>
        /// Tint pulses from backdrop toward highlight at half the anim_state2 strength. The texture
        /// index is PLAYER1_OUTLINE + p, so player p uses the entry p places after player 1's.
        /// </summary>
        public void DrawPlayerSymbol(Vector2 pos, int p)
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight2, anim_state2 * 0.5f);
            c.A = (byte)Math.Min(255, 255.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PLAYER1_OUTLINE + p], pos, null, c, 0.0f, game.texture_centers[(int)TextureList.PLAYER1_OUTLINE + p], 0.25f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Caller supplies colour and size; mod scales alpha, and every player but 0 is flipped
        /// vertically.
        /// </summary>
        public void DrawPlayerSymbol2(Vector2 pos, int p, Color c, float sz, float mod)
        {
            c.A = (byte)Math.Min(255, 255.0f * alpha * mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PLAYER1_FILL + p], pos, null, c, 0.0f, game.texture_centers[(int)TextureList.PLAYER1_FILL + p], sz, p == 0 ? SpriteEffects.None : SpriteEffects.FlipVertically, 0.0f);
        }

        /// <summary>
        /// Alpha is BG_FADE1 * alpha capped at 128: alpha 0.5 gives 96, and any alpha of 2/3 or
        /// more gives 128.
        /// </summary>
        public void DrawPlayerSymbolBG(Vector2 pos, int p)
        {
            Color c = game.C_ui_backdrop1;
            c.A = (byte)Math.Min(128, BG_FADE1 * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.PLAYER1_OUTLINE + p], pos, null, c, 0.0f, game.texture_centers[(int)TextureList.PLAYER1_OUTLINE + p], 0.33333f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Draws four level boxes 30 px apart, starting 20 px right of pos. Boxes below
        /// game.MaxUpgrade() show the cost and fill when points exceeds their index; the rest are
        /// greyed and show "-". With MaxUpgrade 3 and points 1, box 0 fills, boxes 1 and 2 show the
        /// cost, and box 3 shows "-".
        /// </summary>
        public void DrawUpgradePoints(Vector2 pos, int points, int cost)
        {
            Vector2 offset = Vector2.UnitX * 20.0f;
            Color c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state2 * 0.5f);

            for (int i = 0; i < 4; ++i)
            {
                if (i < game.MaxUpgrade())
                {
                    DrawBox(game.C_ui_outline2, pos + offset, 14.0f, 14.0f, 255.0f);
                    DrawBox(points > i ? c : game.C_ui_backdrop1, pos + offset, 12.0f, 12.0f, 255.0f);
                    DrawStringSmall(cost.ToString(), pos + offset, 0.8f, StringOffset.CENTER, game.C_ui_backdrop2, 255f);
                }
                else
                {
                    DrawBox(game.C_ui_backdrop2, pos + offset, 14.0f, 14.0f, 255.0f);
                    DrawBox(game.C_ui_backdrop1, pos + offset, 12.0f, 12.0f, 255.0f);
                    DrawStringSmall("-", pos + offset, 0.8f, StringOffset.CENTER, game.C_ui_backdrop2, 255f);
                }

                offset.X += 30.0f;
            }
        }

        /// <summary>
        /// Large faint backdrop text behind play, placed through game.PositionTransform and
        /// game.ScaleTransform. The running offset goes from -120 (wave) to -180 (planet) to -65
        /// (enemies), then to -5 and 50 in score attack or to -10 and 45 otherwise.
        /// </summary>
        public void DrawBackgroundUI()
        {
            Vector2 offset = Vector2.UnitY * (-120.0f);
            string s = game.ScoreAttack() ? "STAGE " + game.GetPartNumName(game.wave_num, game.sa_repeat) : "WAVE " + game.GetWaveNumName(game.wave_num);
            DrawStringLarge(s, game.PositionTransform(position + offset), game.ScaleTransform(BG_SCALE), StringOffset.CENTER, game.C_ui_backdrop2, BG_FADE1);
            offset.Y -= 60.0f;

            s = game.ScoreAttack() ? "SCORE ATTACK" : game.GetPlanetName(game.wave_num);
            DrawStringLarge(s, game.PositionTransform(position + offset), game.ScaleTransform(1f), StringOffset.CENTER, game.C_ui_backdrop1, BG_FADE1);//Planet name
            offset.Y += 115.0f;
            DrawStringLarge("ENEMIES REMAINING - " + game.enemy_manager.num_enemies.ToString(), game.PositionTransform(position + offset), game.ScaleTransform(0.75f), StringOffset.CENTER, game.C_ui_backdrop1, BG_FADE1);

            if (game.ScoreAttack())
            {
                offset.Y += 60.0f;
                DrawStringLarge(game.ConvertToScore(game.score_total), game.PositionTransform(position + offset), game.ScaleTransform(1.5f), StringOffset.CENTER, game.C_ui_backdrop2, BG_FADE2);
                offset.Y += 55.0f;
                // The multiplier is formatted with one decimal by truncation: 2.5 gives 25 and
                // "2.5X", 1.27 gives 12 and "1.2X".
                int sm = (int)(game.GetScoreMultiplier() * 10.0f);
                s = game.kill_streak.ToString() + " - " + (sm / 10).ToString() + "." + (sm % 10).ToString() + "X";
                DrawStringLarge(s, game.PositionTransform(position + offset), game.ScaleTransform(0.75f), StringOffset.CENTER, game.C_ui_backdrop2, BG_FADE1);
            }
            else
            {
                offset.Y += 55.0f;
                DrawStringLarge("TOTAL KILLS - " + game.total_kills.ToString(), game.PositionTransform(position + offset), game.ScaleTransform(1f), StringOffset.CENTER, game.C_ui_backdrop1, BG_FADE1);
                offset.Y += 55.0f;
                DrawStringLarge(game.d_name[game.difficulty], game.PositionTransform(position + offset), game.ScaleTransform(1f), StringOffset.CENTER, game.C_ui_backdrop1, BG_FADE1);
            }

            offset.Y += 65.0f;
            // A single player is centred; otherwise the first symbol sits at -320 and every later
            // one at +320.
            offset.X = game.player_manager.num_players == 1 ? 0.0f : -320.0f;

            for (int i = 0; i < game.player_manager.num_players; ++i)
            {
                DrawPlayerSymbolBG(game.PositionTransform(position + offset), i);
                // Health row drawn 52 px below the symbol, then the offset is restored for the
                // next player.
                offset.Y += 52.0f;
                DrawPlayerHealthBG(game.PositionTransform(position + offset), i);
                offset.Y -= 52.0f;
                offset.X = 320.0f;
            }
        }

        /// <summary>
        /// Two-line credit band spanning 1700 px: the name is left-aligned 500 px left of centre,
        /// and the role sits 20 px further right and 45 px above, in smaller text.
        /// </summary>
        public void DrawCredit()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, 1.0f - anim_state);
            DrawBoxGradientLeftRight(c, position, 850f, 23f, 255f);//Background

            c = game.C_ui_outline2;
            DrawBoxGradientLeftRight(c, position + Vector2.UnitY * 24.0f, 850f, 1f, 255f);//Bars
            DrawBoxGradientLeftRight(c, position - Vector2.UnitY * 24.0f, 850f, 1f, 255f);//Bars

            this.DrawStringSmallShadow(this.display_string, position - Vector2.UnitX * 500.0f, 1.4f, StringOffset.LEFT, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);//Name
            this.DrawStringSmallShadow(this.display_string2, position - Vector2.UnitX * 480.0f - Vector2.UnitY * 45.0f, 1.2f, StringOffset.LEFT, game.C_ui_outline2, game.C_ui_backdrop2, 255f);//Role
        }

        /// <summary>
        /// Same band as DrawCredit but with bars at ±34 and one centred large line.
        /// </summary>
        public void DrawCreditTitle()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, 1.0f - anim_state);
            DrawBoxGradientLeftRight(c, position, 850f, 23f, 255f);//Background

            c = game.C_ui_outline2;
            DrawBoxGradientLeftRight(c, position + Vector2.UnitY * 34.0f, 850f, 1f, 255f);//Bars
            DrawBoxGradientLeftRight(c, position - Vector2.UnitY * 34.0f, 850f, 1f, 255f);//Bars

            this.DrawStringLargeShadow(this.display_string, position, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// The controller fill breathes between half and full of 160 * alpha as anim_state pulses;
        /// the outline on top pulses from outline toward highlight colour.
        /// </summary>
        public void DrawControls()
        {
            Color c = game.C_ui_backdrop1;
            c.A = (byte)(160.0f * alpha * (0.5f + anim_state * 0.5f));
            game.sprite_batch.Draw(game.textures[(int)TextureList.CONTROLLER_FILL], position, null, c, 0.0f, game.texture_centers[(int)TextureList.CONTROLLER_FILL], 0.75f, SpriteEffects.None, 0.0f);
            c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state);
            c.A = (byte)(255.0f * alpha);

            int i = 121;

            if (anim_state == 1.0f)
            {
                i = 122;
            }

            game.sprite_batch.Draw(game.textures[i], position, null, c, 0.0f, game.texture_centers[i], 0.75f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Rotation is a quarter turn per unit of anim_state3, so 1 turns the sprite 90 degrees and
        /// 2 turns it 180.
        /// </summary>
        public void DrawControlNum()
        {
            Color c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state);
            c.A = (byte)(255.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CONTROLLER_NUM], position, null, c, (float)Math.PI * 0.5f * anim_state3, game.texture_centers[(int)TextureList.CONTROLLER_NUM], 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Same as DrawControlNum but with caller-supplied position and quarter-turn count.
        /// </summary>
        public void DrawControlNum(Vector2 pos, float num)
        {
            Color c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state);
            c.A = (byte)(255.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CONTROLLER_NUM], pos, null, c, (float)Math.PI * 0.5f * num, game.texture_centers[(int)TextureList.CONTROLLER_NUM], 0.5f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Two icons 35 px left of pos, one 15 px above and one 15 px below.
        /// </summary>
        public void DrawUpgrades(Vector2 pos)
        {
            Vector2 offset;
            Color c;

            c = game.C_ui_outline2;
            c.A = (byte)(255.0f * alpha);

            offset = -Vector2.UnitX * 35.0f - Vector2.UnitY * 15.0f;
            game.sprite_batch.Draw(game.textures[(int)TextureList.ICON_POWER], pos + offset, null, c, 0.0f, game.texture_centers[(int)TextureList.ICON_POWER], 0.4f, SpriteEffects.None, 0.0f);

            offset = -Vector2.UnitX * 35.0f + Vector2.UnitY * 15.0f;
            game.sprite_batch.Draw(game.textures[(int)TextureList.ICON_SPEED], pos + offset, null, c, 0.0f, game.texture_centers[(int)TextureList.ICON_SPEED], 0.4f, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Title at -275 with double rules at ±22 and ±26, the header at -220, ten rows from -178
        /// in 36 px steps (the last at +146) and a key hint bar at +190.
        /// </summary>
        public void DrawScoreboard()
        {
            Vector2 pos2;
            Color c;

            //Title
            pos2 = Vector2.Zero;
            pos2 = Vector2.UnitY * (-275.0f);
            c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position + pos2, 550.0f, 21f, 255f);//Background
            this.DrawBox(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 22.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 22.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 26.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 26.0f, 650.0f, 1.0f, 255f);
            string s = "SCORE ATTACK";
            this.DrawStringSmallShadow(s, position + pos2, 1.8f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);

            pos2 = Vector2.UnitY * (-220.0f);
            DrawBoxGradientLeftRight(game.C_ui_backdrop2, position + pos2, 650.0f, 18f, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);//Lines
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);//Lines
            s = "HIGH SCORES - " + game.GetScoreboardName(game.sb_state);
            this.DrawStringSmallShadow(s, position + pos2, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);

            for (int i = 0; i < 10; ++i)
            {
                pos2 = Vector2.UnitY * (-178.0f + (float)i * 36.0f);

                // Odd rows get a half-alpha stripe so alternate rows are easier to tell apart.
                if (i % 2 == 1)//Stripes
                {
                    c = game.C_ui_backdrop1;
                    DrawBoxGradientLeftRight(c, position + pos2, 750.0f, 18f, 128.0f);//Background
                }

                c = game.C_ui_backdrop2;

                // Rank and name only appear for a positive rank; score and stage are drawn for
                // every row.
                if (game.sb_rank[i] > 0)//Rank
                {
                    s = game.sb_rank[i].ToString();
                    DrawStringSmallShadow(s, position + pos2 - Vector2.UnitX * 430.0f, 1.15f, StringOffset.CENTER, game.C_ui_outline2, c, 255f);
                    s = game.sb_names[i];
                    DrawStringSmallShadow(s, position + pos2 - Vector2.UnitX * 380.0f, 1.15f, StringOffset.LEFT, game.C_ui_highlight2, c, 255f);//Name
                }

                s = game.ConvertToScore(game.sb_scores[i]);
                DrawStringSmallShadow(s, position + pos2 + Vector2.UnitX * 380.0f, 1.15f, StringOffset.RIGHT, game.C_ui_highlight2, c, 255f);//Score

                s = game.GetPartNumName(game.sb_parts[i], 0);
                DrawStringSmallShadow(s, position + pos2 + Vector2.UnitX * 430.0f, 1.15f, StringOffset.CENTER, game.C_ui_outline2, c, 255f);//Wave
            }

            pos2 = Vector2.UnitY * 190f;
            DrawBoxGradientLeftRight(game.C_ui_backdrop1, position + pos2, 650f, 15f, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_backdrop2, position + pos2 + Vector2.UnitY * 16.0f, 650, 1.0f, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_backdrop2, position + pos2 - Vector2.UnitY * 16.0f, 650, 1.0f, 255f);//Background

            s = "X - FILTER   Y - FIND ME   RT/LT - PAGE";
            this.DrawStringSmallShadow(s, position + pos2, 1.15f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
        }

        /************
         * Help UI
         * **********/

        public void DrawHelpUI()
        {
            // Width stretch 3 - 2 * alpha: at alpha 0 the bars are three times wide and they
            // shrink to normal width as the element fades in.
            anim_state3 = 3.0f - 2.0f * alpha;
            Vector2 pos2 = Vector2.UnitY * 55.0f;
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position + pos2, 250f * anim_state3, 18f, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 19.0f, 250f * anim_state3, 1f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 19.0f, 250f * anim_state3, 1f, 255f);
            //Instructions

            DrawStringSmallShadow(display_string, position + pos2, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            // Second and third lines sit 35 and 60 px below the heading, in smaller text.
            DrawStringSmallShadow(display_string2, position + pos2 + Vector2.UnitY * 35.0f, 0.8f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            DrawStringSmallShadow(display_string3, position + pos2 + Vector2.UnitY * 60.0f, 0.8f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /************
         * Help Info
         * **********/

        public void DrawHelp1()
        {
            // The whole page slides 250 px sideways with the eased (1 - alpha) squared factor,
            // entering from the left and leaving right once fade_die is set.
            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 250.0f : -250.0f));

            Vector2 pos2 = Vector2.Zero;
            pos2 = Vector2.UnitY * (-285.0f);//Title
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position + pos2 + a_s, 550.0f, 18f, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 + a_s + Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 + a_s - Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 + a_s + Vector2.UnitY * 23.0f, 650.0f, 1.0f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position + pos2 + a_s - Vector2.UnitY * 23.0f, 650.0f, 1.0f, 255f);
            
            string s = "GAME INFORMATION";
            DrawStringSmallShadow(s, position + pos2 + a_s, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);

            //Main info
            pos2.Y += 66.0f;//Controls
            DrawWideTitle(position + pos2 + a_s, "CONTROLS");
            pos2.Y += 40.0f;
            DrawStringSmallShadow("A - FIRE", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("X - SUPERFIRE", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("RT/RB/LT/LB/Y - WARP", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);

            pos2.Y += 56.0f;//Story mode
            DrawWideTitle(position + pos2 + a_s, "CONQUEST MODE");
            pos2.Y += 40.0f;
            DrawStringSmallShadow("60 WAVES ACROSS 3 PLANETS", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("UPGRADE AND HEAL EVERY 2 WAVES - 5 IN PLUS", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("CHECKPOINTS EVERY 10 WAVES", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("CO-OP AND 3 DIFFICULTY LEVELS", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);

            pos2.Y += 56.0f;
            DrawWideTitle(position + pos2 + a_s, "SCORE ATTACK MODE");
            pos2.Y += 40.0f;
            DrawStringSmallShadow("30 REPEATED STAGES OF INCREASING DIFFICULTY", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("UPGRADE AND HEAL EVERY 10 STAGES", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            pos2.Y += 32.0f;
            DrawStringSmallShadow("ONLINE AND LOCAL SCOREBOARDS", position + pos2 + a_s, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// Section header used by DrawHelp1: a 700 px backing bar with rules 800 px wide, 17 px
        /// above and below.
        /// </summary>
        public void DrawWideTitle(Vector2 pos, string s)
        {
            DrawBoxGradientLeftRight(game.C_ui_backdrop2, pos, 350f, 16f, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_outline2, pos + Vector2.UnitY * 17.0f, 400f, 1.0f, 255f);//Lines
            DrawBoxGradientLeftRight(game.C_ui_outline2, pos - Vector2.UnitY * 17.0f, 400f, 1.0f, 255f);//Lines
            this.DrawStringSmallShadow(s, pos, 1.3f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// Draws only the title band, without the slide that DrawHelp1 uses.
        /// </summary>
        public void DrawHelp2()
        {
            Vector2 pos2 = Vector2.Zero;
            pos2 = Vector2.UnitY * (-285.0f);//Background
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position + pos2, 550, 18f, 255f);//Background
            this.DrawBox(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 23.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 23.0f, 650.0f, 1.0f, 255f);
            string s = "HELP - ENEMIES PART 1";
            this.DrawStringSmallShadow(s, position + pos2, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// Same title band as DrawHelp2 with the second heading.
        /// </summary>
        public void DrawHelp3()
        {
            Vector2 pos2 = Vector2.Zero;
            pos2 = Vector2.UnitY * (-285.0f);//Background
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position + pos2, 550, 18f, 255f);//Background
            this.DrawBox(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 19.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 + Vector2.UnitY * 23.0f, 650.0f, 1.0f, 255f);
            this.DrawBox(game.C_ui_outline2, position + pos2 - Vector2.UnitY * 23.0f, 650.0f, 1.0f, 255f);
            string s = "HELP - ENEMIES PART 2";
            this.DrawStringSmallShadow(s, position + pos2, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /*********
         * Story line
         * *******/

        public void DrawStoryLine()
        {
            // anim_state3, lowered each Update, scrolls the band up; the tint moves from highlight
            // to backdrop as anim_state ramps toward 1.
            Color c;
            Vector2 offset = Vector2.UnitY * anim_state3;
            c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, 1.0f - anim_state);
            DrawBoxGradientLeftRight(c, position + offset, 850f, 23f, 255f);//Background

            c = game.C_ui_outline2;
            DrawBoxGradientLeftRight(c, position + offset + Vector2.UnitY * 24.0f, 850f, 1f, 255f);//Bars
            DrawBoxGradientLeftRight(c, position + offset - Vector2.UnitY * 24.0f, 850f, 1f, 255f);//Bars

            this.DrawStringSmallShadow(this.display_string, position + offset - Vector2.UnitX * 500.0f, 1.4f, StringOffset.LEFT, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            this.DrawStringSmallShadow(this.display_string2, position + offset - Vector2.UnitX * 480.0f - Vector2.UnitY * 45.0f, 1.2f, StringOffset.LEFT, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
        }

        /******************
         * Menus
         * ****************/

        public void DrawMediumMenuItem()
        {
            // The rule bars start three times wide and shrink to 400 as alpha reaches 1, while the
            // text slides in with the eased factor.
            anim_state3 = 3.0f - 2.0f * alpha;
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position, 400f, 21f, 255f);//Background

            c = game.C_ui_outline2;
            // Flashing adds a second pair of bars at ±26; because c is reassigned here, the inner
            // bars below also use the highlight colour.
            if (this.flash)
            {
                c = game.C_ui_highlight1;
                DrawBoxGradientLeftRight(c, position + Vector2.UnitY * 26.0f, 400f * anim_state3, 1f, 255f);//Bars
                DrawBoxGradientLeftRight(c, position - Vector2.UnitY * 26.0f, 400f * anim_state3, 1f, 255f);//Bars
            }

            DrawBoxGradientLeftRight(c, position + Vector2.UnitY * 22.0f, 400f * anim_state3, 1f, 255f);//Bars
            DrawBoxGradientLeftRight(c, position - Vector2.UnitY * 22.0f, 400f * anim_state3, 1f, 255f);//Bars

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 400.0f : -400.0f));

            // Locked items keep their place but draw in the dull outline and backdrop colours.
            if (unlocked)
            {
                this.DrawStringSmallShadow(this.display_string, position + a_s + Vector2.UnitY * 1.0f, 1.8f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            }
            else
            {
                this.DrawStringSmallShadow(this.display_string, position + a_s + Vector2.UnitY * 1.0f, 1.8f, StringOffset.CENTER, game.C_ui_outline1, game.C_ui_backdrop1, 255f);
            }
        }

        /// <summary>
        /// Smaller copy of DrawMediumMenuItem: 300 px bars, rules at ±19 and ±23, and a 300 px
        /// slide.
        /// </summary>
        public void DrawMenuItem()
        {
            anim_state3 = 3.0f - 2.0f * alpha;
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            DrawBoxGradientLeftRight(c, position, 300f, 18f, 255f);//Background

            c = game.C_ui_outline2;
            if (this.flash)
            {
                c = game.C_ui_highlight1;
                DrawBoxGradientLeftRight(c, position + Vector2.UnitY * 23.0f, 300f * anim_state3, 1f, 255f);//Bars
                DrawBoxGradientLeftRight(c, position - Vector2.UnitY * 23.0f, 300f * anim_state3, 1f, 255f);//Bars
            }

            DrawBoxGradientLeftRight(c, position + Vector2.UnitY * 19.0f, 300f * anim_state3, 1f, 255f);//Bars
            DrawBoxGradientLeftRight(c, position - Vector2.UnitY * 19.0f, 300f * anim_state3, 1f, 255f);//Bars

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 300.0f : -300.0f));

            if (unlocked)
            {
                this.DrawStringSmallShadow(this.display_string, position + a_s - Vector2.UnitX * 0.0f, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            }
            else
            {
                this.DrawStringSmallShadow(this.display_string, position + a_s - Vector2.UnitX * 0.0f, 1.3f, StringOffset.CENTER, game.C_ui_outline1, game.C_ui_backdrop1, 255f);
            }
        }

        /**********
         * Title
         * ********/

        public void DrawTitleCrossfire()
        {
            // The logo halves slide in opposite directions: CF2 moves with +a_s and the main logo
            // with -a_s, so they start 400 px apart on each side and meet as alpha reaches 1.
            anim_state3 = (1.0f - alpha) * (1.0f - alpha);//Number 1 to 0
            Color c;
            Vector2 a_s = Vector2.UnitX * ((fade_die ? 400.0f : -400.0f) * anim_state3);
            c = game.C_ui_backdrop2;
            DrawBoxGradientLeftRight(c, position, 950f, 54f, 192f);//Background

            // The four rules at ±55 and ±60 pulse between 30% and 70% of the way to the highlight
            // colour.
            c = Color.Lerp(game.C_ui_backdrop1, game.C_ui_highlight1, 0.3f + 0.4f * anim_state);
            DrawBox(c, position + Vector2.UnitY * 60.0f, 650f, 1f, 255f);//Lines
            DrawBox(c, position + Vector2.UnitY * 55f, 650f, 1f, 255f);//Lines
            DrawBox(c, position - Vector2.UnitY * 55f, 650f, 1f, 255f);//Lines
            DrawBox(c, position - Vector2.UnitY * 60.0f, 650f, 1f, 255f);//Lines

            c = game.C_ui_backdrop1;
            c.A = (byte)(255.0f * alpha);

            // Each logo is drawn as its outline first, then the fill on top at the same place and
            // scale.
            game.sprite_batch.Draw(game.textures[(int)TextureList.CF2_OUTLINE], position + Vector2.UnitX * 370.0f + a_s, null, c, 0.0f, game.texture_centers[(int)TextureList.CF2_OUTLINE], 1.0f, SpriteEffects.None, 0.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CROSSFIRE_OUTLINE], position - a_s - Vector2.UnitX * 110.0f, null, c, 0.0f, game.texture_centers[(int)TextureList.CROSSFIRE_OUTLINE], 0.8f, SpriteEffects.None, 0.0f);
            c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, 0.1f + 0.5f * anim_state);
            c.A = (byte)(255.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CROSSFIRE], position - a_s - Vector2.UnitX * 110.0f, null, c, 0.0f, game.texture_centers[(int)TextureList.CROSSFIRE], 0.8f, SpriteEffects.None, 0.0f);
            game.sprite_batch.Draw(game.textures[(int)TextureList.CF2], position + Vector2.UnitX * 370.0f + a_s, null, c, 0.0f, game.texture_centers[(int)TextureList.CF2], 1.0f, SpriteEffects.None, 0.0f);

            DrawStringSmallShadow("VERSION 1.2", position - Vector2.UnitX * 560.0f - Vector2.UnitY * 80.0f, 1f, StringOffset.LEFT, game.C_ui_outline2, game.C_ui_backdrop1, 255f);//Version number
        }

        /// <summary>
        /// Logo and title share one offset, raised 4 px and sliding 400 px with the eased factor.
        /// </summary>
        public void DrawTitleRalvelia()
        {
            anim_state3 = (1.0f - alpha) * (1.0f - alpha);//Number 1 to 0
            Vector2 a_s = Vector2.UnitX * ((fade_die ? 400.0f : -400.0f) * anim_state3) - Vector2.UnitY * 4.0f;
            Color c;

            c = game.C_ui_backdrop2;
            c.A = (byte)(255.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.RADIAN_LOGO1], position + a_s, null, c, 0.0f, game.texture_centers[(int)TextureList.RADIAN_LOGO1], 0.6f, SpriteEffects.None, 0.0f);
            c = game.C_ui_outline2;
            c.A = (byte)(255.0f * alpha);
            game.sprite_batch.Draw(game.textures[(int)TextureList.RADIAN_TITLE1], position + a_s, null, c, 0.0f, game.texture_centers[(int)TextureList.RADIAN_TITLE1], 0.8f, SpriteEffects.None, 0.0f);
        }

        /************
         * Wave bonus
         * ***********/

        public void DrawBonusGems()
        {
            // Lifted by anim_state2 * 100 px as a player approaches; anim_state3 = 2 - alpha
            // squared makes the band twice as tall at alpha 0 and normal height at alpha 1.
            Vector2 offset = Vector2.UnitY * (anim_state2 * 100f);
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            anim_state3 = 2.0f - alpha * alpha;
            DrawBoxGradientLeftRight(c, position - offset, 150f, 16f * anim_state3, 255f);//Background
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - offset + Vector2.UnitY * 17.0f * anim_state3, 150f, 1f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - offset - Vector2.UnitY * 17.0f * anim_state3, 150f, 1f, 255f);
            DrawStringSmallShadow("BONUS AMMO", position - offset, 1.0f + anim_state * 0.05f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            DrawStringSmallShadow(this.display_string, position - offset + Vector2.UnitY * 40.0f, 1.4f + anim_state * 0.05f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// Fixed HUD meter: player symbol 47 px above, an ammo bar whose frame opens with alpha,
        /// health pips 43 px below, and a small copy of the meter by the player's ship. Update does
        /// not change anim_state, anim_state3 or anim_state4 for this type.
        /// </summary>
        public void DrawPowerMeter()
        {
            DrawPlayerSymbol2(position - Vector2.UnitY * 47.0f, player_index, player_index == 0 ? game.C_p1_1 : game.C_p2_1, 0.15f, 1.0f);

            Color c = Color.Lerp(game.C_p0_0, game.C_p0_1, anim_state4);
            DrawBoxGradientLeftRight(c, position, PM_WIDTH2 * 1.2f, PM_HEIGHT2 - 1.0f, 192f);//Background//Box

            c = Color.Lerp(game.C_p0_1, game.C_p0_2, anim_state4);

            // The frame's half-width is scaled by alpha, so it grows outward from the centre
            // during the fade-in.
            DrawBox(c, position + Vector2.UnitY * PM_HEIGHT2, PM_WIDTH2 * alpha, 1f, 255f);
            DrawBox(c, position - Vector2.UnitY * PM_HEIGHT2, PM_WIDTH2 * alpha, 1f, 255f);
            DrawBox(c, position + Vector2.UnitX * (PM_WIDTH2 + 1.0f) * alpha, 1f, PM_HEIGHT2 + 1.0f, 255f);
            DrawBox(c, position - Vector2.UnitX * (PM_WIDTH2 + 1.0f) * alpha, 1f, PM_HEIGHT2 + 1.0f, 255f);

            // Left-anchored fill: centre -W + W * s with half-width W * s covers -W to -W + 2Ws,
            // where W is PM_WIDTH2 and s is anim_state. With W = 72 and s = 0.5 that is -72 to 0.
            // anim_state3 sets the fill's opacity.
            DrawBox(game.C_p0_3, position + Vector2.UnitX * (-PM_WIDTH2 + (PM_WIDTH2) * anim_state), PM_WIDTH2 * anim_state * alpha, PM_HEIGHT2 - 1.0f, 255.0f * anim_state3);//Box

            // anim_state4 adds a glow box and two extra pairs of side ticks whose opacity follows
            // anim_state4.
            if (anim_state4 > 0.0f)
            {
                c = game.C_p0_3;
                DrawBoxGradientLeftRight(c, position, PM_WIDTH2 * 1.5f, PM_HEIGHT2 + 3.0f, 128.0f * anim_state4);
                DrawBox(c, position + Vector2.UnitX * (PM_WIDTH2 + 4.0f) * alpha, 1f, PM_HEIGHT2, 255.0f * anim_state4);
                DrawBox(c, position - Vector2.UnitX * (PM_WIDTH2 + 4.0f) * alpha, 1f, PM_HEIGHT2, 255.0f * anim_state4);
                DrawBox(c, position + Vector2.UnitX * (PM_WIDTH2 + 7.0f) * alpha, 1f, PM_HEIGHT2, 128.0f * anim_state4);
                DrawBox(c, position - Vector2.UnitX * (PM_WIDTH2 + 7.0f) * alpha, 1f, PM_HEIGHT2, 128.0f * anim_state4);
            }

            DrawStringSmall("AMMO", position - Vector2.UnitY * 19f, 0.8f, StringOffset.CENTER, game.C_p0_2, 255f);

            Player p = game.player_manager.player[player_index];
            Vector2 v = Vector2.UnitY * 43.0f;
            int z = p.GetHealthMax();
            int a = p.health;
            // Pips are centred: the first sits at (z - 1) * -12 and they step 24 px, so z = 5
            // gives -48, -24, 0, 24, 48. Pips beyond current health are drawn black.
            v.X = (z - 1) * -PM_HEALTH2;

            for (int i = 0; i < z; i++)
            {
                DrawBox(player_index == 0 ? game.C_p1_0 : game.C_p2_0, position + v, PM_HEALTH2, PM_HEALTH2, 255f);
                DrawBox(a > i ? (player_index == 0 ? game.C_p1_1 : game.C_p2_1) : game.C_black, position + v, PM_HEALTH2 - 2.0f, PM_HEALTH2 - 2.0f, 255f);
                v.X += PM_HEALTH2 * 2.0f;
            }

            v.X = 0.0f;
            DrawStringSmall("HEALTH", position + v - Vector2.UnitY * 21f, 0.8f, StringOffset.CENTER, player_index == 0 ? game.C_p1_2 : game.C_p2_2, 255f);

            // The small meter follows the ship, 29 px below it or above it when flipped, and is
            // skipped while the player is warping.
            if (!p.warping)
            {
                DrawPlayerPowerMeter(p.position + Vector2.UnitY * (p.flipped ? -29.0f : 29.0f));
            }
        }

        /// <summary>
        /// Half-size copy of the HUD meter at pos, with the same left-anchored fill; health pips
        /// sit 12 px below, or above when the player is flipped.
        /// </summary>
        public void DrawPlayerPowerMeter(Vector2 pos)
        {
            Color c = Color.Lerp(game.C_p0_0, game.C_p0_1, anim_state4);
            DrawBox(game.C_p0_0, pos, PM_WIDTH, PM_HEIGHT - 1.0f, 192f);//Background//Box

            c = Color.Lerp(game.C_p0_1, game.C_p0_2, anim_state4);

            DrawBox(c, pos + Vector2.UnitY * PM_HEIGHT, PM_WIDTH * alpha, 1f, 255f);
            DrawBox(c, pos - Vector2.UnitY * PM_HEIGHT, PM_WIDTH * alpha, 1f, 255f);
            DrawBox(c, pos + Vector2.UnitX * (PM_WIDTH + 1.0f) * alpha, 1f, PM_HEIGHT + 1.0f, 255f);
            DrawBox(c, pos - Vector2.UnitX * (PM_WIDTH + 1.0f) * alpha, 1f, PM_HEIGHT + 1.0f, 255f);

            DrawBox(game.C_p0_3, pos + Vector2.UnitX * (-PM_WIDTH + (PM_WIDTH) * anim_state), PM_WIDTH * anim_state * alpha, PM_HEIGHT - 1.0f, 255.0f * anim_state3);//Box

            if (anim_state4 > 0.0f)
            {
                c = game.C_p0_3;
                DrawBoxGradientLeftRight(c, pos, PM_WIDTH * 1.5f, PM_HEIGHT + 3.0f, 128.0f * anim_state4);
                DrawBox(c, pos + Vector2.UnitX * (PM_WIDTH + 4.0f) * alpha, 1f, PM_HEIGHT, 255.0f * anim_state4);
                DrawBox(c, pos - Vector2.UnitX * (PM_WIDTH + 4.0f) * alpha, 1f, PM_HEIGHT, 255.0f * anim_state4);
                DrawBox(c, pos + Vector2.UnitX * (PM_WIDTH + 7.0f) * alpha, 1f, PM_HEIGHT, 128.0f * anim_state4);
                DrawBox(c, pos - Vector2.UnitX * (PM_WIDTH + 7.0f) * alpha, 1f, PM_HEIGHT, 128.0f * anim_state4);
            }

            Player p = game.player_manager.player[player_index];
            Vector2 v = Vector2.UnitY * (p.flipped ? -12.0f : 12.0f);
            int z = p.GetHealthMax();
            int a = p.health;
            v.X = (z - 1) * -PM_HEALTH;

            for (int i = 0; i < z; i++)
            {
                DrawBox(player_index == 0 ? game.C_p1_0 : game.C_p2_0, pos + v, PM_HEALTH, PM_HEALTH, 255f);
                DrawBox(a > i ? (player_index == 0 ? game.C_p1_1 : game.C_p2_1) : game.C_black, pos + v, PM_HEALTH - 2.0f, PM_HEALTH - 2.0f, 255f);
                v.X += PM_HEALTH * 2.0f;
            }
        }

        /// <summary>
        /// Faint background copy of a player's health and ammo, drawn at doubled meter size with
        /// BG_FADE1. Pips step 24 px from (max - 1) * -12, so max 3 gives -24, 0 and 24.
        /// </summary>
        public void DrawPlayerHealthBG(Vector2 pos, int p_index)
        {
            Vector2 v;
            Player p = game.player_manager.player[p_index];
            v = Vector2.UnitY * 24.0f;
            int maxHealth = p.GetHealthMax();
            int curHealth = p.health;
            v.X = (float)(maxHealth - 1) * -PM_HEALTH * 2.0f;

            for (int i = 0; i < maxHealth; ++i)
            {
                DrawBox(game.C_ui_backdrop1, pos + v, PM_HEALTH * 2.0f, PM_HEALTH * 2.0f, BG_FADE1);
                DrawBox(curHealth > i ? game.C_ui_backdrop2 : game.C_black, pos + v, PM_HEALTH * 2.0f - 2.0f, PM_HEALTH * 2.0f - 2.0f, BG_FADE1);
                v.X += PM_HEALTH * 2.0f * 2.0f;
            }

            v = Vector2.Zero;
            Color c = game.C_ui_backdrop1;
            DrawBox(c, pos + v + Vector2.UnitY * PM_HEIGHT * 2.0f, PM_WIDTH * 2.0f, 1f, BG_FADE1);
            DrawBox(c, pos + v - Vector2.UnitY * PM_HEIGHT * 2.0f, PM_WIDTH * 2.0f, 1f, BG_FADE1);
            DrawBox(c, pos + v + Vector2.UnitX * (PM_WIDTH * 2.0f + 1.0f), 1f, PM_HEIGHT * 2.0f + 1.0f, BG_FADE1);
            DrawBox(c, pos + v - Vector2.UnitX * (PM_WIDTH * 2.0f + 1.0f), 1f, PM_HEIGHT * 2.0f + 1.0f, BG_FADE1);

            // orb_meter goes through the same left-anchored fill formula, so 0.5 fills the left
            // half of the frame.
            float ammo_state = p.orb_meter;
            DrawBox(game.C_ui_backdrop2, pos + v + Vector2.UnitX * (-PM_WIDTH * 2.0f + (PM_WIDTH * 2.0f) * ammo_state), PM_WIDTH * 2.0f * ammo_state, PM_HEIGHT * 2.0f - 1.0f, BG_FADE1);
        }

        public void DrawWaveCount()
        {
        }

        public void DrawScoreCount()
        {
        }

        public void DrawLives(Vector2 pos, int p)
        {
        }

        public void DrawCongrats()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            // Backing band spanning 1300 px, with pulsing rules at ±50 and ±55 and outlined text
            // at twice the usual size.
            DrawBoxGradientLeftRight(game.C_ui_backdrop2, position, 650f, 49f, 192f);
            //Background

            c = Color.Lerp(game.C_ui_backdrop1, game.C_ui_highlight1, 0.3f + 0.4f * anim_state);
            DrawBox(c, position + Vector2.UnitY * 55f, 650f, 1.0f, 255f);//Lines
            DrawBox(c, position + Vector2.UnitY * 50f, 650f, 1.0f, 255f);//Lines
            DrawBox(c, position - Vector2.UnitY * 50f, 650f, 1.0f, 255f);//Lines
            DrawBox(c, position - Vector2.UnitY * 55f, 650f, 1.0f, 255f);//Lines

            c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state);
            this.DrawStringLargeOutline("FINISHED!", position, 2.0f, StringOffset.CENTER, c, game.C_ui_outline1, 255f);//Title
        }

        /// <summary>
        /// Large outlined title at the centre; outside score attack a tip box sits 120 px below it,
        /// and the tip text slides 250 px with the eased factor.
        /// </summary>
        public void DrawGameOver()
        {
            anim_state4 = (1f - alpha) * (1f - alpha);//Number 1 to 0
            Vector2 v = Vector2.UnitY * 120.0f;
            Color c = Color.Lerp(game.C_ui_backdrop1, game.C_ui_backdrop2, anim_state);

            anim_state3 = 3.0f - 2.0f * alpha;
            if (!game.ScoreAttack())//Death tips
            {
                DrawBoxGradientLeftRight(c, position + v, 450f * anim_state3, 35f, 255f);//Background
                DrawBoxGradientLeftRight(game.C_ui_outline2, position + v + Vector2.UnitY * 36.0f, 450f * anim_state3, 1f, 255f);
                DrawBoxGradientLeftRight(game.C_ui_outline2, position + v - Vector2.UnitY * 36.0f, 450f * anim_state3, 1f, 255f);
            }

            v.Y -= 16.0f;
            v.X = anim_state4 * (fade_die ? 250.0f : -250.0f);

            // Tips are read at game.menu_selection only while it is within death_tip's length;
            // death_tip2 is read at the same index, so it needs at least as many entries.
            if (!game.ScoreAttack() && game.menu_selection < game.death_tip.GetLength(0))
            {
                DrawStringSmallShadow(game.death_tip[game.menu_selection], position + v, 1f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
                v.Y += 32.0f;
                DrawStringSmallShadow(game.death_tip2[game.menu_selection], position + v, 1f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
                v.Y += 40.0f;
                DrawStringSmallShadow("RB - NEXT TIP", position + v, 1f, StringOffset.CENTER, game.C_ui_outline1, game.C_ui_backdrop2, 255f);
            }

            v.Y = 0.0f;
            c = Color.Lerp(game.C_ui_outline2, game.C_ui_highlight2, anim_state);
            DrawStringLargeOutline(this.display_string, position + v, 2f, StringOffset.CENTER, c, game.C_ui_outline1, 255f);
        }

        /// <summary>
        /// The label is left-aligned 350 px left of centre and the value right-aligned 350 px
        /// right, both sliding with the eased factor while the bars shrink from triple width.
        /// </summary>
        public void DrawRoundBonus()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            anim_state3 = 3.0f - 2.0f * alpha;

            DrawBoxGradientLeftRight(c, position, 450f * anim_state3, 18f, 255f);//Background

            DrawBoxGradientLeftRight(game.C_ui_outline2, position + Vector2.UnitY * 19.0f, 450f * anim_state3, 1f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - Vector2.UnitY * 19.0f, 450f * anim_state3, 1f, 255f);

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 350.0f : -350.0f));

            DrawStringSmallShadow(this.display_string, position + a_s - Vector2.UnitX * 350.0f, 1.3f, StringOffset.LEFT, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
            DrawStringSmallShadow(this.display_string2, position + a_s + Vector2.UnitX * 350.0f, 1.3f, StringOffset.RIGHT, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// The bars shrink from triple width while the text slides 400 px; the optional second line
        /// is drawn 54 px below and the third 60 px above, each only when it is not the empty
        /// string Create assigns.
        /// </summary>
        public void DrawBigPopup()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            anim_state3 = 3.0f - 2.0f * alpha;
            anim_state4 = (1f - alpha) * (1f - alpha);//Number 1 to 0
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 400.0f : -400.0f));

            DrawBoxGradientLeftRight(c, position, 400f * anim_state3, 32f, 255f);//Background

            DrawBoxGradientLeftRight(game.C_ui_outline2, position + Vector2.UnitY * 33.0f, 400f * anim_state3, 1f, 255f);//Lines
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - Vector2.UnitY * 33.0f, 400f * anim_state3, 1f, 255f);//Lines

            if (display_string2 != "")
            {
                DrawStringLargeShadow(this.display_string2, position + a_s + Vector2.UnitY * 54.0f, 0.8f, StringOffset.CENTER, game.C_ui_outline1, game.C_ui_backdrop2, 255f);
            }

            if (display_string3 != "")
            {
                DrawStringLargeShadow(this.display_string3, position + a_s - Vector2.UnitY * 60.0f, 1f, StringOffset.CENTER, game.C_ui_outline2, game.C_ui_backdrop2, 255f);
            }

            DrawStringLargeShadow(this.display_string, position + a_s, 1.5f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// 500 px band that shrinks from triple width, with the text sliding 250 px.
        /// </summary>
        public void DrawSmallPopup()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            anim_state3 = 3.0f - 2.0f * alpha;

            DrawBoxGradientLeftRight(c, position, 250f * anim_state3, 18f, 255f);//Background

            DrawBoxGradientLeftRight(game.C_ui_outline2, position + Vector2.UnitY * 19.0f, 250f * anim_state3, 1f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - Vector2.UnitY * 19.0f, 250f * anim_state3, 1f, 255f);

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 250.0f : -250.0f));

            DrawStringSmallShadow(this.display_string, position + a_s, 1.3f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// 700 px band that shrinks from triple width, with larger text sliding 350 px.
        /// </summary>
        public void DrawMediumPopup()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            anim_state3 = 3.0f - 2.0f * alpha;

            DrawBoxGradientLeftRight(c, position, 350f * anim_state3, 21f, 255f);//Background

            DrawBoxGradientLeftRight(game.C_ui_outline2, position + Vector2.UnitY * 22.0f, 350f * anim_state3, 1f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - Vector2.UnitY * 22.0f, 350f * anim_state3, 1f, 255f);

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 350.0f : -350.0f));

            DrawStringSmallShadow(this.display_string, position + a_s + Vector2.UnitY * 1.0f, 1.8f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /// <summary>
        /// Stretch is 2 - alpha, from double to normal width, and the text stays fixed at position.
        /// </summary>
        public void DrawMicroPopup()
        {
            Color c = Color.Lerp(game.C_ui_backdrop2, game.C_ui_highlight1, anim_state);
            anim_state3 = 2.0f - 1.0f * alpha;

            DrawBoxGradientLeftRight(c, position, 250f * anim_state3, 12f, 255f);//Background

            DrawBoxGradientLeftRight(game.C_ui_outline2, position + Vector2.UnitY * 13.0f, 250f * anim_state3, 1f, 255f);
            DrawBoxGradientLeftRight(game.C_ui_outline2, position - Vector2.UnitY * 13.0f, 250f * anim_state3, 1f, 255f);

            anim_state4 = (1.0f - alpha) * (1.0f - alpha);
            Vector2 a_s = Vector2.UnitX * (anim_state4 * (fade_die ? 250.0f : -250.0f));

            DrawStringSmallShadow(this.display_string, position, 0.9f, StringOffset.CENTER, game.C_ui_highlight2, game.C_ui_backdrop2, 255f);
        }

        /************
         * Play area
         * **********/

        public void DrawBorder()
        {
        }

        /// <summary>
        /// The origin follows the alignment: CENTER uses half the measured size, RIGHT the full
        /// width so the text ends at pos, and LEFT zero width; all three centre vertically. Scale
        /// is halved, so a scale of 2 draws the font at its native size.
        /// </summary>
        public void DrawStringSmallOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v3 = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    v3 = game.small_font.MeasureString(s);
                    v3 *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v3 = game.small_font.MeasureString(s);
                    v3.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v3 = game.small_font.MeasureString(s);
                    v3.X = 0f;
                    v3.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * alpha_mod);
            // The outline alpha is cubed: at alpha 0.5 with alpha_mod 255 the text gets 127 but
            // the outline only 31, so the outline shows up late in a fade-in and vanishes early in
            // a fade-out.
            c2.A = (byte)(alpha * alpha * alpha * alpha_mod);

            // Four copies offset one pixel diagonally in each direction form the outline, drawn
            // before the main text so it sits on top.
            game.sprite_batch.DrawString(game.small_font, s, pos + Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.small_font, s, pos - Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.small_font, s, pos + Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.small_font, s, pos - Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.small_font, s, pos, c1, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Same as DrawStringSmallOutline with the large font and a 2 px outline offset.
        /// </summary>
        public void DrawStringLargeOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v3 = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    v3 = game.large_font.MeasureString(s);
                    v3 *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v3 = game.large_font.MeasureString(s);
                    v3.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v3 = game.large_font.MeasureString(s);
                    v3.X = 0f;
                    v3.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * alpha_mod);
            c2.A = (byte)(alpha * alpha * alpha * alpha_mod);
            game.sprite_batch.DrawString(game.large_font, s, pos + Vector2.UnitX * 2.0f + Vector2.UnitY * 2.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.large_font, s, pos - Vector2.UnitX * 2.0f + Vector2.UnitY * 2.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.large_font, s, pos + Vector2.UnitX * 2.0f - Vector2.UnitY * 2.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.large_font, s, pos - Vector2.UnitX * 2.0f - Vector2.UnitY * 2.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.large_font, s, pos, c1, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// One shadow copy 2 px down and right, drawn first, with the same alpha as the text.
        /// </summary>
        public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v3 = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    v3 = game.large_font.MeasureString(s);
                    v3 *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v3 = game.large_font.MeasureString(s);
                    v3.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v3 = game.large_font.MeasureString(s);
                    v3.X = 0f;
                    v3.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * alpha_mod);
            c2.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.DrawString(game.large_font, s, pos + Vector2.One * 2.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.large_font, s, pos, c1, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Plain single-colour large text with the shared alignment and half-scale rules.
        /// </summary>
        public void DrawStringLarge(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            Vector2 v3 = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    v3 = game.large_font.MeasureString(s);
                    v3 *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v3 = game.large_font.MeasureString(s);
                    v3.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v3 = game.large_font.MeasureString(s);
                    v3.X = 0f;
                    v3.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.DrawString(game.large_font, s, pos, c1, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Plain single-colour small text with the shared alignment and half-scale rules.
        /// </summary>
        public void DrawStringSmall(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            Vector2 v3 = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    v3 = game.small_font.MeasureString(s);
                    v3 *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v3 = game.small_font.MeasureString(s);
                    v3.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v3 = game.small_font.MeasureString(s);
                    v3.X = 0f;
                    v3.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.DrawString(game.small_font, s, pos, c1, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Small-font counterpart of DrawStringLargeShadow, used for most labels in this class.
        /// </summary>
        public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            Vector2 v3 = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    v3 = game.small_font.MeasureString(s);
                    v3 *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    v3 = game.small_font.MeasureString(s);
                    v3.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    v3 = game.small_font.MeasureString(s);
                    v3.X = 0f;
                    v3.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * alpha_mod);
            c2.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.DrawString(game.small_font, s, pos + Vector2.One * 2.0f, c2, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
            game.sprite_batch.DrawString(game.small_font, s, pos, c1, 0f, v3, scale * 0.5f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Corner form: diff is the half-extent and the centre the midpoint, so v1 (0,0) and v2
        /// (100,40) give centre (50,20) and a sprite scale of (50,20) / 64.
        /// </summary>
        public void DrawBox(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], center, null, c, 0.0f, game.texture_centers[(int)TextureList.BOX], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Size form: (sx, sy) goes straight into the scale where the corner form uses its
        /// half-extent, so sx and sy act as half-width and half-height around v1.
        /// </summary>
        public void DrawBox(Color c, Vector2 v1, float sx, float sy, float alpha_mod)
        {
            Vector2 diff = Vector2.UnitX * sx + Vector2.UnitY * sy;
            Vector2 center = v1;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.BOX], center, null, c, 0.0f, game.texture_centers[(int)TextureList.BOX], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Same geometry as DrawBox but uses the GRADIENT_BOX2 texture unrotated.
        /// </summary>
        public void DrawBoxGradientUpDown(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], center, null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX2], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        public void DrawBoxGradientUpDown(Color c, Vector2 v1, float sx, float sy, float alpha_mod)
        {
            Vector2 diff = Vector2.UnitX * sx + Vector2.UnitY * sy;
            Vector2 center = v1;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], center, null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX2], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Turns the GRADIENT_BOX2 texture 90 degrees so its gradient runs sideways; x and y scale
        /// are swapped first because scale applies before rotation, so the box still covers the
        /// intended width and height.
        /// </summary>
        public void DrawBoxGradientLeftRight(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            float f = diff.X;
            diff.X = diff.Y;
            diff.Y = f;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], center, null, c, (float)(Math.PI / 2.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX2], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Size form of the sideways gradient box; most bands and bars in this class go through it.
        /// </summary>
        public void DrawBoxGradientLeftRight(Color c, Vector2 v1, float sx, float sy, float alpha_mod)
        {
            Vector2 diff = Vector2.UnitX * sx + Vector2.UnitY * sy;
            Vector2 center = v1;
            float f = diff.X;
            diff.X = diff.Y;
            diff.Y = f;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX2], center, null, c, (float)(Math.PI / 2.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX2], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// The GRADIENT_BOX1 texture flipped vertically; DrawBoxGradientUp draws it unflipped.
        /// </summary>
        public void DrawBoxGradientDown(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], center, null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX1], diff * (1.0f / 64.0f), SpriteEffects.FlipVertically, 0.0f);
        }

        public void DrawBoxGradientUp(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], center, null, c, 0.0f, game.texture_centers[(int)TextureList.GRADIENT_BOX1], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// GRADIENT_BOX1 rotated 90 degrees with swapped scale, like DrawBoxGradientLeftRight;
        /// DrawBoxGradientRight also flips it.
        /// </summary>
        public void DrawBoxGradientLeft(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            float f = diff.X;
            diff.X = diff.Y;
            diff.Y = f;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], center, null, c, (float)(Math.PI / 2.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX1], diff * (1.0f / 64.0f), SpriteEffects.None, 0.0f);
        }

        public void DrawBoxGradientRight(Color c, Vector2 v1, Vector2 v2, float alpha_mod)
        {
            Vector2 diff = (v2 - v1) / 2.0f;
            Vector2 center = v1 + diff;
            float f = diff.X;
            diff.X = diff.Y;
            diff.Y = f;
            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_BOX1], center, null, c, (float)(Math.PI / 2.0f), game.texture_centers[(int)TextureList.GRADIENT_BOX1], diff * (1.0f / 64.0f), SpriteEffects.FlipVertically, 0.0f);
        }

        /// <summary>
        /// Stretches the LINE_BAR sprite between the two points, centred at their midpoint and
        /// rotated by the angle game.VectorToAngle gives for v1 - v2. X scale is thickness * 0.5
        /// and Y scale (length + thickness) / 128, so the bar runs along the texture's Y axis and
        /// adding thickness lengthens it past each end.
        /// </summary>
        public void DrawLine(Vector2 v1, Vector2 v2, Color c, float thickness, float alpha_mod)
        {
            Vector2 diff = v1 - v2;
            Vector2 center = (v1 + v2) * 0.5f;
            float length = diff.Length();
            float angle = game.VectorToAngle(diff);

            diff.X = thickness * 0.5f;
            diff.Y = (length + thickness) / 128.0f;

            c.A = (byte)(alpha * alpha_mod);
            game.sprite_batch.Draw(game.textures[(int)TextureList.LINE_BAR], center, null, c, angle, game.texture_centers[(int)TextureList.LINE_BAR], diff, SpriteEffects.None, 0.0f);
        }

        /// <summary>
        /// Approximates an arc with GRADIENT_CIRCLE sprites, one per 5 degree segment: a quarter
        /// circle from 0 to pi/2 rounds to 18 sprites. When end_angle is below start_angle the
        /// count is negative and nothing is drawn.
        /// </summary>
        public void DrawArc(Vector2 pos, float radius, float start_angle, float end_angle, Color c, float thickness, float alpha_mod)
        {
            int seg = (int)Math.Round((end_angle - start_angle) / segment_angle);

            Vector2 v = Vector2.Zero;

            Vector2 sc = Vector2.One * (thickness / 32.0f);
            c.A = (byte)(alpha * alpha_mod);
            float f;

            for (int i = 0; i < seg; ++i)
            {
                // Each sprite sits at the middle angle of its segment and is turned a further 90
                // degrees so it lies along the tangent.
                f = i * segment_angle + start_angle + 0.5f * segment_angle;
                v = pos + game.AngleToVector(f) * radius;
                f += (float)(Math.PI / 2.0f);
                game.sprite_batch.Draw(game.textures[(int)TextureList.GRADIENT_CIRCLE], v, null, c, f, game.texture_centers[(int)TextureList.GRADIENT_CIRCLE], sc, SpriteEffects.None, 0.0f);
            }
        }
    }
}
