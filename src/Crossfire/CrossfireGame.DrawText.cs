/*
 * Draws text with a drop shadow in a small or large font through the shared sprite batch, and
 * holds static layout constants and a music selector enum for the game class. Each draw method
 * picks an origin from the measured string so that pos acts as the center, right end or left end
 * of the text. It then forces both colors to the same alpha and draws the shadow color offset
 * down-right before the main color, so the main text lands on top.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Crossfire
{
    ///<summary>
    /// This is the main type for your game.
    ///</summary>
    public partial class CrossfireGame : Game
    {
        /// <summary>
        /// 0x280 and 0x168 are 640 and 360; both vectors start equal, but Vector2 is a struct, so
        /// each static field can be reassigned on its own.
        /// </summary>
        public static Vector2 SCREEN_CENTER = new Vector2(0x280, 0x168);
        public static Vector2 ARENA_CENTER = new Vector2(0x280, 0x168);
        public static float EDGE = 10f;
        public static byte[] grid_alpha = new byte[] {
            0xff, 220, 190, 0xa5, 0x91, 0x7d, 110, 0x5f, 0x55, 0x4b,
             0x41, 0x37, 0x2d, 0x23, 30, 0x19, 20, 15, 10, 5 };

        public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha)
        {
            Vector2 origin = Vector2.Zero;

            // Origins are in unscaled font units, because SpriteBatch applies the origin before
            // scaling; any StringOffset value not listed here keeps a zero origin, which anchors
            // the text's top-left corner at pos.
            switch (so)
            {
                case StringOffset.CENTER:
                    origin = small_font.MeasureString(s);
                    origin *= 0.5f;
                    break;
                // RIGHT keeps the full measured width as the origin, so the text ends at pos and
                // is centered vertically on it.
                case StringOffset.RIGHT:
                    origin = small_font.MeasureString(s);
                    origin.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    origin = small_font.MeasureString(s);
                    origin.X = 0f;
                    origin.Y *= 0.5f;
                    break;
            }

            // Color is a struct, so these writes change only the local copies; for example, alpha
            // 0.5 gives A = 127 after truncation.
            c1.A = (byte)(alpha * 255f);
            c2.A = (byte)(alpha * 255f);

            // The shadow is drawn first, shifted one unit right and down, so the main draw covers
            // it; both draws halve the given scale.
            sprite_batch.DrawString(small_font, s, pos + (Vector2.One * 1f), c2, 0f, origin, scale * 0.5f, SpriteEffects.None, 0f);
            sprite_batch.DrawString(small_font, s, pos, c1, 0f, origin, scale * 0.5f, SpriteEffects.None, 0f);
        }

        public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha)
        {
            Vector2 origin = Vector2.Zero;

            switch (so)
            {
                case StringOffset.CENTER:
                    origin = large_font.MeasureString(s);
                    origin *= 0.5f;
                    break;
                case StringOffset.RIGHT:
                    origin = large_font.MeasureString(s);
                    origin.Y *= 0.5f;
                    break;
                case StringOffset.LEFT:
                    origin = large_font.MeasureString(s);
                    origin.X = 0f;
                    origin.Y *= 0.5f;
                    break;
            }

            c1.A = (byte)(alpha * 255f);
            c2.A = (byte)(alpha * 255f);

            // Same two-pass draw as the small version, but with a two-unit shadow offset.
            sprite_batch.DrawString(large_font, s, pos + (Vector2.One * 2f), c2, 0f, origin, scale * 0.5f, SpriteEffects.None, 0f);
            sprite_batch.DrawString(large_font, s, pos, c1, 0f, origin, scale * 0.5f, SpriteEffects.None, 0f);

        }
        public enum MusicType
        {
            MAIN_MENU,
            GAMEPLAY1,
            GAMEPLAY2,
            GAMEPLAY3,
            ENDING
        }
    }
}
