/*
 * Draws the game's visible layers through the shared sprite_batch: enemy projectiles, particle
 * pools, blockers, items, arena borders, UI layers and outlined or centred text. Sprite positions
 * and scales are in world units and pass through PositionTransform and ScaleTransform at draw
 * time. Text from the two string helpers is placed at pos as given. Every sprite is rotated and
 * scaled about its texture_centers entry, so a position is the sprite's centre. Many shapes are
 * built from several Draw calls in a fixed order, such as shadow then body, or coloured rim then
 * darker inset, so reordering the calls changes which layer shows on top. Every method here calls
 * only Draw or DrawString, so sprite_batch must already have been begun by the caller.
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
    public partial class BrivoLor : Microsoft.Xna.Framework.Game {

    #region draw calls

        /// <summary>
        /// Makes three separate passes over the first num_enemy_projectiles entries of
        /// enemy_sorter, in that order. Pass one draws a black gradient backing, pass two the main
        /// texture, colour and scale, and pass three the second texture with color2 and scale2.
        /// Because each pass finishes before the next starts, every backing lies under every body,
        /// and every second layer lies over every body.
        /// </summary>
        private void DrawProjectiles() {
            int index = 0;
            
            for(int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
                index = projectile_manager.enemy_sorter[i];
                Vector2 n = projectile_manager.projectile[index].scale;
                // The backing is stretched 1.5 times on X before the sprite's rotation is applied,
                // so it elongates along the projectile's own axis: a scale of (1,1) becomes
                // (1.5,1).
                n.X *= 1.5f;
                sprite_batch.Draw(textures[(int)TextureList.GRADIENT_CIRCLE], PositionTransform(projectile_manager.projectile[index].position), null, Color.Black, projectile_manager.projectile[index].rotation, texture_centers[(int)TextureList.GRADIENT_CIRCLE], ScaleTransform(n), SpriteEffects.None, 0);
            }
            for(int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
                index = projectile_manager.enemy_sorter[i];
                sprite_batch.Draw(textures[projectile_manager.projectile[index].texture_index], PositionTransform(projectile_manager.projectile[index].position), null, projectile_manager.projectile[index].color, projectile_manager.projectile[index].rotation, texture_centers[projectile_manager.projectile[index].texture_index], ScaleTransform(projectile_manager.projectile[index].scale), SpriteEffects.None, 0);
            }
            for(int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
                index = projectile_manager.enemy_sorter[i];
                sprite_batch.Draw(textures[projectile_manager.projectile[index].texture_index2], PositionTransform(projectile_manager.projectile[index].position), null, projectile_manager.projectile[index].color2, projectile_manager.projectile[index].rotation, texture_centers[projectile_manager.projectile[index].texture_index2], ScaleTransform(projectile_manager.projectile[index].scale2), SpriteEffects.None, 0);
            }
        }
        /// <summary>
        /// Walks each full particle pool, skipping dead slots, in the fixed order DOT, STREAK,
        /// GRADIENT, RING_THIN, RING_THICK. Particles of later types overlap earlier ones wherever
        /// they meet.
        /// </summary>
        private void DrawParticlesBack() {
            ParticleManager p_m = particle_manager[(int)ParticleType.DOT];
            for(int i = 0; i < p_m.MAX_PARTICLES; i++) {
                if(p_m.particle[i].alive) {
                    sprite_batch.Draw(textures[p_m.texture_index], PositionTransform(p_m.particle[i].position), null, p_m.particle[i].color, p_m.particle[i].rotation, texture_centers[p_m.texture_index], ScaleTransform(p_m.particle[i].scale), SpriteEffects.None, 0);
                }
            }
            p_m = particle_manager[(int)ParticleType.STREAK];
            for(int i = 0; i < p_m.MAX_PARTICLES; i++) {
                if(p_m.particle[i].alive) {
                    sprite_batch.Draw(textures[p_m.texture_index], PositionTransform(p_m.particle[i].position), null, p_m.particle[i].color, p_m.particle[i].rotation, texture_centers[p_m.texture_index], ScaleTransform(p_m.particle[i].scale), SpriteEffects.None, 0);
                }
            }
            p_m = particle_manager[(int)ParticleType.GRADIENT];
            for(int i = 0; i < p_m.MAX_PARTICLES; i++) {
                if(p_m.particle[i].alive) {
                    sprite_batch.Draw(textures[p_m.texture_index], PositionTransform(p_m.particle[i].position), null, p_m.particle[i].color, p_m.particle[i].rotation, texture_centers[p_m.texture_index], ScaleTransform(p_m.particle[i].scale), SpriteEffects.None, 0);
                }
            }
            p_m = particle_manager[(int)ParticleType.RING_THIN];
            for(int i = 0; i < p_m.MAX_PARTICLES; i++) {
                if(p_m.particle[i].alive) {
                    sprite_batch.Draw(textures[p_m.texture_index], PositionTransform(p_m.particle[i].position), null, p_m.particle[i].color, p_m.particle[i].rotation, texture_centers[p_m.texture_index], ScaleTransform(p_m.particle[i].scale), SpriteEffects.None, 0);
                }
            }
            p_m = particle_manager[(int)ParticleType.RING_THICK];
            for(int i = 0; i < p_m.MAX_PARTICLES; i++) {
                if(p_m.particle[i].alive) {
                    sprite_batch.Draw(textures[p_m.texture_index], PositionTransform(p_m.particle[i].position), null, p_m.particle[i].color, p_m.particle[i].rotation, texture_centers[p_m.texture_index], ScaleTransform(p_m.particle[i].scale), SpriteEffects.None, 0);
                }
            }
        }
        private void DrawParticles() {
        }

        /// <summary>
        /// Draws only the BACK UI layer, so it can sit beneath world sprites drawn later in the
        /// frame.
        /// </summary>
        private void DrawUIBack() {
            ui_manager[(int)UILayerTypes.BACK].Draw();
        }
        private void DrawUITop() {

            // FRONT is drawn before PAUSE, so the pause layer covers the front UI.
            ui_manager[(int)UILayerTypes.FRONT].Draw();
            ui_manager[(int)UILayerTypes.PAUSE].Draw();
        }

        /// <summary>
        /// The colour follows pulse_out between C_ui_bg2 and C_ui_fg1, and the four edge boxes and
        /// four corners share that colour. Each box is 2000.5 units thick and centred BORDERS_THICK
        /// beyond its arena edge, so it reaches far past the screen. The side boxes are given
        /// arena_height + 4000 so they also fill the outer corner regions.
        /// </summary>
        private void DrawBorders() {
            Color c = Color.Lerp(C_ui_bg2, C_ui_fg1, pulse_out);
            //ui border
            DrawBox(c, arena_left - BORDERS_THICK, ARENA_CENTER.Y, (2000.5f), arena_height + 4000f);
            // DrawBox centres the rectangle on the given point, so the box extends 1000.25 units
            // to either side of arena_right + BORDERS_THICK.
            DrawBox(c, arena_right + BORDERS_THICK, ARENA_CENTER.Y, (2000.5f), arena_height + 4000f);
            DrawBox(c, ARENA_CENTER.X, arena_top - BORDERS_THICK, arena_width, (2000.5f));
            DrawBox(c, ARENA_CENTER.X, arena_bottom + BORDERS_THICK, arena_width, (2000.5f));
            
            //arena border
            DrawCorner(c, arena_left + arena_corner * 1f, arena_top + arena_corner * 1f, arena_corner, DEGREES_180);
            // Each corner sprite is centred one arena_corner in from both edges and turned by a
            // quarter step (180, 270, 0, 90), so the same CORNER_HI texture rounds all four inner
            // corners.
            DrawCorner(c, arena_right - arena_corner * 1f, arena_top + arena_corner * 1f, arena_corner, DEGREES_270);
            DrawCorner(c, arena_right - arena_corner * 1f, arena_bottom - arena_corner * 1f, arena_corner, 0f);
            DrawCorner(c, arena_left + arena_corner * 1f, arena_bottom - arena_corner * 1f, arena_corner, DEGREES_90);
            
        }
        /// <summary>
        /// A darker copy of DrawBorders: its colour is C_ui_bg1 blended halfway to black. The edge
        /// boxes are EDGE_2 thinner, the top and bottom boxes are EDGE_2 wider, and the corners are
        /// EDGE_2/2 larger.
        /// </summary>
        private void DrawBorders2() { //background arena border
            Color c = Color.Lerp(C_ui_bg1, Color.Black, .5f);
            //ui border
            DrawBox(c, arena_left - BORDERS_THICK, ARENA_CENTER.Y, (2000.5f - EDGE_2), arena_height + 4000f);
            DrawBox(c, arena_right + BORDERS_THICK, ARENA_CENTER.Y, (2000.5f - EDGE_2), arena_height + 4000f);
            DrawBox(c, ARENA_CENTER.X, arena_top - BORDERS_THICK, arena_width + EDGE_2, (2000.5f - EDGE_2));
            DrawBox(c, ARENA_CENTER.X, arena_bottom + BORDERS_THICK, arena_width + EDGE_2, (2000.5f - EDGE_2));
            //arena border
            DrawCorner(c, arena_left + arena_corner * 1f, arena_top + arena_corner * 1f, arena_corner + EDGE_2/2, DEGREES_180);
            DrawCorner(c, arena_right - arena_corner * 1f, arena_top + arena_corner * 1f, arena_corner + EDGE_2/2, DEGREES_270);
            DrawCorner(c, arena_right - arena_corner * 1f, arena_bottom - arena_corner * 1f, arena_corner + EDGE_2/2, 0f);
            DrawCorner(c, arena_left + arena_corner * 1f, arena_bottom - arena_corner * 1f, arena_corner + EDGE_2/2, DEGREES_90);
            
        }

        /// <summary>
        /// Picks one random blend of C_ui_bg2 and C_ui_fg1 per call, so every breakable blocker
        /// shares a colour that flickers from frame to frame.
        /// </summary>
        private void DrawBreakableBlockers() {
            Color c = Color.Lerp(C_ui_bg2, C_ui_fg1, RandomRange(0, 1));
            Color c2 = C_ui_bg1;
            for(int i = 0; i < BlockerManager.MAX_BLOCKERS; i++) {            
                if(blocker_manager.blocker[i].alive) {
                    BlockerType bt = blocker_manager.blocker[i].type;
                    switch(bt) {
                        case BlockerType.BREAKABLE:
                            sprite_batch.Draw(textures[(int)TextureList.CIRCLE_HI], PositionTransform(blocker_manager.blocker[i].position), null, c, 0f, texture_centers[(int)TextureList.CIRCLE_HI], ScaleTransform(blocker_manager.blocker[i].scale), SpriteEffects.None, 0);
                            break;
                    }
                }
            }
            // The second pass starts after all the solid circles are drawn. It lays a
            // GRADIENT_CIRCLE four times the blocker's scale in C_ui_bg1 over every breakable
            // blocker, so the halos overlap the circles.
            for(int i = 0; i < BlockerManager.MAX_BLOCKERS; i++) {            
                if(blocker_manager.blocker[i].alive) {
                    BlockerType bt = blocker_manager.blocker[i].type;
                    switch(bt) {
                        case BlockerType.BREAKABLE:
                            sprite_batch.Draw(textures[(int)TextureList.GRADIENT_CIRCLE], PositionTransform(blocker_manager.blocker[i].position), null, c2, 0f, texture_centers[(int)TextureList.GRADIENT_CIRCLE], ScaleTransform(blocker_manager.blocker[i].scale * 4f), SpriteEffects.None, 0);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Handles only LASER_CIRCLE and LASER_BOX blockers and skips every other type. Each
        /// laser's colours are re-randomised between C_ff1 and C_ff2 on every call, which gives a
        /// flicker.
        /// </summary>
        private void DrawLaserBlockers() {
            Vector2 p = Vector2.Zero;
            for(int i = 0; i < BlockerManager.MAX_BLOCKERS; i++) {            
                if(blocker_manager.blocker[i].alive) {
                    switch(blocker_manager.blocker[i].type) {    
                        case BlockerType.LASER_CIRCLE:
                            // Drawing also advances the animation: rotation grows 0.01 radians per
                            // call and wraps at DEGREES_360. Spin speed therefore depends on how
                            // often this method runs.
                            blocker_manager.blocker[i].sprite_rotation = (blocker_manager.blocker[i].sprite_rotation + .01f) % DEGREES_360;
                            float s = blocker_manager.blocker[i].size;
                            Color c3 = Color.Lerp(C_ff1, C_ff2, RandomRange(.2f, 1f));
                            Color c4 = Color.Lerp(C_ff1, C_ff2, RandomRange(.2f, 1f));
                            // While death_timer is under 1, the colour is pushed toward white by
                            // max(0, 2t-1). At t = 0.9 the weight is 0.8, at t = 0.75 it is 0.5,
                            // and from t = 0.5 down it is 0, so a dying laser starts near white
                            // and returns to its base colours as it fades.
                            if(blocker_manager.blocker[i].death_timer < 1f) {
                                float col = Math.Max(0f, (2f * blocker_manager.blocker[i].death_timer - 1f));
                                c3 = Color.Lerp(c3, C_white, col);
                                c4 = Color.Lerp(c4, C_white, col);
                            
                            }
                            // Alpha follows death_timer directly: t = 0.5 gives 127, and t = 0
                            // makes the laser invisible.
                            c3.A = (byte)(255f * blocker_manager.blocker[i].death_timer);
                            c4.A = c3.A;
                            // The inner ring is scaled by (s-6)/s and counter-rotated against an
                            // outer ring scaled by (s+10)/s. For s = 100 the factors are 0.94 and
                            // 1.10, so the two rings sit about 16 units apart in radius.
                            sprite_batch.Draw(textures[blocker_manager.blocker[i].texture_index], PositionTransform(blocker_manager.blocker[i].position), null, c3, blocker_manager.blocker[i].sprite_rotation, texture_centers[blocker_manager.blocker[i].texture_index], ScaleTransform(blocker_manager.blocker[i].scale * ((s - 8f + 2.0f) / s)), SpriteEffects.None, 0);
                            sprite_batch.Draw(textures[blocker_manager.blocker[i].texture_index], PositionTransform(blocker_manager.blocker[i].position), null, c4, -blocker_manager.blocker[i].sprite_rotation, texture_centers[blocker_manager.blocker[i].texture_index], ScaleTransform(blocker_manager.blocker[i].scale) * ((s + 8f + 2.0f) / s), SpriteEffects.None, 0);
                            break;
                        case BlockerType.LASER_BOX:
                            // The offset is 8 units across the bar: along Y for a horizontal bar
                            // and along X otherwise. The two copies drawn at +p and -p give two
                            // parallel strips 16 units apart.
                            p = 8f * ((blocker_manager.blocker[i].horizontal) ? (Vector2.UnitY) : (Vector2.UnitX));
                            Color c1 = Color.Lerp(C_ff1, C_ff2, RandomRange(.2f, 1f));
                            Color c2 = Color.Lerp(C_ff1, C_ff2, RandomRange(.2f, 1f));
                            if(blocker_manager.blocker[i].death_timer < 1f) {
                                float col = Math.Max(0f, (2f * blocker_manager.blocker[i].death_timer - 1f));
                                c1 = Color.Lerp(c1, C_white, col);
                                c2 = Color.Lerp(c2, C_white, col);
                            
                            }
                            c1.A = (byte)(255f * blocker_manager.blocker[i].death_timer);
                            c2.A = c1.A;
                            sprite_batch.Draw(textures[blocker_manager.blocker[i].texture_index], PositionTransform(blocker_manager.blocker[i].position + p), null, c1, (0f), texture_centers[(int)TextureList.GRADIENT_BOX3], ScaleTransform(blocker_manager.blocker[i].scale), SpriteEffects.None, 0);
                            sprite_batch.Draw(textures[blocker_manager.blocker[i].texture_index], PositionTransform(blocker_manager.blocker[i].position - p), null, c2, (0f), texture_centers[(int)TextureList.GRADIENT_BOX3], ScaleTransform(blocker_manager.blocker[i].scale), SpriteEffects.None, 0);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// The first pass draws CIRCLE, CORNER, BOX and FAKE_BOX blockers in the pulse colour, and
        /// FAKE_BOX looks the same as BOX. The second pass overdraws them in a darker colour, so
        /// the pulse colour survives only as a rim.
        /// </summary>
        private void DrawBlockers() {
            Color c = Color.Lerp(C_ui_bg2, C_ui_fg1, pulse_out);
            for(int i = 0; i < BlockerManager.MAX_BLOCKERS; i++) {
                if(blocker_manager.blocker[i].alive) {
                    BlockerType bt = blocker_manager.blocker[i].type;                    
                    switch(bt){
                        case BlockerType.CIRCLE:
                            sprite_batch.Draw(textures[(int)TextureList.CIRCLE_HI], PositionTransform(blocker_manager.blocker[i].position), null, c, (0f), texture_centers[(int)TextureList.CIRCLE_HI], ScaleTransform(blocker_manager.blocker[i].scale), SpriteEffects.None, 0);
                            break;
                        case BlockerType.CORNER:
                            sprite_batch.Draw(textures[(int)TextureList.CORNER_HI], PositionTransform(blocker_manager.blocker[i].position), null, c, (blocker_manager.blocker[i].sprite_rotation), texture_centers[(int)TextureList.CORNER_HI], ScaleTransform(blocker_manager.blocker[i].scale), SpriteEffects.None, 0);
                            break;
                        case BlockerType.BOX:
                        case BlockerType.FAKE_BOX:
                            sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(blocker_manager.blocker[i].position), null, c, (0f), texture_centers[(int)TextureList.BOX], ScaleTransform(blocker_manager.blocker[i].scale), SpriteEffects.None, 0);
                            break;                                
                    }
                }
            }
            // The inset colour is C_ui_bg1 blended halfway to black, the same as in DrawBorders2,
            // so blocker interiors match the outer border.
            c = Color.Lerp(C_ui_bg1, Color.Black, .5f);
            
            for(int i = 0; i < BlockerManager.MAX_BLOCKERS; i++) {
                if(blocker_manager.blocker[i].alive) {
                    BlockerType bt = blocker_manager.blocker[i].type;
                    switch(bt){
                        case BlockerType.CIRCLE:
                            // The circle inset shrinks by EDGE on both axes, leaving a rim all
                            // around.
                            sprite_batch.Draw(textures[(int)TextureList.CIRCLE_HI], PositionTransform(blocker_manager.blocker[i].position), null, c, (0f), texture_centers[(int)TextureList.CIRCLE_HI], ScaleTransform(blocker_manager.blocker[i].scale - Vector2.One * EDGE), SpriteEffects.None, 0);
                            break;
                        case BlockerType.BOX:
                        case BlockerType.FAKE_BOX:
                            // Boxes shrink only across their thickness, by EDGE * 4 on Y when
                            // horizontal and on X otherwise. This keeps the ends flush while
                            // leaving rims along the long sides.
                            if(blocker_manager.blocker[i].horizontal) {
                                sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(blocker_manager.blocker[i].position), null, c, (0f), texture_centers[(int)TextureList.BOX], ScaleTransform(blocker_manager.blocker[i].scale - Vector2.UnitY * EDGE * 4f), SpriteEffects.None, 0);
                            }
                            else {
                                sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(blocker_manager.blocker[i].position), null, c, (0f), texture_centers[(int)TextureList.BOX], ScaleTransform(blocker_manager.blocker[i].scale - Vector2.UnitX * EDGE * 4f), SpriteEffects.None, 0);
                            }
                            break;
                        case BlockerType.CORNER:
                            // Corner blockers are drawn larger in the darker colour, by EDGE/2, so
                            // the dark shape spreads past the pulse-coloured one.
                            sprite_batch.Draw(textures[(int)TextureList.CORNER_HI], PositionTransform(blocker_manager.blocker[i].position), null, c, (blocker_manager.blocker[i].sprite_rotation), texture_centers[(int)TextureList.CORNER_HI], ScaleTransform(blocker_manager.blocker[i].scale + Vector2.One * EDGE / 2f), SpriteEffects.None, 0);
                            break;                                
                    }
                }
            }
        }

    #endregion

    /// <summary>
    /// Maps a blocker size of 100, 150, 200, 300, 400 or 600 to ring index 0 to 5. Adding 0.01
    /// before truncating makes a size stored as 149.999 still count as 150. Any other size falls
    /// through to 0, the same as 100.
    /// </summary>
    public int GetRing(float size) {
        int n = (int)(size + .01f);
        switch(n) {
            case 100:
                return 0;
            case 150:
                return 1;
            case 200:
                return 2;
            case 300:
                return 3;
            case 400:
                return 4;
            case 600:
                return 5;
        }
        return 0;
    }

    //used by DrawBorders()
    private void DrawCorner(Color c, float x, float y, float s, float rotation) {
        // The CORNER_HI texture is treated as 512 units across, so s = 256 gives a scale of 0.5.
        sprite_batch.Draw(textures[(int)TextureList.CORNER_HI], PositionTransform(Vector2.UnitX * x + Vector2.UnitY * y), null, c, (rotation), texture_centers[(int)TextureList.CORNER_HI], ScaleTransform(s / 512f), SpriteEffects.None, 0);
    }

    private void DrawBox(Color c, float x, float y, float w, float h) {
        // BOX is treated as 128 units per side: w = 256 and h = 64 give a scale of (2, 0.5) about
        // the centre (x, y).
        sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(Vector2.UnitX * x + Vector2.UnitY * y), null, c, (0f), texture_centers[(int)TextureList.BOX], ScaleTransform(Vector2.UnitX * (w / 128f) + Vector2.UnitY * (h / 128f)), SpriteEffects.None, 0);
    }
    /// <summary>
    /// Draws a BOX centred at v1 with scale (sx, sy)/64. Its alpha byte is alpha * alpha_mod, so
    /// alpha = 0.5 with alpha_mod = 255 gives 127.
    /// </summary>
    public void DrawBoxSize(Color c, Vector2 v1, float sx, float sy, float alpha_mod, float alpha) {
        Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
        c.A = (byte)(alpha * alpha_mod);
        sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(v1), null, c, (0f), texture_centers[(int)TextureList.BOX], ScaleTransform(v2 / 64f), SpriteEffects.None, 0);
    }
    /// <summary>
    /// Uses GRADIENT_BOX1 with scale size/128, so sx = 256 and sy = 128 give (2, 1). The Down
    /// variant flips the texture vertically to reverse the gradient's direction.
    /// </summary>
    public void DrawBoxGradientUpSize(Color c, float x, float y, float sx, float sy) {
        Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
        Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
        sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, (0f), texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 / 64f / 2f), SpriteEffects.None, 0);
    }
    public void DrawBoxGradientDownSize(Color c, float x, float y, float sx, float sy) {
        Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
        Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
        sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, (0f), texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 / 64f / 2f), SpriteEffects.FlipVertically, 0);
    }
    public void DrawBoxGradientLeftSize(Color c, float x, float y, float sx, float sy) {
        Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
        // sx and sy are swapped before the 90-degree rotation, so sx and sy still describe the
        // final on-screen width and height. The Right variant adds a vertical flip to point the
        // gradient the opposite way.
        Vector2 v2 = Vector2.UnitX * sy + Vector2.UnitY * sx;
        sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, DEGREES_90, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 / 64f / 2f), SpriteEffects.None, 0);
    }
    public void DrawBoxGradientRightSize(Color c, float x, float y, float sx, float sy) {
        Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
        Vector2 v2 = Vector2.UnitX * sy + Vector2.UnitY * sx;
        sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, DEGREES_90, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 / 64f / 2f), SpriteEffects.FlipVertically, 0);
    }
    /// <summary>
    /// Takes two opposite corners, v1 and v2, of the gradient box. Half their difference is both
    /// the offset from v1 to the centre and, divided by 64, the scale. For v1 = (0,0) and v2 =
    /// (256,128), the centre is (128,64) and the scale is (2,1).
    /// </summary>
    public void DrawBoxGradientUpCorners(Color c, Vector2 v1, Vector2 v2, float alpha_mod, float alpha) {
        Vector2 v2_1 = (v2 - v1) / 2f;
        Vector2 v3 = v1 + v2_1;
        c.A = (byte)(alpha * alpha_mod);
        sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v3), null, c, (0f), texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2_1 / 64f), SpriteEffects.None, 0);
    }
    public void DrawBoxGradientDownCorners(Color c, Vector2 v1, Vector2 v2, float alpha_mod, float alpha) {
        Vector2 v2_1 = (v2 - v1) / 2f;
        Vector2 v3 = v1 + v2_1;
        c.A = (byte)(alpha * alpha_mod);
        sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v3), null, c, (0f), texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2_1 / 64f), SpriteEffects.FlipVertically, 0);
    }

        /// <summary>
        /// Draws each live item's back layer with texture_index2 and scale2, in a colour chosen at
        /// random between color4 and color3 on each call.
        /// </summary>
        private void DrawItemsBack() { //uses color 4
            Color c;
            for(int i = 0; i < ItemManager.MAX_ITEMS; i++) {
                if(item_manager.item[i].alive) {
                    c = Color.Lerp(item_manager.item[i].color4, item_manager.item[i].color3, RandomRange(0f, 1f));
                    // Math.Min caps the alpha at 255 before the byte cast, so an item alpha of 1.2
                    // still draws fully opaque instead of wrapping.
                    c.A = (byte)Math.Min(255, item_manager.item[i].alpha * 255f);
                    sprite_batch.Draw(textures[item_manager.item[i].texture_index2], PositionTransform(item_manager.item[i].position), null, c, item_manager.item[i].rotation, texture_centers[item_manager.item[i].texture_index2], ScaleTransform(item_manager.item[i].scale2), SpriteEffects.None, 0);
                }
            }
        }
        /// <summary>
        /// Draws the front layer with texture_index and scale, in a random blend of color and
        /// color2 per call. Alpha is capped the same way as in the back layer.
        /// </summary>
        private void DrawItems() {
            Color c;
            for(int i = 0; i < ItemManager.MAX_ITEMS; i++) {
                if(item_manager.item[i].alive) {
                    c = Color.Lerp(item_manager.item[i].color, item_manager.item[i].color2, RandomRange(0f, 1f));
                    c.A = (byte)Math.Min(255, item_manager.item[i].alpha * 255f);
                    sprite_batch.Draw(textures[item_manager.item[i].texture_index], PositionTransform(item_manager.item[i].position), null, c, item_manager.item[i].rotation, texture_centers[item_manager.item[i].texture_index], ScaleTransform(item_manager.item[i].scale), SpriteEffects.None, 0);
                }
            }
        }

	    /// <summary>
	    /// Sets the origin from the measured string. CENTER uses half the width and height. RIGHT
	    /// uses the full width and half the height, so the text ends at pos. LEFT uses zero width
	    /// and half the height, so the text starts at pos. Any other StringOffset leaves the origin
	    /// at zero, so pos becomes the top-left corner.
	    /// </summary>
	    public void DrawStringLarge(String s, Vector2 pos, float scale, StringOffset so, Color c, float alpha) {
            Vector2 v = Vector2.Zero;
		    switch(so) {
		    case StringOffset.CENTER:
			    v = large_font.MeasureString(s);
			    v *= .5f;
			    break;
		    case StringOffset.RIGHT:
			    v = large_font.MeasureString(s);
			    v.Y *= .5f;
			    break;			
		    case StringOffset.LEFT:
			    v = large_font.MeasureString(s);
			    v.X = 0f;
			    v.Y *= .5f;
			    break;
		    }
            c.A = (byte)(alpha * 255f);
			// The position is used as given, not passed through PositionTransform, and is nudged
			// by 1.5 units on both axes. The font is drawn at half the requested scale.
			sprite_batch.DrawString(large_font, s, pos + Vector2.One * 1.5f, c, 0, v, scale * .5f, SpriteEffects.None, 0);
	    }
        /// <summary>
        /// Uses the same origin rules as DrawStringLarge with small_font, then draws four copies in
        /// c2 offset one unit diagonally as an outline. The copy in c1 at pos comes last so the
        /// text sits on top of its outline.
        /// </summary>
        public void DrawStringSmallOutline(String s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha) {
            Vector2 v = Vector2.Zero;
		    switch(so) {
		    case StringOffset.CENTER:
			    v = small_font.MeasureString(s);
			    v *= .5f;
			    break;
		    case StringOffset.RIGHT:
			    v = small_font.MeasureString(s);
			    v.Y *= .5f;
			    break;			
		    case StringOffset.LEFT:
			    v = small_font.MeasureString(s);
			    v.X = 0f;
			    v.Y *= .5f;
			    break;
		    }
            c1.A = (byte)(alpha * 255f);
            // The outline alpha is cubed, so it fades faster than the text: alpha 0.5 gives 31 for
            // the outline against 127 for the text.
            c2.A = (byte)(alpha * alpha * alpha * 255f);
			sprite_batch.DrawString(small_font, s, pos + Vector2.One * 1, c2, 0, v, scale * .5f, SpriteEffects.None, 0);
			sprite_batch.DrawString(small_font, s, pos - Vector2.UnitX * (1) + Vector2.UnitY * (1), c2, 0, v, scale * .5f, SpriteEffects.None, 0);
			sprite_batch.DrawString(small_font, s, pos + Vector2.UnitX * (1) - Vector2.UnitY * (1), c2, 0, v, scale * .5f, SpriteEffects.None, 0);
			sprite_batch.DrawString(small_font, s, pos - Vector2.One * 1, c2, 0, v, scale * .5f, SpriteEffects.None, 0);
			sprite_batch.DrawString(small_font, s, pos, c1, 0, v, scale * .5f, SpriteEffects.None, 0);
	    }

    }
}
