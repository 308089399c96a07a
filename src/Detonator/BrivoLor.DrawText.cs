/*
 * Draws text for the game with an outline or a drop shadow, and declares a save-data holder. Each
 * drawing method turns a StringOffset into a sprite origin measured from the chosen font. It then
 * draws the string one or more times through the shared sprite_batch, shadow or outline copies
 * first and the main colour last. Calls must fall between the sprite_batch's Begin and End, as XNA
 * requires.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using EasyStorage;
using System.Xml.Serialization;

namespace Detonator
{
    // Our BrivoLor extends the XNA Game class.
    public partial class BrivoLor : Game
    {
        public static Vector2 SCREEN_CENTER = new Vector2(640f, 360f);     // Center of screen. 
        public static Vector2 ARENA_CENTER = new Vector2(3040f, 2040f);    // Actual beginning of arena renderable. 
        public static float EDGE = 0.035f;                                  // How close is close enough to the edge?
        /// <summary>
        /// This evaluates to 17.92. Static initializers run in textual order, so EDGE must stay
        /// declared above this line.
        /// </summary>
        public static float EDGE_2 = EDGE * 512f;                          // How close is close enough to the edge for large enemies?

        // MusicType shows what type of music is playing (also a proxy for ProgramState).
        public enum MusicType { MAIN_MENU, GAMEPLAY1, GAMEPLAY2, GAMEPLAY3, BOSS, ENDING};

        // A large string in color1 with outline color2.
        public void DrawStringLargeOutline(string s, Vector2 pos, float scale, StringOffset so,  
            Color c1, Color c2, float alpha)
        {
            // The origin is in unscaled text space. If MeasureString gives (200, 40), CENTER
            // yields (100, 20), RIGHT (200, 20) and LEFT (0, 20), so pos becomes the text's
            // centre, right edge or left edge, each vertically centred. Any other value keeps a
            // zero origin, so pos is the top-left corner.
            Vector2 offset = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    offset = this.large_font.MeasureString(s);
                    offset *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    offset = this.large_font.MeasureString(s);
                    offset.Y = offset.Y * 0.5f;
                    break;
                case StringOffset.LEFT:
                    offset = this.large_font.MeasureString(s);
                    offset.X = 0;
                    offset.Y = offset.Y * 0.5f;
                    break;
                default:
                    break;
            }

            // The fill alpha scales linearly but the outline alpha is cubed, so the outline fades
            // out faster. With alpha 0.5, c1.A is 127 and c2.A is 31, because the byte cast
            // truncates. Alpha is expected to lie in 0 to 1.
            c1.A = (byte)(alpha * 255);
            c2.A = (byte)(alpha * alpha * alpha * 255);

            // The four diagonal copies, offset by one pixel, form the outline. They are drawn
            // before the fill so that the fill covers their middle. The scale is halved, so a
            // scale of 1 draws the font at half size.
            sprite_batch.DrawString(large_font, s, pos + Vector2.UnitX * 1 + Vector2.UnitY * 1, c2, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
            sprite_batch.DrawString(large_font, s, pos - Vector2.UnitX * 1 + Vector2.UnitY * 1, c2, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
            sprite_batch.DrawString(large_font, s, pos + Vector2.UnitX * 1 - Vector2.UnitY * 1, c2, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
            sprite_batch.DrawString(large_font, s, pos - Vector2.UnitX * 1 - Vector2.UnitY * 1, c2, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);

            sprite_batch.DrawString(large_font, s, pos, c1, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so,
            Color c1, Color c2, float alpha)
        {
            Vector2 offset = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    offset = this.small_font.MeasureString(s);
                    offset *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    offset = this.small_font.MeasureString(s);
                    offset.Y = offset.Y * 0.5f;
                    break;
                case StringOffset.LEFT:
                    offset = this.small_font.MeasureString(s);
                    offset.X = 0;
                    offset.Y = offset.Y * 0.5f;
                    break;
                default:
                    break;
            }

            // Both colours use the same linear alpha here, unlike the outline variant.
            c1.A = (byte)(alpha * 255);
            c2.A = (byte)(alpha * 255);

            // The shadow sits one pixel down and right and is drawn before the text so the text
            // lies on top.
            sprite_batch.DrawString(small_font, s, pos + Vector2.One * 1, c2, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
            sprite_batch.DrawString(small_font, s, pos, c1, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
        }

        public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so,
            Color c1, Color c2, float alpha)
        {
            Vector2 offset = Vector2.Zero;
            switch (so)
            {
                case StringOffset.CENTER:
                    offset = this.large_font.MeasureString(s);
                    offset *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    offset = this.large_font.MeasureString(s);
                    offset.Y = offset.Y * 0.5f;
                    break;
                case StringOffset.LEFT:
                    offset = this.large_font.MeasureString(s);
                    offset.X = 0;
                    offset.Y = offset.Y * 0.5f;
                    break;
                default:
                    break;
            }

            c1.A = (byte)(alpha * 255);
            c2.A = (byte)(alpha * 255);

            // The offset here is two pixels, larger than the small-font shadow's one pixel, but
            // otherwise the method matches DrawStringSmallShadow.
            sprite_batch.DrawString(large_font, s, pos + Vector2.One * 2, c2, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
            sprite_batch.DrawString(large_font, s, pos, c1, 0.0f, offset, scale * 0.5f, SpriteEffects.None, 0.0f);
        }
    }

    /// <summary>
    /// Holds public fields only. Each array is a flat block of five times a group size: 1, 8, 32 or
    /// 4. The array sizes are fixed at construction, so any code that indexes them must stay within
    /// those lengths.
    /// </summary>
    public class GameSaveData
    {
        public bool can_new_game_plus;

        public bool can_continue;

        public bool[] new_game_plus = new bool[5];

        public int[] difficulty = new int[5];

        public int[] level = new int[5];

        public int[] total_gold = new int[5];

        public int[] upgrade_slots_unlocked = new int[5];

        public int[] upgrade_unlocks = new int[5 * 8];

        public int[] player_upgrades = new int[5 * 32];

        public int[] player_drones = new int[5 * 4];

        public int[] player_bombs = new int[5 * 4];

        public int[] player_keys = new int[5 * 4];
    }
}
