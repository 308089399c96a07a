/*
 * Renders the game's layered 2D scene with one shared SpriteBatch: projectiles, the starfield,
 * particle pools, UI layers, arena borders and grid, pickup items, and text. Most draw methods
 * assume the caller has already begun `sprite_batch`. DrawProjectiles and DrawParticles end and
 * restart it to switch to additive blending, then leave it begun with NonPremultiplied blending
 * for whatever draws next. Most world-space positions and sizes pass through PositionTransform and
 * ScaleTransform before drawing. The box and gradient helpers turn a requested pixel size into a
 * sprite scale by dividing by a fixed texture size. `border_fade` is advanced in DrawBordersBack
 * and then read by DrawBorders, so the back pass should run first in each frame.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using EasyStorage;

namespace Crossfire
{
	public partial class CrossfireGame : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// Draws each enemy projectile in three passes, in `enemy_sorter` order over the first
		/// `num_enemy_projectiles` entries. The first pass draws a dark halo and the main sprite,
		/// the second an additive flare, the third a top overlay. It needs a batch already begun on
		/// entry and leaves a NonPremultiplied batch open. Positions and scales are passed as-is,
		/// without PositionTransform or ScaleTransform.
		/// </summary>
		private void DrawProjectiles() {
			int p_idx = 0;
			for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
				p_idx = projectile_manager.enemy_sorter[i];
				// Burner projectiles get no black backing; every other type gets one drawn 1.75
				// times its own scale, so a dark rim shows around the main sprite.
				if (projectile_manager.projectile[p_idx].type != ProjectileType.ENEMY_BURNER && projectile_manager.projectile[p_idx].type != ProjectileType.ENEMY_BURNER_LIGHT) {
					sprite_batch.Draw(textures[(int)TextureList.PROJ_ENEMY_BACK], projectile_manager.projectile[p_idx].position, null, Color.Black, projectile_manager.projectile[p_idx].rotation, texture_centers[(int)TextureList.PROJ_ENEMY_BACK], projectile_manager.projectile[p_idx].scale * 1.75f, SpriteEffects.None, 0);
				}
			}
			// This runs as a separate loop so that every backing is drawn before any main sprite;
			// otherwise a later projectile's halo could cover an earlier projectile.
			for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
				p_idx = projectile_manager.enemy_sorter[i];
				sprite_batch.Draw(textures[projectile_manager.projectile[p_idx].texture_index], projectile_manager.projectile[p_idx].position, null, projectile_manager.projectile[p_idx].color2, projectile_manager.projectile[p_idx].rotation, texture_centers[projectile_manager.projectile[p_idx].texture_index], projectile_manager.projectile[p_idx].scale, SpriteEffects.None, 0);
			}
			// The batch has to be ended and restarted to change blend state, since a SpriteBatch
			// keeps one state per Begin/End.
			sprite_batch.End();
			sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Additive);
			for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
				p_idx = projectile_manager.enemy_sorter[i];
				if (projectile_manager.projectile[p_idx].type != ProjectileType.ENEMY_BURNER && projectile_manager.projectile[p_idx].type != ProjectileType.ENEMY_BURNER_LIGHT) {
					// Flares use a fixed scale of 0.3 and no rotation whatever the projectile's
					// size, and they skip burners just as the backing pass does.
					sprite_batch.Draw(textures[(int)TextureList.FLARE], projectile_manager.projectile[p_idx].position, null, projectile_manager.projectile[p_idx].color2, 0, texture_centers[(int)TextureList.FLARE], Vector2.One * .3f, SpriteEffects.None, 0);
				}
			}
			sprite_batch.End();
			// Restores NonPremultiplied blending; the caller continues drawing into this open
			// batch.
			sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++) {
				p_idx = projectile_manager.enemy_sorter[i];
				// The overlay uses `texture_index2` with `color`, while the main sprite used
				// `texture_index` with `color2`.
				sprite_batch.Draw(textures[projectile_manager.projectile[p_idx].texture_index2], projectile_manager.projectile[p_idx].position, null, projectile_manager.projectile[p_idx].color, projectile_manager.projectile[p_idx].rotation, texture_centers[projectile_manager.projectile[p_idx].texture_index2], projectile_manager.projectile[p_idx].scale, SpriteEffects.None, 0);
			}
		}

		/// <summary>
		/// Scans every slot of the star pool and draws the live ones. Stars with alpha above 1 are
		/// in their fade-out phase.
		/// </summary>
		private void DrawStarfield() {
			for (int i = 0; i < particle_manager[(int)ParticleType.STAR].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.STAR].particle[i].alive) {
					Color c = particle_manager[(int)ParticleType.STAR].particle[i].color;
					if (particle_manager[(int)ParticleType.STAR].particle[i].alpha > 1) {
						// The 1..2 alpha range is mapped to f in 1..0, then eased with a cubic:
						// alpha 1 gives 255, alpha 1.5 gives f=0.5 and 255*(1-0.125) ≈ 223, and
						// alpha 2 gives 0. Stars stay bright for most of the fade and drop off
						// near its end.
						float f = 2 - particle_manager[(int)ParticleType.STAR].particle[i].alpha;
						c.A = (byte)(255 * (1 - (1 - f) * (1 - f) * (1 - f)));
					}
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.STAR].texture_index], PositionTransform(particle_manager[(int)ParticleType.STAR].particle[i].position), null, c, particle_manager[(int)ParticleType.STAR].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.STAR].texture_index], ScaleTransform(particle_manager[(int)ParticleType.STAR].particle[i].scale), SpriteEffects.None, 0);
				}
			}
		}

		/// <summary>
		/// Draws the back particle pools in a fixed order: dots, both players' fill and outline,
		/// streaks, gradients, then flares. Each later pool is painted over the earlier ones.
		/// </summary>
		private void DrawParticlesBack() {
			for (int i = 0; i < particle_manager[(int)ParticleType.DOT].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.DOT].particle[i].alive) {
					Color c = particle_manager[(int)ParticleType.DOT].particle[i].color;
					// For dots, alpha above 1 means fading. Above 2 the particle is destroyed
					// here, inside the draw pass, so this method changes pool state as well as
					// rendering it.
					if (particle_manager[(int)ParticleType.DOT].particle[i].alpha > 1) {
						if (particle_manager[(int)ParticleType.DOT].particle[i].alpha > 2) {
							particle_manager[(int)ParticleType.DOT].particle[i].Destroy();
							continue;
						}
						else {
							// Linear fade over the 1..2 range: alpha 1.25 gives 255*0.75 ≈ 191.
							c.A = (byte)(255 * (2 - particle_manager[(int)ParticleType.DOT].particle[i].alpha));
						}
					}
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.DOT].texture_index], PositionTransform(particle_manager[(int)ParticleType.DOT].particle[i].position), null, c, particle_manager[(int)ParticleType.DOT].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.DOT].texture_index], ScaleTransform(particle_manager[(int)ParticleType.DOT].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			// The remaining pools are drawn with their stored color unchanged; there is no fade
			// handling like the dot pass has.
			for (int i = 0; i < particle_manager[(int)ParticleType.PLAYER1_FILL].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.PLAYER1_FILL].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.PLAYER1_FILL].texture_index], PositionTransform(particle_manager[(int)ParticleType.PLAYER1_FILL].particle[i].position), null, particle_manager[(int)ParticleType.PLAYER1_FILL].particle[i].color, particle_manager[(int)ParticleType.PLAYER1_FILL].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.PLAYER1_FILL].texture_index], ScaleTransform(particle_manager[(int)ParticleType.PLAYER1_FILL].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			for (int i = 0; i < particle_manager[(int)ParticleType.PLAYER1_OUTLINE].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.PLAYER1_OUTLINE].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.PLAYER1_OUTLINE].texture_index], PositionTransform(particle_manager[(int)ParticleType.PLAYER1_OUTLINE].particle[i].position), null, particle_manager[(int)ParticleType.PLAYER1_OUTLINE].particle[i].color, particle_manager[(int)ParticleType.PLAYER1_OUTLINE].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.PLAYER1_OUTLINE].texture_index], ScaleTransform(particle_manager[(int)ParticleType.PLAYER1_OUTLINE].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			for (int i = 0; i < particle_manager[(int)ParticleType.PLAYER2_FILL].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.PLAYER2_FILL].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.PLAYER2_FILL].texture_index], PositionTransform(particle_manager[(int)ParticleType.PLAYER2_FILL].particle[i].position), null, particle_manager[(int)ParticleType.PLAYER2_FILL].particle[i].color, particle_manager[(int)ParticleType.PLAYER2_FILL].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.PLAYER2_FILL].texture_index], ScaleTransform(particle_manager[(int)ParticleType.PLAYER2_FILL].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			for (int i = 0; i < particle_manager[(int)ParticleType.PLAYER2_OUTLINE].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.PLAYER2_OUTLINE].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.PLAYER2_OUTLINE].texture_index], PositionTransform(particle_manager[(int)ParticleType.PLAYER2_OUTLINE].particle[i].position), null, particle_manager[(int)ParticleType.PLAYER2_OUTLINE].particle[i].color, particle_manager[(int)ParticleType.PLAYER2_OUTLINE].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.PLAYER2_OUTLINE].texture_index], ScaleTransform(particle_manager[(int)ParticleType.PLAYER2_OUTLINE].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			for (int i = 0; i < particle_manager[(int)ParticleType.STREAK].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.STREAK].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.STREAK].texture_index], PositionTransform(particle_manager[(int)ParticleType.STREAK].particle[i].position), null, particle_manager[(int)ParticleType.STREAK].particle[i].color, particle_manager[(int)ParticleType.STREAK].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.STREAK].texture_index], ScaleTransform(particle_manager[(int)ParticleType.STREAK].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			for (int i = 0; i < particle_manager[(int)ParticleType.GRADIENT].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.GRADIENT].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.GRADIENT].texture_index], PositionTransform(particle_manager[(int)ParticleType.GRADIENT].particle[i].position), null, particle_manager[(int)ParticleType.GRADIENT].particle[i].color, particle_manager[(int)ParticleType.GRADIENT].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.GRADIENT].texture_index], ScaleTransform(particle_manager[(int)ParticleType.GRADIENT].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			for (int i = 0; i < particle_manager[(int)ParticleType.FLARE].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.FLARE].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.FLARE].texture_index], PositionTransform(particle_manager[(int)ParticleType.FLARE].particle[i].position), null, particle_manager[(int)ParticleType.FLARE].particle[i].color, particle_manager[(int)ParticleType.FLARE].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.FLARE].texture_index], ScaleTransform(particle_manager[(int)ParticleType.FLARE].particle[i].scale), SpriteEffects.None, 0);
				}
			}
		}

		/// <summary>
		/// Draws sparks twice. The first pass uses the caller's current blend state; the second
		/// uses additive blending so the sparks glow on top of their own base. It requires a begun
		/// batch and ends with a NonPremultiplied batch open.
		/// </summary>
		private void DrawParticles() {
			for (int i = 0; i < particle_manager[(int)ParticleType.SPARK].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.SPARK].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.SPARK].texture_index], PositionTransform(particle_manager[(int)ParticleType.SPARK].particle[i].position), null, particle_manager[(int)ParticleType.SPARK].particle[i].color, particle_manager[(int)ParticleType.SPARK].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.SPARK].texture_index], ScaleTransform(particle_manager[(int)ParticleType.SPARK].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			sprite_batch.End();
			// The second spark pass repeats the same sprites exactly; only the blend state
			// differs.
			sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Additive);
			for (int i = 0; i < particle_manager[(int)ParticleType.SPARK].MAX_PARTICLES; i++) {
				if (particle_manager[(int)ParticleType.SPARK].particle[i].alive) {
					sprite_batch.Draw(textures[particle_manager[(int)ParticleType.SPARK].texture_index], PositionTransform(particle_manager[(int)ParticleType.SPARK].particle[i].position), null, particle_manager[(int)ParticleType.SPARK].particle[i].color, particle_manager[(int)ParticleType.SPARK].particle[i].rotation, texture_centers[particle_manager[(int)ParticleType.SPARK].texture_index], ScaleTransform(particle_manager[(int)ParticleType.SPARK].particle[i].scale), SpriteEffects.None, 0);
				}
			}
			sprite_batch.End();
			sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
		}

		private void DrawUIBack() {
			ui_manager[(int)UILayerTypes.BACK].Draw();
			for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
				if (enemy_manager.enemy[i].alive && enemy_manager.enemy[i].type == EnemyType.MEGABLOCKER) {
					// The tint moves at most halfway from `color` toward `color2`, because
					// `pulse_out` is halved.
					Color c = Color.Lerp(enemy_manager.enemy[i].color, enemy_manager.enemy[i].color2, enemy_manager.enemy[i].pulse_out * .5f);
					// The alpha byte grows with `fire_time`: with fire_time 0.5 and alpha 1 it is
					// 80+80 = 160. DrawBoxGradientUpDown casts this value straight to a byte, so
					// the product must stay within 0..255.
					DrawBoxGradientUpDown(c, enemy_manager.enemy[i].position, 44, 340, (80 + 160 * enemy_manager.enemy[i].fire_time) * enemy_manager.enemy[i].alpha);
					// The edge lines start brighter than the column (140 instead of 80) but rise
					// less with `fire_time`, so both reach 240 at fire_time 1.
					DrawBoxGradientUpDown(c, enemy_manager.enemy[i].position + Vector2.UnitX * 43, 1, 400, (140 + 100 * enemy_manager.enemy[i].fire_time) * enemy_manager.enemy[i].alpha);
					DrawBoxGradientUpDown(c, enemy_manager.enemy[i].position - Vector2.UnitX * 43, 1, 400, (140 + 100 * enemy_manager.enemy[i].fire_time) * enemy_manager.enemy[i].alpha);
				}
			}
		}

		private void DrawUITop() {
			ui_manager[(int)UILayerTypes.FRONT].Draw();
		}

		/// <summary>
		/// Advances `border_fade` by one FRAMETIME step toward 0 or 1 on each call, then draws the
		/// dark top and bottom bands and the receding line grid. DrawBorders reads the updated fade
		/// afterward.
		/// </summary>
		private void DrawBordersBack() {
			if (border_fade_out) {
				// The fade is clamped to [0,1], so repeated calls after it reaches its end leave
				// it unchanged.
				border_fade = Math.Max(0.0f, border_fade - FRAMETIME);
			}
			else {
				border_fade = Math.Min(border_fade + FRAMETIME, 1.0f);
			}
			// background gray tones
			Color c = C_ui_backdrop0;
			c.A = (byte)(255 * border_fade);
			// The bands are 100.5 pixels tall and centred at y=-5 and y=725, so each reaches about
			// 45 pixels into the 720-high screen.
			DrawBox(c, ARENA_CENTER.X, -5, 1280, 100 + 0.5f);
			DrawBox(c, ARENA_CENTER.X, 725, 1280, 100 + 0.5f);
			// background grid
			c = Color.Lerp(C_ui_highlight1, C_black, 0.5f);
			// `grid_offset` grows by a shrinking step, (21-i)*0.5 times the fade. At full fade the
			// lines sit 10.5, 20.5, 30 ... pixels in, ending 115 pixels in after 20 lines, and
			// bunch closer together toward the arena middle. At fade 0 they all collapse onto the
			// border edge.
			float grid_offset = 0.0f;
			for (int i = 0; i < 20; i++) {
				// Each of the 20 lines takes its own alpha from `grid_alpha`, which therefore
				// needs at least 20 entries.
				c.A = grid_alpha[i];
				if (border_fade < 1) {
					// Below full fade, the per-line alpha is scaled down as well, so the grid
					// fades and slides in together.
					c.A = (byte)(border_fade * c.A);
				}
				grid_offset += (21 - i) * 0.5f * border_fade;
				// bottom half
				DrawBox(c, ARENA_CENTER.X, ARENA_BOTTOM - grid_offset, 1280 + EDGE, 2);
				// top half
				DrawBox(c, ARENA_CENTER.X, 45 + grid_offset, 1280 + EDGE, 2);
			}
		}

		/// <summary>
		/// Draws the front border frame, which is revealed by `border_fade`. Gradient bands cover
		/// the top and bottom margins, side gradients and side lines slide in from off-screen, and
		/// double highlight lines mark the arena top and bottom. A centre crosshair appears only as
		/// the borders fade out.
		/// </summary>
		private void DrawBorders() {
			Color c = C_ui_backdrop2;
			// The top band spans y -10..45 and the bottom band spans ARENA_BOTTOM..720+EDGE, each
			// at alpha 60 times the fade. The top uses the vertically flipped variant, so the two
			// gradients face opposite ways.
			DrawBoxGradientDownCorners(c, Vector2.UnitX * -EDGE + Vector2.UnitY * -10, Vector2.UnitX * (1280 + EDGE) + Vector2.UnitY * 45, 60, border_fade);
			DrawBoxGradientUpCorners(c, Vector2.UnitX * -EDGE + Vector2.UnitY * ARENA_BOTTOM, Vector2.UnitX * (1280 + EDGE) + Vector2.UnitY * (720 + EDGE), 60, border_fade);
			// `buffer` slides the side elements. At fade 0 the left gradient is centred at
			// -PLAYER_SIDE_BUFFER/2, fully off-screen; at fade 1 it is centred at
			// +PLAYER_SIDE_BUFFER/2, fully on-screen. The right side mirrors this from 1280.
			float buffer = Player.PLAYER_SIDE_BUFFER * border_fade;
			// The side gradients keep a fixed alpha of 64; their movement, not their opacity,
			// shows the fade.
			c.A = 64;
			DrawBoxGradientLeftSize(c, (0 - Player.PLAYER_SIDE_BUFFER * 0.5f) + buffer, ARENA_CENTER.Y, Player.PLAYER_SIDE_BUFFER, ARENA_HEIGHT);
			DrawBoxGradientRightSize(c, (1280 + Player.PLAYER_SIDE_BUFFER * 0.5f) - buffer, ARENA_CENTER.Y, Player.PLAYER_SIDE_BUFFER, ARENA_HEIGHT);
			c.A = 92;
			DrawBox(c, 0 + buffer, ARENA_CENTER.Y, 2, ARENA_HEIGHT);
			DrawBox(c, 1280 - buffer, ARENA_CENTER.Y, 2, ARENA_HEIGHT);
			c = C_ui_highlight1;
			c.A = (byte)(255 * border_fade);
			// The highlight lines at 45 and 38 form a double line at the top; ARENA_BOTTOM and 682
			// form the one at the bottom.
			DrawBox(c, ARENA_CENTER.X, 45, 1280 + EDGE, 2);
			DrawBox(c, ARENA_CENTER.X, 38, 1280 + EDGE, 2);
			DrawBox(c, ARENA_CENTER.X, ARENA_BOTTOM, 1280 + EDGE, 2);
			DrawBox(c, ARENA_CENTER.X, 682, 1280 + EDGE, 2);
			c = C_ui_backdrop2;
			// The crosshair's alpha runs opposite to the borders: 112 when the fade is 0, and
			// invisible when it is 1.
			c.A = (byte)((1 - border_fade) * 112);
			sprite_batch.Draw(textures[(int)TextureList.CROSSHAIR], ARENA_CENTER + Vector2.UnitX * 1, null, c, 0, texture_centers[(int)TextureList.CROSSHAIR], .6666667f, SpriteEffects.None, 0);
		}

		/// <summary>
		/// Draws GRADIENT_BOX2 centred at `v1`, scaled by size/64, with `alpha_mod` used directly
		/// as the alpha byte. Unlike the other box helpers, it does not apply PositionTransform or
		/// ScaleTransform.
		/// </summary>
		public void DrawBoxGradientUpDown(Color c, Vector2 v1, float sx, float sy, float alpha_mod) {
			Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
			Vector2 v3 = v1;
			c.A = (byte)alpha_mod;
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX2], v3, null, c, 0, texture_centers[(int)TextureList.GRADIENT_BOX2], v2 * .015625f, SpriteEffects.None, 0);
		}

		/// <summary>
		/// Draws a solid BOX of w by h pixels centred at (x, y), scaling by size/128; for example,
		/// width 1280 gives an x scale of 10.
		/// </summary>
		private void DrawBox(Color c, float x, float y, float w, float h) {
			sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(Vector2.UnitX * x + Vector2.UnitY * y), null, c, 0, texture_centers[(int)TextureList.BOX], ScaleTransform(Vector2.UnitX * (w / 128) + Vector2.UnitY * (h / 128)), SpriteEffects.None, 0);
		}

		/// <summary>
		/// Like DrawBox but takes a vector position, scales by size/64, and sets alpha to `alpha`
		/// times `alpha_mod`; for example, 0.5 times 255 gives 127.
		/// </summary>
		public void DrawBoxSize(Color c, Vector2 v1, float sx, float sy, float alpha_mod, float alpha) {
			Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
			c.A = (byte)(alpha * alpha_mod);
			sprite_batch.Draw(textures[(int)TextureList.BOX], PositionTransform(v1), null, c, 0, texture_centers[(int)TextureList.BOX], ScaleTransform(v2 * .015625f), SpriteEffects.None, 0);
		}

		/// <summary>
		/// Draws GRADIENT_BOX1 unflipped, centred at (x, y), at size/128. The Down variant below
		/// differs only by flipping vertically, which reverses the gradient's direction.
		/// </summary>
		public void DrawBoxGradientUpSize(Color c, float x, float y, float sx, float sy) {
			Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
			Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, 0, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 * .0078125f), SpriteEffects.None, 0);
		}

		public void DrawBoxGradientDownSize(Color c, float x, float y, float sx, float sy) {
			Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
			Vector2 v2 = Vector2.UnitX * sx + Vector2.UnitY * sy;
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, 0, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 * .0078125f), SpriteEffects.FlipVertically, 0);
		}

		/// <summary>
		/// The sprite is rotated 90 degrees, so `sx` and `sy` are swapped in the scale; this keeps
		/// the on-screen width `sx` and height `sy`. The Right variant adds a vertical flip so that
		/// its gradient runs the opposite way.
		/// </summary>
		public void DrawBoxGradientLeftSize(Color c, float x, float y, float sx, float sy) {
			Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
			Vector2 v2 = Vector2.UnitX * sy + Vector2.UnitY * sx;
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, DEGREES_90, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 * .0078125f), SpriteEffects.None, 0);
		}

		public void DrawBoxGradientRightSize(Color c, float x, float y, float sx, float sy) {
			Vector2 v1 = Vector2.UnitX * x + Vector2.UnitY * y;
			Vector2 v2 = Vector2.UnitX * sy + Vector2.UnitY * sx;
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v1), null, c, DEGREES_90, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v2 * .0078125f), SpriteEffects.FlipVertically, 0);
		}

		/// <summary>
		/// Takes two opposite corners instead of a centre and size. The centre is their midpoint,
		/// and half the extent times 1/64 equals the full extent over 128, matching the Size
		/// variants. For example, the top band from DrawBorders spans y -10..45, so it is centred
		/// at 17.5 with a half-height of 27.5.
		/// </summary>
		public void DrawBoxGradientUpCorners(Color c, Vector2 v1, Vector2 v2, float alpha_mod, float alpha) {
			Vector2 v3 = (v2 - v1) / 2;
			Vector2 v4 = v1 + v3;
			// The alpha byte is `alpha` times `alpha_mod`: DrawBorders passes 60 and the fade, so
			// the bands reach at most 60.
			c.A = (byte)(alpha * alpha_mod);
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v4), null, c, 0, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v3 * .015625f), SpriteEffects.None, 0);
		}

		public void DrawBoxGradientDownCorners(Color c, Vector2 v1, Vector2 v2, float alpha_mod, float alpha) {
			Vector2 v3 = (v2 - v1) / 2;
			Vector2 v4 = v1 + v3;
			c.A = (byte)(alpha * alpha_mod);
			sprite_batch.Draw(textures[(int)TextureList.GRADIENT_BOX1], PositionTransform(v4), null, c, 0, texture_centers[(int)TextureList.GRADIENT_BOX1], ScaleTransform(v3 * .015625f), SpriteEffects.FlipVertically, 0);
		}

		/// <summary>
		/// Draws the base sprite of each live item, scanning all MAX_ITEMS slots. Alpha above 1 is
		/// capped at 255.
		/// </summary>
		private void DrawItemsBack() {
			for (int i = 0; i < ItemManager.MAX_ITEMS; i++) {
				if (item_manager.item[i].alive) {
					Color c = item_manager.item[i].color;
					c.A = (byte)Math.Min(255, item_manager.item[i].alpha * 255);
					sprite_batch.Draw(textures[item_manager.item[i].texture_index], PositionTransform(item_manager.item[i].position), null, c, item_manager.item[i].rotation, texture_centers[item_manager.item[i].texture_index], ScaleTransform(item_manager.item[i].scale), SpriteEffects.None, 0);
				}
			}
		}

		/// <summary>
		/// Draws the top sprite of each live item (`texture_index2`). Its colour pulses between
		/// `color2` and `color3` according to `pulse_out`.
		/// </summary>
		private void DrawItems() {
			for (int i = 0; i < ItemManager.MAX_ITEMS; i++) {
				if (item_manager.item[i].alive) {
					Color c;
					// Items whose type equals NUM_ITEM_TYPES are excluded from the pulse and keep
					// a flat `color2`.
					if (item_manager.item[i].type != ItemType.NUM_ITEM_TYPES) {
						c = Color.Lerp(item_manager.item[i].color2, item_manager.item[i].color3, item_manager.item[i].pulse_out);
					}
					else {
						c = item_manager.item[i].color2;
					}
					c.A = (byte)Math.Min(255, item_manager.item[i].alpha * 255);
					sprite_batch.Draw(textures[item_manager.item[i].texture_index2], PositionTransform(item_manager.item[i].position), null, c, item_manager.item[i].rotation, texture_centers[item_manager.item[i].texture_index2], ScaleTransform(item_manager.item[i].scale), SpriteEffects.None, 0);
				}
			}
		}

		/// <summary>
		/// Draws large text at half of `scale`, shifted 1.5 pixels on both axes. The origin comes
		/// from the measured string: CENTER anchors the middle, RIGHT anchors the right edge at
		/// half height, and LEFT anchors the left edge at half height. Any other value leaves the
		/// origin at the top-left.
		/// </summary>
		public void DrawStringLarge(string s, Vector2 pos, float scale, StringOffset so, Color c, float alpha) {
			Vector2 center = Vector2.Zero;
			switch (so) {
				case StringOffset.CENTER:
					center = large_font.MeasureString(s);
					center *= 0.5f;
					break;
				case StringOffset.RIGHT:
					center = large_font.MeasureString(s);
					center.Y = center.Y * 0.5f;
					break;
				case StringOffset.LEFT:
					center = large_font.MeasureString(s);
					center.X = 0;
					center.Y = center.Y * 0.5f;
					break;
			}
			c.A = (byte)(alpha * 255);
			sprite_batch.DrawString(large_font, s, pos + Vector2.One * 1.5f, c, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
		}

		/// <summary>
		/// Draws small text with a four-copy outline at diagonal one-pixel offsets in `c2`, then
		/// the fill in `c1` on top. The alignment rules are the same as in DrawStringLarge.
		/// </summary>
		public void DrawStringSmallOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha) {
			Vector2 center = Vector2.Zero;
			switch (so) {
				case StringOffset.CENTER:
					center = small_font.MeasureString(s);
					center *= 0.5f;
					break;
				case StringOffset.RIGHT:
					center = small_font.MeasureString(s);
					center.Y = center.Y * 0.5f;
					break;
				case StringOffset.LEFT:
					center = small_font.MeasureString(s);
					center.X = 0;
					center.Y = center.Y * 0.5f;
					break;
			}
			c1.A = (byte)(alpha * 255);
			// The outline's alpha is cubed so it fades out faster than the fill: alpha 0.5 gives a
			// fill of 127 but an outline of only 31.
			c2.A = (byte)(alpha * alpha * alpha * 255);
			sprite_batch.DrawString(small_font, s, pos + Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(small_font, s, pos - Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(small_font, s, pos + Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(small_font, s, pos - Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(small_font, s, pos, c1, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
		}

		/// <summary>
		/// Large-font version of the outlined text, with the same anchoring, offsets, cubed outline
		/// alpha, and half-scale drawing.
		/// </summary>
		public void DrawStringLargeOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha) {
			Vector2 center = Vector2.Zero;
			switch (so) {
				case StringOffset.CENTER:
					center = large_font.MeasureString(s);
					center *= 0.5f;
					break;
				case StringOffset.RIGHT:
					center = large_font.MeasureString(s);
					center.Y = center.Y * 0.5f;
					break;
				case StringOffset.LEFT:
					center = large_font.MeasureString(s);
					center.X = 0;
					center.Y = center.Y * 0.5f;
					break;
			}
			c1.A = (byte)(alpha * 255);
			c2.A = (byte)(alpha * alpha * alpha * 255);
			sprite_batch.DrawString(large_font, s, pos + Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(large_font, s, pos - Vector2.UnitX * 1.0f + Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(large_font, s, pos + Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(large_font, s, pos - Vector2.UnitX * 1.0f - Vector2.UnitY * 1.0f, c2, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
			sprite_batch.DrawString(large_font, s, pos, c1, 0, center, scale * .5f, SpriteEffects.None, 0.0f);
		}
	}
}
