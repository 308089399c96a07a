/*
 * Draws one frame through a chain of render targets for the menu and for gameplay. Sprites go into
 * refraction_target. RenderNormalMap then draws the normal-map sprites into normal_target and
 * passes refraction_target through refraction_effect into frame_target. UI and fade layers are
 * added on top, base.Draw runs with a bloom preset, and the result is copied to the back buffer.
 * previous_frame and frame_target are swapped at the end of each frame, so the refraction shader
 * always samples the frame presented last. The remaining methods each paint one layer of the scene
 * or its normal map, and they rely on being called inside an open SpriteBatch.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Detonator {
    public partial class BrivoLor : Game {
        //========================================
        public void MenuDraw(GameTime game_time) {
            /*================
            Refraction pass
            ================*/
            graphics.GraphicsDevice.SetRenderTarget(refraction_target);
            
            // Deferred mode submits sprites in call order, so the order of the Draw* calls below
            // is the back-to-front layering of the menu scene. NonPremultiplied blending matches
            // the helpers, which set Color.A without scaling the RGB channels.
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
            
            DrawBGShading();
            DrawParticlesBack();
            DrawUIBack();
            // The title is left out during GS_ENDING, the same state in which DrawNormalMaps
            // leaves out the title normal.
            if(game_state != GameState.GS_ENDING) {
                DrawTitle();
            }

            sprite_batch.End();

            /*===============
            Normal map pass
            ===============*/
            graphics.GraphicsDevice.SetRenderTarget(frame_target);

            // RenderNormalMap binds normal_target itself and then rebinds frame_target before it
            // returns. The SetRenderTarget call above is therefore replaced at once, and the
            // composition batch below draws onto the refracted scene.
            RenderNormalMap();
            
            /*====================
            Final composition
            ====================*/
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            // UI top and the fade fill are drawn after the refraction step, so the normal map does
            // not distort them.
            DrawUITop();
            DrawFadeFill();

            sprite_batch.End();

            /*====================
            Bloom composition
            ====================*/
            bloom.Settings = BloomSettings.PresetSettings[1];
            // The settings are assigned immediately before base.Draw, which in XNA/MonoGame draws
            // the game's registered drawable components for this frame.
            base.Draw(game_time);

            /*====================
            Screen shaders
            ====================*/
            graphics.GraphicsDevice.SetRenderTarget(null);
            // After the swap, previous_frame holds the frame just composed, which is presented
            // below and sampled as Textures[2] by the next frame's RenderNormalMap. frame_target
            // now names the older texture, which the next frame overwrites. This relies on the two
            // fields referring to different targets.
            RenderTarget2D frame = previous_frame; previous_frame = frame_target; frame_target = frame;

            // Opaque blending makes the full-screen copy replace the back buffer contents
            // outright, so the composed frame's alpha has no effect here.
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);

            sprite_batch.Draw(previous_frame, new Rectangle(
                0, 0,
                BrivoLor.VIEWPORT_WIDTH, BrivoLor.VIEWPORT_HEIGHT),
                Color.White);

            sprite_batch.End();

        }
        //========================================
        public void GameplayDraw(GameTime game_time) {
            /*================
            Refraction pass
            ================*/
            graphics.GraphicsDevice.SetRenderTarget(refraction_target);
            
            // Same pipeline as MenuDraw. Here the call order paints background, blockers, borders,
            // particles, items, friendlies, the back UI layer, enemies, projectiles and finally
            // players on top.
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
            
            DrawBGShading();
            DrawBreakableBlockers();
            DrawLaserBlockers();

            // Blockers sit between two border layers, so whatever DrawBorders2 paints lands over
            // the blockers.
            DrawBorders();
            DrawBlockers();
            DrawBorders2();
            
            DrawParticlesBack();
            DrawParticles();

            DrawItemsBack();
            DrawItems();

            DrawFriendlies();

            DrawUIBack();

            // Enemies come after DrawUIBack, so that UI layer stays beneath them.
            DrawEnemies();

            DrawProjectilesBack();
            DrawProjectiles();

            // Each Back call paints the layer beneath the sprite drawn by the call that follows
            // it.
            DrawPlayersBack();
            DrawPlayers();

            sprite_batch.End();

            /*===============
            Normal map pass
            ===============*/
            graphics.GraphicsDevice.SetRenderTarget(frame_target);

            RenderNormalMap();
            
            /*====================
            Final composition
            ====================*/
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            DrawUITop();
            DrawFadeFill();

            sprite_batch.End();

            /*====================
            Bloom composition
            ====================*/
            bloom.Settings = BloomSettings.PresetSettings[1];
            base.Draw(game_time);

            /*====================
            Screen shaders
            ====================*/
            graphics.GraphicsDevice.SetRenderTarget(null);
            // Same swap as in MenuDraw: the frame just finished becomes previous_frame for
            // presenting and for next frame's refraction.
            RenderTarget2D frame = previous_frame; previous_frame = frame_target; frame_target = frame;

            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);

            sprite_batch.Draw(previous_frame, new Rectangle(
                0, 0,
                BrivoLor.VIEWPORT_WIDTH, BrivoLor.VIEWPORT_HEIGHT),
                Color.White);

            sprite_batch.End();
        }
        //========================================
        public void RenderNormalMap() {
            graphics.GraphicsDevice.SetRenderTarget(normal_target);

            // Cleared every frame so normals from the last frame's sprites do not remain. Pixels
            // that no sprite covers stay at zero color and zero alpha.
            graphics.GraphicsDevice.Clear(Color.Transparent);
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            DrawNormalMaps();

            sprite_batch.End();

            graphics.GraphicsDevice.SetRenderTarget(frame_target);

            // Immediate mode sends each Draw to the device at once, so the pass applied and the
            // textures placed in slots 1 and 2 inside the loop are in force for that draw. A
            // Deferred batch would submit only at End, after the loop. Opaque blending makes the
            // refracted image replace frame_target's contents.
            sprite_batch.Begin(SpriteSortMode.Immediate, BlendState.Opaque);

            // One full-screen draw is made per pass. SpriteBatch supplies refraction_target as the
            // sprite texture, while slots 1 and 2 carry the normal map and the last presented
            // frame.
            foreach (EffectPass pass in refraction_effect.CurrentTechnique.Passes) {
                pass.Apply();
                // normal_target is set here only after the device has been pointed at frame_target.
                // A render target's texture cannot be sampled while it is still bound as the target
                // being drawn to.
                // previous_frame is the frame resolved at the end of the last draw. Refraction
                // therefore samples a picture that is one frame old, and on the very first frame it
                // holds whatever the resolve target started with.
                graphics.GraphicsDevice.Textures[1] = normal_target;
                graphics.GraphicsDevice.Textures[2] = previous_frame;

                sprite_batch.Draw(refraction_target,
                    new Rectangle(
                        0, 0,
                        graphics.GraphicsDevice.PresentationParameters.BackBufferWidth,
                        graphics.GraphicsDevice.PresentationParameters.BackBufferHeight),
                        Color.White);
            }

            sprite_batch.End();
        }
        //========================================
        public void DrawNormalMaps() {

            // Only CIRCLE particles add to the normal map, and they keep their own color instead
            // of white. The loop walks every slot up to MAX_PARTICLES and skips slots that are not
            // alive.
            for (int r = 0; r < particle_manager[(int)ParticleType.CIRCLE].MAX_PARTICLES; r++) {
                if (particle_manager[(int)ParticleType.CIRCLE].particle[r].alive) {
                    sprite_batch.Draw(textures[particle_manager[(int)ParticleType.CIRCLE].texture_index],
                        PositionTransform(particle_manager[(int)ParticleType.CIRCLE].particle[r].position),
                        null, particle_manager[(int)ParticleType.CIRCLE].particle[r].color,
                        particle_manager[(int)ParticleType.CIRCLE].particle[r].rotation,
                        texture_centers[particle_manager[(int)ParticleType.CIRCLE].texture_index],
                        ScaleTransform(particle_manager[(int)ParticleType.CIRCLE].particle[r].scale),
                        SpriteEffects.None, 0.0f);
                }
            }

            // c is shared by the loops below. Each one resets it to White before setting alpha, so
            // only opacity varies between these normal sprites.
            Color c;

            //=====--
            for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++) {
                if (friendly_manager.friendly[i].alive) {

                    c = Color.White;
                    // alpha is scaled straight to a byte, for example 0.5 * 255 = 127.5, which
                    // truncates to 127.
                    c.A = (byte)(friendly_manager.friendly[i].alpha * 255.0f);

                    // A shielded friendly shows a plain NORMAL_CIRCLE at half its scale in place
                    // of its own texture_index3 normal.
                    if (friendly_manager.friendly[i].shield) {
                        sprite_batch.Draw(textures[(int)TextureList.NORMAL_CIRCLE],
                            PositionTransform(friendly_manager.friendly[i].position),
                            null, c,
                            friendly_manager.friendly[i].rotation,
                            texture_centers[(int)TextureList.NORMAL_CIRCLE],
                            ScaleTransform(friendly_manager.friendly[i].scale * 0.5f), SpriteEffects.None, 0.0f);
                    } else {
                        sprite_batch.Draw(textures[friendly_manager.friendly[i].texture_index3],
                            PositionTransform(friendly_manager.friendly[i].position),
                            null, c,
                            friendly_manager.friendly[i].rotation,
                            texture_centers[friendly_manager.friendly[i].texture_index3],
                            ScaleTransform(friendly_manager.friendly[i].scale * 1.0f), SpriteEffects.None, 0.0f);
                    }
                }
            }

            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                if (enemy_manager.enemy[i].alive) {
                    c = Color.White;
                    // The 192 factor caps enemy normals at about three quarters opacity: alpha 1
                    // gives 192, alpha 0.5 gives 96.
                    c.A = (byte)(enemy_manager.enemy[i].alpha * 192.0f);

                    sprite_batch.Draw(textures[enemy_manager.enemy[i].texture_index4],
                        PositionTransform(enemy_manager.enemy[i].position),
                        null, c,
                        enemy_manager.enemy[i].rotation,
                        texture_centers[enemy_manager.enemy[i].texture_index4],
                        ScaleTransform(enemy_manager.enemy[i].scale), SpriteEffects.None, 0.0f);
                }
            }

            for(int i = 0; i < player_manager.num_players; i++) {
                if (player_manager.player[i].alive) {

                    // Math.Min holds the value at or below 255 before the byte cast, so a player
                    // alpha above 1 still gives 255.
                    c = Color.White; c.A = (byte)Math.Min(255.0f, player_manager.player[i].alpha * 255.0f);

                    if (player_manager.player[i].phased) {
                        sprite_batch.Draw(textures[(int)TextureList.NORMAL_CIRCLE],
                            PositionTransform(player_manager.player[i].position),
                            null, c,
                            player_manager.player[i].rotation,
                            texture_centers[(int)TextureList.NORMAL_CIRCLE],
                            ScaleTransform(player_manager.player[i].scale), SpriteEffects.None, 0.0f);
                    }
                    else {
                        // Per-player normal textures follow PLAYER_NORMAL one after another in
                        // TextureList, indexed by player slot i.
                        sprite_batch.Draw(textures[(int)TextureList.PLAYER_NORMAL + i],
                            PositionTransform(player_manager.player[i].position),
                            null, c,
                            player_manager.player[i].rotation,
                            texture_centers[(int)TextureList.PLAYER_NORMAL + i],
                            ScaleTransform(player_manager.player[i].scale), SpriteEffects.None, 0.0f);
                    }

                    // The health ring is drawn into the normal map as well. With normal = true its
                    // segments are white NORMAL_CIRCLE sprites at 0.04 scale. The start angle,
                    // TranslateControllerNumber(quad) times DEGREES_90, picks which quarter of the
                    // circle the ring occupies.
                    DrawPlayerRingHealth(player_manager.player[i].position, player_manager.player[i],
                        player_manager.player[i].health,
                        TranslateControllerNumber(player_manager.player[i].quad) * DEGREES_90,
                        (int)TextureList.NORMAL_CIRCLE, true);
                }
            }
            //=====--

            if (game_state != GameState.GS_GAMEPLAY && game_state != GameState.GS_ENDING) {
                // The title normal is drawn only outside GS_GAMEPLAY and GS_ENDING, which matches
                // where MenuDraw paints the title layers.
                DrawTitleNormal();
            }
        }
        //========================================
        public void DrawTitle() {
            // Title sprites sit at SCREEN_CENTER minus an upward offset, without
            // PositionTransform, so they stay fixed on screen while the camera moves. The logo and
            // the RADIAN layers sit 220 units above centre.
            Vector2 position = Vector2.UnitY * 220.0f;

            // bg_pulse_out runs from 0 to 1, so this factor runs from 0.6 to 1.0. DrawBGShading
            // runs earlier in the same batch, so this frame's pulse value is used.
            Color c = Color.Lerp(C_ui_bg1, C_ui_bg2, 0.6f + bg_pulse_out * 0.4f);
            c.A = 192;
            sprite_batch.Draw(textures[(int)TextureList.RADIAN_LOGO1],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.RADIAN_LOGO1],
                0.6f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(C_ui_bg2, C_ui_fg1, bg_pulse_out);
            c.A = 64;
            sprite_batch.Draw(textures[(int)TextureList.RADIAN_TITLE1],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.RADIAN_TITLE1],
                0.8f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(C_ui_fg1, C_ui_fg2, bg_pulse_out);
            c.A = 192;
            sprite_batch.Draw(textures[(int)TextureList.RADIAN_TITLE2],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.RADIAN_TITLE2],
                0.8f, SpriteEffects.None, 0.0f);

            // The TITLE layers sit 130 units above centre. DrawTitleNormal uses the same offset so
            // its normal sprite lines up with them.
            position = Vector2.UnitY * 130.0f;

            c = Color.Lerp(C_ui_bg2, C_ui_fg1, pulse_out);
            sprite_batch.Draw(textures[(int)TextureList.TITLE1],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.TITLE1],
                1.0f, SpriteEffects.None, 0.0f);

            c = Color.Lerp(C_ui_fg1, C_ui_fg2, pulse_out);
            sprite_batch.Draw(textures[(int)TextureList.TITLE2],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.TITLE2],
                1.0f, SpriteEffects.None, 0.0f);

            // With pulse_out at 0 the factor is 1, giving C_ff2. With pulse_out at 1 it is 0.4, so
            // this layer moves opposite to the two above it.
            c = Color.Lerp(C_ff1, C_ff2, 1.0f - pulse_out * 0.6f);
            c.A = 128;
            sprite_batch.Draw(textures[(int)TextureList.TITLE3],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.TITLE3],
                1.0f, SpriteEffects.None, 0.0f);
        }
        //========================================
        public void DrawTitleNormal() {
            
            // This offset must stay equal to the 130 used for the TITLE layers in DrawTitle, or
            // the refraction will not line up with the title.
            Vector2 position = Vector2.UnitY * 130.0f;

            Color c = Color.White;
            c.A = 220;
            sprite_batch.Draw(textures[(int)TextureList.TITLE_NORMAL1],
                SCREEN_CENTER - position, null, c,
                0.0f, texture_centers[(int)TextureList.TITLE_NORMAL1],
                1.0f, SpriteEffects.None, 0.0f);
        }
        //========================================
        public void DrawPlayerRingHealth(Vector2 position, Player player, int health, float rot, int texture_index, bool normal) {

            Vector2 position_offset;

            float angle;
            // The quarter circle DEGREES_90 is split into max_health equal arcs. For max_health 4,
            // each arc is DEGREES_90 / 4.
            float segment_angle = DEGREES_90 / player.max_health;
            Color c;

            // Alpha is taken once from the player and clamped, then shared by every segment.
            byte a = (byte)Math.Min(255.0f, player.alpha * 255.0f);

            // One segment is drawn per remaining health point, filling from rot upward. Health of
            // zero or less draws nothing, and lost health empties the far end of the arc.
            for (int i = 0; i < health; i++) {

                // The normal-map version is plain white. The color version picks a new random
                // blend for each segment every frame, so it flickers.
                if (normal) { c = Color.White; }
                else { c = Color.Lerp(player.color3, player.color, RandomRange(0, 1.0f)); }
                
                c.A = a;

                // Adding half an arc centres each sprite in its arc. For max_health 4 and health
                // 2, the angles are rot + DEGREES_90/8 and rot + 3·DEGREES_90/8.
                angle = (float)i * segment_angle + rot + segment_angle * 0.5f;
                // The 40-unit offset is added before PositionTransform, so the radius is in the
                // same units as player.position. Each sprite is also rotated by its angle so it
                // follows the curve.
                position_offset = AngleToVector(angle) * 40.0f;

                sprite_batch.Draw(textures[texture_index],
                    PositionTransform(position + position_offset),
                    null, c, angle, texture_centers[texture_index],
                    ScaleTransform(normal ? 0.04f : 0.08f), SpriteEffects.None, 0.0f);
            }
        }
        //========================================
        public void DebugDraw() {

            Player player = player_manager.player[0];

            //=====--
            Vector2 draw_pos = Vector2.UnitY * 30.0f + Vector2.UnitX * 5.0f;

            Color background = new Color(150, 0, 250);
        }
        //========================================
        //========================================
        public void DrawBGColors() {
            // Clears whichever render target is bound at the time of the call.
            GraphicsDevice.Clear(C_ui_bg1);
        }
        //========================================
        public void DrawBGShading() {
            // These angles advance by a fixed step per call, not scaled by GameTime, so their
            // speed follows the frame rate. Both draw paths call this once per frame. The modulo
            // keeps each angle below DEGREES_360.
            bg_rot = (bg_rot + 0.0006f) % DEGREES_360;
            bg_rot2 = (bg_rot2 + 0.0015f) % DEGREES_360;

            bg_pulse = (bg_pulse + 0.01f) % DEGREES_360;
            // The sine maps bg_pulse into 0 to 1. DrawTitle also reads this value.
            bg_pulse_out = 0.5f + (float)(Math.Sin(bg_pulse) * 0.5f);

            // The factor runs from 0.55 to 1.0, moving opposite to the gradient layer's 0 to 0.4.
            // Alpha is forced to 255 so the tile forms an opaque base.
            Color c = Color.Lerp(C_ui_bg1, C_ui_bg2, 1.0f - bg_pulse_out * 0.45f);
            c.A = 255;

            // The sprite's scale vector, here 3x on both axes.
            Vector2 scale = Vector2.UnitX * 3.0f + Vector2.UnitY * 3.0f;
            // Parallax: the tile shifts by a quarter of the camera's offset from ARENA_CENTER.
            // With the focus 100 units right of centre, the tile moves 25 left and the gradient
            // (factor 0.5) moves 50 left. SCREEN_CENTER is added directly, so this is screen
            // space.
            Vector2 position = (ARENA_CENTER - camera.focus) * 0.25f;
            // The offset circles at radius 200 with bg_rot2. The gradient subtracts it, so the two
            // layers orbit on opposite sides.
            Vector2 offset = AngleToVector(bg_rot2) * 200.0f;

            sprite_batch.Draw(textures[(int)TextureList.BG_TILE],
                position + offset + SCREEN_CENTER, null, c, bg_rot,
                texture_centers[(int)TextureList.BG_TILE],
                scale, SpriteEffects.None, 0.0f);

            //=====--

            c = Color.Lerp(C_ui_bg1, C_ui_bg2, bg_pulse_out * 0.4f);
            // The gradient is half transparent and turns with -bg_rot, counter to the tile.
            c.A = 128;

            position = (ARENA_CENTER - camera.focus) * 0.5f;
            scale = Vector2.UnitX * 4.5f + Vector2.UnitY * 4.5f;

            sprite_batch.Draw(textures[(int)TextureList.BG_GRADIENT],
                position - offset + SCREEN_CENTER, null, c, -bg_rot,
                texture_centers[(int)TextureList.BG_GRADIENT],
                scale, SpriteEffects.None, 0.0f);
        }
        //========================================
        public void DrawFadeFill() {
            // Nothing is drawn while fade_fill is zero or below. The fill is fixed at screen
            // centre and turns with bg_rot, so it moves along with the background.
            if (fade_fill > 0.0f) {
                fade_rot = (fade_rot + 0.05f) % DEGREES_360;

                //=====--
                Color c = C_ui_bg2;
                // Opacity scales with fade_fill: at 0.5 this layer gets 127 and the tile below
                // gets 64.
                c.A = (byte)(255.0f * fade_fill);
                Vector2 scale = Vector2.UnitX * 2.5f + Vector2.UnitY * 2.5f;

                sprite_batch.Draw(textures[(int)TextureList.BG_GRADIENT],
                    SCREEN_CENTER, null, c, bg_rot,
                    texture_centers[(int)TextureList.BG_GRADIENT],
                    scale, SpriteEffects.None, 0.0f);

                c = C_ui_bg1;
                c.A = (byte)(128.0f * fade_fill);
                scale = Vector2.UnitX * 1.75f + Vector2.UnitY * 1.75f;

                sprite_batch.Draw(textures[(int)TextureList.BG_TILE],
                    SCREEN_CENTER, null, c, -bg_rot,
                    texture_centers[(int)TextureList.BG_TILE],
                    scale, SpriteEffects.None, 0.0f);
            }
        }
        //========================================
        private void DrawPlayersBack() {
            // Outlines have their own loop, called before DrawPlayers, so every player's outline
            // lies beneath every player's fill.
            Vector2 draw_position;

            Color c;

            for (int i = 0; i < player_manager.num_players; i++) {
                if (player_manager.player[i].alive) {
                    draw_position = PositionTransform(player_manager.player[i].position);
                                      
                    // The blend factor is pulse_out times 0.5, so the outline moves at most
                    // halfway toward color3.
                    c = Color.Lerp(player_manager.player[i].color2, player_manager.player[i].color3, 
                        player_manager.player[i].pulse_out * 0.5f);
                    c.A = (byte)Math.Min(255.0f, player_manager.player[i].alpha * 255.0f);

                    //=====--
                    sprite_batch.Draw(textures[(int)TextureList.PLAYER_OUTLINE + i],
                    draw_position, null, c,
                    player_manager.player[i].rotation,
                    texture_centers[(int)TextureList.PLAYER_OUTLINE + i],
                    ScaleTransform(player_manager.player[i].scale), SpriteEffects.None, 0.0f);
                }
            }
        }
        //========================================
        private void DrawPlayers() {
            Vector2 draw_position;

            Color c;

            for (int i = 0; i < player_manager.num_players; i++) {
                if (player_manager.player[i].alive) {
                    draw_position = PositionTransform(player_manager.player[i].position);
                    
                    // The fill uses the full pulse range, from color toward color2.
                    c = Color.Lerp(player_manager.player[i].color, player_manager.player[i].color2, player_manager.player[i].pulse_out);
                    c.A = (byte)Math.Min(255.0f, player_manager.player[i].alpha * 255.0f);
                    //=====--
                    
                    sprite_batch.Draw(textures[(int)TextureList.PLAYER_FILL + i],
                        draw_position, null, c,
                        player_manager.player[i].rotation,
                        texture_centers[(int)TextureList.PLAYER_FILL + i],
                        ScaleTransform(player_manager.player[i].scale), SpriteEffects.None, 0.0f);

                    //=====--
                    if (player_manager.player[i].damage_flash) {

                        // A new random blend each frame makes the glow flicker. c.A is not reset,
                        // so the glow's alpha is the blend of the two colors' alphas, not the
                        // player's alpha.
                        c = Color.Lerp(player_manager.player[i].color, player_manager.player[i].color3,
                            RandomRange(0.0f, 1.0f));

                        sprite_batch.Draw(textures[(int)TextureList.DOT_GLOW],
                            draw_position, null, c,
                        player_manager.player[i].rotation,
                        texture_centers[(int)TextureList.DOT_GLOW],
                        ScaleTransform(player_manager.player[i].scale * 1.8f), SpriteEffects.None, 0.0f);
                    }

                    //=====--
                    if (player_manager.player[i].phased) {
                        
                        // A phased player gets two rings, the outer at 2.75 and the inner at 2.5
                        // times its scale. Each has its own random color per frame, with alpha
                        // taken from the blended colors.
                        c = Color.Lerp(player_manager.player[i].color2, player_manager.player[i].color3,
                            RandomRange(0.0f, 1.0f));

                        sprite_batch.Draw(textures[(int)TextureList.RING_200],
                            draw_position, null, c,
                            player_manager.player[i].rotation,
                            texture_centers[(int)TextureList.RING_200],
                            ScaleTransform(player_manager.player[i].scale * 2.75f), SpriteEffects.None, 0.0f);

                        c = Color.Lerp(player_manager.player[i].color, player_manager.player[i].color2, 
                            RandomRange(0.0f, 1.0f));

                        sprite_batch.Draw(textures[(int)TextureList.RING_200],
                            draw_position, null, c,
                            player_manager.player[i].rotation,
                            texture_centers[(int)TextureList.RING_200],
                            ScaleTransform(player_manager.player[i].scale * 2.5f), SpriteEffects.None, 0.0f);
                    }
                }
            }
        }
        //========================================
        private void DrawFriendlies() {
            Vector2 draw_position;

            Color c;

            // Three separate loops draw all bodies, then all overlays, then all shield rings. Each
            // layer of every friendly therefore lies above the previous layer of all friendlies.
            for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++) {
                if (friendly_manager.friendly[i].alive) {
                    // The blend factor is pulse_out times 0.8, so the body never reaches color2
                    // fully.
                    c = Color.Lerp(friendly_manager.friendly[i].color, friendly_manager.friendly[i].color2,
                        friendly_manager.friendly[i].pulse_out * 0.8f);
                    c.A = (byte)(friendly_manager.friendly[i].alpha * 255.0f);

                    draw_position = PositionTransform(friendly_manager.friendly[i].position);

                    sprite_batch.Draw(textures[friendly_manager.friendly[i].texture_index],
                        draw_position, null, c,
                        friendly_manager.friendly[i].rotation,
                        texture_centers[friendly_manager.friendly[i].texture_index],
                        ScaleTransform(friendly_manager.friendly[i].scale * 1.0f), SpriteEffects.None, 0.0f);
                }
            }

            //========================================
            {
                for(int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++) {
                    if (friendly_manager.friendly[i].alive) {
                        c = Color.Lerp(friendly_manager.friendly[i].color2, friendly_manager.friendly[i].color3,
                            friendly_manager.friendly[i].pulse_out);
                        c.A = (byte)(friendly_manager.friendly[i].alpha * 255.0f);

                        draw_position = PositionTransform(friendly_manager.friendly[i].position);

                        sprite_batch.Draw(textures[friendly_manager.friendly[i].texture_index2],
                            draw_position, null, c,
                            friendly_manager.friendly[i].rotation,
                            texture_centers[friendly_manager.friendly[i].texture_index2],
                            ScaleTransform(friendly_manager.friendly[i].scale * 1.0f), SpriteEffects.None, 0.0f);
                    }
                }

                //=====--
                for(int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++) {
                    if (friendly_manager.friendly[i].alive) {
                        // RandomRange(0.2, 1) keeps the ring at least a fifth of the way toward
                        // color3. The color is computed for every living friendly, but the ring is
                        // drawn only when shield is set.
                        c = Color.Lerp(friendly_manager.friendly[i].color2, friendly_manager.friendly[i].color3,
                            RandomRange(0.2f, 1.0f));
                        c.A = (byte)(friendly_manager.friendly[i].alpha * 255.0f);

                        draw_position = PositionTransform(friendly_manager.friendly[i].position);

                        if (friendly_manager.friendly[i].shield) {
                            sprite_batch.Draw(textures[(int)TextureList.RING_200],
                                draw_position, null, c,
                                friendly_manager.friendly[i].rotation,
                                texture_centers[(int)TextureList.RING_200],
                                ScaleTransform(friendly_manager.friendly[i].scale * 1.35f), SpriteEffects.None, 0.0f);
                        }
                    }
                }
            }

        }
        //========================================
        private void DrawEnemiesBack() {
            Vector2 draw_position;

            Color c;

            // Draws a black gradient circle at 1.25 times scale under each living enemy, faded
            // with the enemy's alpha.
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                if (enemy_manager.enemy[i].alive) {
                    draw_position = PositionTransform(enemy_manager.enemy[i].position);

                    c = C_black;
                    c.A = (byte)(enemy_manager.enemy[i].alpha * 255.0f);

                    sprite_batch.Draw(textures[(int)TextureList.GRADIENT_CIRCLE],
                        draw_position, null, c,
                        enemy_manager.enemy[i].rotation,
                            texture_centers[(int)TextureList.GRADIENT_CIRCLE],
                            ScaleTransform(enemy_manager.enemy[i].scale * 1.25f), SpriteEffects.None, 0.0f);
                }
            }
        }
        //========================================
        private void DrawEnemies() {
            Vector2 draw_position;
            Color c;
            //=====--
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                // Only shielded enemies that are not bosses get this glow. Its opacity is half the
                // enemy's alpha, and its size is scale times shield_draw.
                if (enemy_manager.enemy[i].alive && enemy_manager.enemy[i].shield 
                    && !enemy_manager.enemy[i].boss) {

                    c = Color.Lerp(enemy_manager.enemy[i].color3, enemy_manager.enemy[i].color4,
                            RandomRange(0.0f, 1.0f));
                    c.A = (byte)(enemy_manager.enemy[i].alpha * 128.0f);

                    sprite_batch.Draw(textures[(int)TextureList.DOT_GLOW],
                        PositionTransform(enemy_manager.enemy[i].position),
                        null, c,
                        enemy_manager.enemy[i].rotation,
                            texture_centers[(int)TextureList.DOT_GLOW],
                            ScaleTransform(enemy_manager.enemy[i].scale * enemy_manager.enemy[i].shield_draw),
                            SpriteEffects.None, 0.0f);
                }
            }

            //=====--
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                // Enemy bodies pulse between color and color2.
                if (enemy_manager.enemy[i].alive) {
                    draw_position = PositionTransform(enemy_manager.enemy[i].position);
                                      
                    c = Color.Lerp(enemy_manager.enemy[i].color, enemy_manager.enemy[i].color2, enemy_manager.enemy[i].pulse_out);
                    c.A = (byte)(enemy_manager.enemy[i].alpha * 255.0f);

                    sprite_batch.Draw(textures[enemy_manager.enemy[i].texture_index],
                        draw_position, null, c,
                        enemy_manager.enemy[i].rotation,
                        texture_centers[enemy_manager.enemy[i].texture_index],
                        ScaleTransform(enemy_manager.enemy[i].scale), SpriteEffects.None, 0.0f);
                }
            }

            //=====--
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                if (enemy_manager.enemy[i].alive) {
                    draw_position = PositionTransform(enemy_manager.enemy[i].position);
                                      
                    c = Color.Lerp(enemy_manager.enemy[i].color2, enemy_manager.enemy[i].color3, enemy_manager.enemy[i].pulse_out);
                    // flash blends the pulsed color toward white: 0 leaves it unchanged and 1
                    // gives pure white. Alpha is set afterwards, so flash does not change opacity.
                    c = Color.Lerp(c, Color.White, enemy_manager.enemy[i].flash);
                    c.A = (byte)(enemy_manager.enemy[i].alpha * 255.0f);

                    sprite_batch.Draw(textures[enemy_manager.enemy[i].texture_index2],
                        draw_position, null, c,
                        enemy_manager.enemy[i].rotation,
                        texture_centers[enemy_manager.enemy[i].texture_index2],
                        ScaleTransform(enemy_manager.enemy[i].scale), SpriteEffects.None, 0.0f);
                }
            }

            //=====--
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
                // A texture_index3 of -1 marks an enemy with no third layer, and this check keeps
                // that value from being used as a texture index.
                if (enemy_manager.enemy[i].alive && enemy_manager.enemy[i].texture_index3 > -1) {

                    // Non-boss enemies draw this layer at constant size. The boss branch
                    // multiplies the scale by Health(), so a Health() of 0.5 halves the layer.
                    if (!enemy_manager.enemy[i].boss) {
                        draw_position = PositionTransform(enemy_manager.enemy[i].position);
                                      
                        c = Color.Lerp(enemy_manager.enemy[i].color3, enemy_manager.enemy[i].color4,
                            RandomRange(0.2f, 1.0f));
                        c.A = (byte)(enemy_manager.enemy[i].alpha * 255.0f);

                        sprite_batch.Draw(textures[enemy_manager.enemy[i].texture_index3],
                            draw_position, null, c,
                            enemy_manager.enemy[i].rotation,
                            texture_centers[enemy_manager.enemy[i].texture_index3],
                            ScaleTransform(enemy_manager.enemy[i].scale), SpriteEffects.None, 0.0f);
                    }
                    else {
                        draw_position = PositionTransform(enemy_manager.enemy[i].position);
                                      
                        c = Color.Lerp(enemy_manager.enemy[i].color3, enemy_manager.enemy[i].color4,
                            RandomRange(0.2f, 1.0f));
                        c.A = (byte)(enemy_manager.enemy[i].alpha * 255.0f);

                        sprite_batch.Draw(textures[enemy_manager.enemy[i].texture_index3],
                            draw_position, null, c,
                            enemy_manager.enemy[i].rotation,
                            texture_centers[enemy_manager.enemy[i].texture_index3],
                            ScaleTransform(enemy_manager.enemy[i].scale * enemy_manager.enemy[i].Health()), SpriteEffects.None, 0.0f);
                    }
                }
            }
        }
        //========================================
        private void DrawProjectilesBack() {

            // Only the first num_player_projectiles entries of player_sorter are read. Each holds
            // an index into projectile, so the draw order follows the sorter, not the array, and
            // no alive flag is checked here.
            int index = 0;
            //=====--
            for (int i = 0; i < projectile_manager.num_player_projectiles; i++) {
                index = projectile_manager.player_sorter[i];

                sprite_batch.Draw(textures[projectile_manager.projectile[index].texture_index],
                    PositionTransform(projectile_manager.projectile[index].position),
                    null, projectile_manager.projectile[index].color,
                    projectile_manager.projectile[index].rotation,
                    texture_centers[projectile_manager.projectile[index].texture_index],
                    ScaleTransform(projectile_manager.projectile[index].scale), SpriteEffects.None, 0.0f);
            }

            //=====--
            for (int i = 0; i < projectile_manager.num_player_projectiles; i++) {
                // A second pass over the same sorted list uses texture_index2, color2 and scale2,
                // so every projectile's first layer lies under every projectile's second layer.
                index = projectile_manager.player_sorter[i];

                sprite_batch.Draw(textures[projectile_manager.projectile[index].texture_index2],
                    PositionTransform(projectile_manager.projectile[index].position),
                    null, projectile_manager.projectile[index].color2,
                    projectile_manager.projectile[index].rotation,
                    texture_centers[projectile_manager.projectile[index].texture_index2],
                    ScaleTransform(projectile_manager.projectile[index].scale2), 
                    SpriteEffects.None, 0.0f);
            }
        }
    }
}
