/*
 * Drives the per-frame look of the game: wave-type tests, the background palette and starfield,
 * short UI popups, and the render pipeline. Draw picks MenuDraw or GameplayDraw by game state.
 * Both draw the back layers into refraction_target, then call RenderNormalMap. That method draws
 * normal maps into normal_target and runs refraction_target through refraction_effect into
 * frame_target, sampling previous_frame. The front layers then go onto frame_target, bloom
 * settings are chosen, base.Draw runs, and frame_target and previous_frame swap before the result
 * is copied to the screen. Draw then reads the stopwatch and sets running_slow.
 */
using System;
using System.Collections.Generic;
using EasyStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Crossfire
{
	public partial class CrossfireGame : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// Puts two popups on the front layer, 160 and 80 units above screen center, living 2.5 s
		/// and 3 s. A negative index from CreateUIElement means no element was made, so death_timer
		/// is only set on a valid index.
		/// </summary>
		public void ShowExtraLifePopup()
		{
			int popup_index = this.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - (Vector2.UnitY * 160f), UIManager.SORT_MEDIUM1, UIElementType.PAUSE_POPUP, "EXTRA LIFE!");
			if (popup_index > -1)
			{
				this.ui_manager[(int)UILayerTypes.FRONT].ui_element[popup_index].death_timer = 2.5f;
			}
			// The second line shows the next extra-life threshold from GetNextExtraLifeScore,
			// formatted by ConvertToScore.
			string s = "NEXT - " + this.ConvertToScore(this.GetNextExtraLifeScore());
			popup_index = this.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - (Vector2.UnitY * 80f), UIManager.SORT_MEDIUM1, UIElementType.PAUSE_POPUP, s);
			if (popup_index > -1)
			{
				this.ui_manager[(int)UILayerTypes.FRONT].ui_element[popup_index].death_timer = 3f;
			}
		}

		public bool PressedSkip()
		{
			// Only a ButtonB value of exactly 1 counts; other values of the field are ignored.
			if (this.input.Controllers[0].ButtonB == 1)
			{
				return true;
			}
			// Controller 1 is checked only in a two-player game, so its B button does nothing in
			// single player.
			return this.player_manager.num_players == 2 && this.input.Controllers[1].ButtonB == 1;
		}

		public bool BonusWave()
		{
			// Outside score attack, every tenth wave is a bonus wave unless it is also red.
			// Multiples of 20 are red, so the bonus waves are 10, 30, 50, 70 and so on.
			return !this.ScoreAttack() && this.wave_num % 10 == 0 && !this.RedWave();
		}

		public bool StoryWave()
		{
			// In score attack only wave 61 without turbo is a story wave. Otherwise waves 1, 21,
			// 41, ... are story waves.
			if (this.ScoreAttack())
			{
				return this.wave_num == 61 && !this.turbo_mode;
			}
			return this.wave_num % 20 == 1;
		}

		/// <summary>
		/// Same rules as the parameterless overload, applied to any wave number. Keep the two in
		/// step.
		/// </summary>
		public bool StoryWave(int wave)
		{
			if (this.ScoreAttack())
			{
				return wave == 61 && !this.turbo_mode;
			}
			return wave % 20 == 1;
		}

		public bool ScoreAttack()
		{
			return this.score_attack;
		}

		public bool UpgradeWave(int wave)
		{
			// score_attack is checked before turbo_mode, so turbo has no effect here in score
			// attack. That mode gives waves 1, 11, 21, ...; normal play gives every odd wave;
			// turbo gives waves 1, 6, 11, ...
			if (this.score_attack)
			{
				return wave % 10 == 1;
			}
			if (!this.turbo_mode)
			{
				return wave % 2 == 1;
			}
			return wave % 5 == 1;
		}

		public bool FinalWave()
		{
			// In score attack the final wave is 90, and only with turbo on; otherwise it is 60.
			// RedWave returns true for both, so the final wave is always also a red wave.
			if (this.ScoreAttack())
			{
				return this.wave_num == 90 && this.turbo_mode;
			}
			return this.wave_num == 60;
		}

		public bool RedWave()
		{
			if (this.ScoreAttack())
			{
				return this.wave_num == 90 && this.turbo_mode;
			}
			// Outside score attack, waves 20, 40, 60 and so on are red. BonusWave excludes them,
			// and StarfieldUpdate gives them their own star colors and speed.
			return this.wave_num % 20 == 0;
		}

		public void FlashScore()
		{
			// A negative ui_score means no score element exists. Setting anim_state to 1 restarts
			// its flash animation.
			if (this.ui_score > -1)
			{
				this.ui_manager[(int)UILayerTypes.FRONT].ui_element[this.ui_score].anim_state = 1f;
			}
		}

		public void FlashWave()
		{
			if (this.ui_wave > -1)
			{
				this.ui_manager[(int)UILayerTypes.FRONT].ui_element[this.ui_wave].anim_state = 1f;
			}
		}

		public void DropOrb()
		{
			// Vertical spawn range is ARENA_CENTER.Y - 50 to ARENA_CENTER.Y + BORDERS_THICK. The
			// horizontal range widens with state_timer; at 0.5 it is ARENA_CENTER.X ± 150.
			Vector2 position = (Vector2.UnitY * (ARENA_CENTER.Y + this.RandomRange(-50f, BORDERS_THICK))) + (Vector2.UnitX * (ARENA_CENTER.X + this.RandomRange(this.state_timer * -300f, this.state_timer * 300f)));
			int orb_index = this.item_manager.CreateItem(position, ItemType.ORB, -1, -1);
			if (orb_index > -1)
			{
				// The new orb's flipped flag is toggled from whatever CreateItem set.
				this.item_manager.item[orb_index].flipped = !this.item_manager.item[orb_index].flipped;
			}
		}

		public void BackgroundUpdate()
		{
			// Outside gameplay the theme stays at the last one chosen.
			int theme = this.old_color;
			if (this.game_state == GameState.GS_GAMEPLAY)
			{
				if (this.ScoreAttack())
				{
					// Score attack cycles three palettes every ten waves: waves 1–10 give 0, 11–20
					// give 1, 21–30 give 2, and 31 wraps back to 0.
					theme = (this.wave_num - 1) / 10 % 3;
				}
				else
				{
					// Normal play changes palette every 20 waves: 1–20 give 0, 21–40 give 1, 41–60
					// give 2. A theme outside 0–2 matches no case and keeps the current colors.
					theme = (this.wave_num - 1) / 20;
				}
			}
			// A palette change sets the bloom brightness overload to 1. The clamp below then
			// lowers it by 0.01 per call, so it fades out over 100 updates.
			if (this.old_color != theme)
			{
				this.bloom.brightness_overload = 1f;
			}
			this.old_color = theme;
			// Copies the chosen set of palette colors into the working colors the draw code reads.
			switch (theme)
			{
			case 0:
				this.C_ui_backdrop0 = this.C_ui_backdrop0_0;
				this.C_ui_backdrop1 = this.C_ui_backdrop1_0;
				this.C_ui_backdrop2 = this.C_ui_backdrop2_0;
				this.C_ui_outline1 = this.C_ui_outline1_0;
				this.C_ui_outline2 = this.C_ui_outline2_0;
				this.C_ui_highlight1 = this.C_ui_highlight1_0;
				this.C_ui_highlight2 = this.C_ui_highlight2_0;
				this.C_stars1 = this.C_stars1_0;
				this.C_stars2 = this.C_stars2_0;
				break;
			case 1:
				this.C_ui_backdrop0 = this.C_ui_backdrop0_1;
				this.C_ui_backdrop1 = this.C_ui_backdrop1_1;
				this.C_ui_backdrop2 = this.C_ui_backdrop2_1;
				this.C_ui_outline1 = this.C_ui_outline1_1;
				this.C_ui_outline2 = this.C_ui_outline2_1;
				this.C_ui_highlight1 = this.C_ui_highlight1_1;
				this.C_ui_highlight2 = this.C_ui_highlight2_1;
				this.C_stars1 = this.C_stars1_1;
				this.C_stars2 = this.C_stars2_1;
				break;
			case 2:
				this.C_ui_backdrop0 = this.C_ui_backdrop0_2;
				this.C_ui_backdrop1 = this.C_ui_backdrop1_2;
				this.C_ui_backdrop2 = this.C_ui_backdrop2_2;
				this.C_ui_outline1 = this.C_ui_outline1_2;
				this.C_ui_outline2 = this.C_ui_outline2_2;
				this.C_ui_highlight1 = this.C_ui_highlight1_2;
				this.C_ui_highlight2 = this.C_ui_highlight2_2;
				this.C_stars1 = this.C_stars1_2;
				this.C_stars2 = this.C_stars2_2;
				break;
			}
			this.bloom.brightness_overload = Math.Max(0f, Math.Min(1f, this.bloom.brightness_overload - 0.01f));
			// While paused, the starfield and the pulse freeze. The overload fade above still
			// runs.
			if (!this.paused)
			{
				this.StarfieldUpdate();
				// pulse steps 0.05 per call and wraps at DEGREES_360. pulse_out = 0.5 +
				// 0.5·sin(pulse) always lies between 0 and 1.
				this.pulse = (this.pulse + 0.05f) % DEGREES_360;
				this.pulse_out = 0.5f + (0.5f * (float)Math.Sin((double)this.pulse));
			}
		}

		public void StarfieldUpdate()
		{
			// Red waves push star_accel up 0.02 per call to a cap of 5 and use the colors set by
			// SetFinalWaveStars. The early return skips the decay below, so the speed holds.
			if (this.RedWave())
			{
				this.star_accel = Math.Min(5f, this.star_accel + 0.02f);
				this.particle_manager[(int)ParticleType.STAR].CreateStarStreaksRight(5, this.star_speed_min * this.star_accel, this.star_speed_max * this.star_accel, this.C_final1, this.C_final2, 0.5f, 0.7f, 0.35f, 0.01f, 0.05f);
				return;
			}
			if (this.BonusWave())
			{
				// Bonus waves ramp up to 3, e.g. from 1 to 3 in 100 calls. Other waves ease back
				// down to 1 at the same rate.
				this.star_accel = Math.Min(3f, this.star_accel + 0.02f);
			}
			else
			{
				this.star_accel = Math.Max(1f, this.star_accel - 0.02f);
			}
			// Both stream speeds scale by star_accel, and each call emits five streaks in the
			// current palette's star colors.
			this.particle_manager[(int)ParticleType.STAR].CreateStarStreaksRight(5, this.star_speed_min * this.star_accel, this.star_speed_max * this.star_accel, this.C_stars1, this.C_stars2, 0.5f, 0.7f, 0.35f, 0.01f, 0.05f);
		}

		/// <summary>
		/// Sets the streak colors StarfieldUpdate uses on red waves. Before they are set, red waves
		/// use the fields' existing values.
		/// </summary>
		public void SetFinalWaveStars(Color c1, Color c2)
		{
			this.C_final1 = c1;
			this.C_final2 = c2;
		}

		public void MaybeBuyGame(int controller)
		{
			// A profile that can buy goes straight to the marketplace and gets no popup.
			if (PlayerIndexExtensions.CanBuyGame((PlayerIndex)controller))
			{
				Guide.ShowMarketplace((PlayerIndex)controller);
				return;
			}
			// Any existing small popup is destroyed first so repeat presses don't stack messages.
			// The popup sits 120 above center during gameplay and 60 above elsewhere.
			this.ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
			Vector2 position = SCREEN_CENTER - (Vector2.UnitY * ((this.game_state == GameState.GS_GAMEPLAY) ? 120f : 60f));
			int popup_index = this.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "PROFILE CANNOT BUY GAMES");
			if (popup_index > -1)
			{
				this.ui_manager[(int)UILayerTypes.FRONT].ui_element[popup_index].death_timer = 2.5f;
			}
		}

		protected override void Draw(GameTime gameTime)
		{
			// States not listed draw nothing but still reach the frame timing below.
			switch (this.game_state)
			{
			case GameState.GS_START:
			case GameState.GS_CONTROL:
			case GameState.GS_DIFFICULTY:
			case GameState.GS_MAIN_MENU:
			case GameState.GS_WAVE_SELECT:
			case GameState.GS_ENDING:
			case GameState.GS_SCORES:
				this.MenuDraw(gameTime);
				break;
			case GameState.GS_GAMEPLAY:
			case GameState.GS_HELP:
				this.GameplayDraw(gameTime);
				break;
			}
			this.watch.Stop();
			this.timer1 = this.watch.ElapsedMilliseconds;
			// timer2 jumps straight to any larger sample and decays toward smaller ones with a 5%
			// blend. For example, timer2 = 20 and timer1 = 10 give 19.5.
			this.timer2 = ((this.timer1 > this.timer2) ? this.timer1 : ((this.timer1 * 0.05f) + (this.timer2 * 0.95f)));
			// Above 15.9 ms the smoothed time sets running_slow, and it clears only once the decay
			// brings it back under.
			if (this.timer2 > 15.9f)
			{
				this.running_slow = true;
				return;
			}
			this.running_slow = false;
		}
		
		public void MenuDraw(GameTime game_time)
		{
			// The background and borders go into refraction_target so they pass through the
			// refraction effect, not straight onto the frame.
			this.graphics.GraphicsDevice.SetRenderTarget(this.refraction_target);
			this.DrawBGColors();
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			this.DrawBordersBack();
			this.DrawBorders();
			this.DrawStarfield();
			this.sprite_batch.End();
			// RenderNormalMap switches targets itself and finishes back on frame_target, so the UI
			// drawn next lands over the refracted background.
			this.graphics.GraphicsDevice.SetRenderTarget(this.frame_target);
			this.RenderNormalMap();
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			this.DrawUIBack();
			this.DrawUITop();
			this.sprite_batch.End();
			// Bloom preset 1 is selected just before base.Draw, which runs after the scene is on
			// frame_target.
			this.bloom.Settings = BloomSettings.PresetSettings[1];
			base.Draw(game_time);
			this.graphics.GraphicsDevice.SetRenderTarget(null);
			// The finished frame becomes previous_frame, and last frame's target is drawn into next.
			RenderTarget2D frame = this.previous_frame; this.previous_frame = this.frame_target; this.frame_target = frame;
			// previous_frame now holds the frame just finished and covers the whole viewport, so
			// an opaque copy to the back buffer is enough.
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);
			this.sprite_batch.Draw(this.previous_frame, new Rectangle(0, 0, VIEWPORT_WIDTH, VIEWPORT_HEIGHT), Color.White);
			this.sprite_batch.End();
		}
		
		public void GameplayDraw(GameTime game_time)
		{
			// Everything behind the players, including items and the back passes of enemies,
			// projectiles and players, goes into refraction_target. It reaches the screen only
			// through the refraction effect.
			this.graphics.GraphicsDevice.SetRenderTarget(this.refraction_target);
			this.DrawBGColors();
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			this.DrawBordersBack();
			this.DrawBorders();
			this.DrawStarfield();
			this.DrawUIBack();
			this.DrawParticlesBack();
			this.DrawItemsBack();
			this.DrawItems();
			this.DrawEnemiesBack();
			this.DrawProjectilesBack();
			this.DrawPlayersBack();
			this.sprite_batch.End();
			// Layers drawn after RenderNormalMap sit on top of the refracted image and are not
			// processed by the shader.
			this.graphics.GraphicsDevice.SetRenderTarget(this.frame_target);
			this.RenderNormalMap();
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			this.DrawPlayers();
			this.DrawEnemies();
			this.DrawProjectiles();
			this.DrawParticles();
			this.DrawUITop();
			this.sprite_batch.End();
			// Same bloom preset, base.Draw, swap and back-buffer copy as MenuDraw.
			this.bloom.Settings = BloomSettings.PresetSettings[1];
			base.Draw(game_time);
			this.graphics.GraphicsDevice.SetRenderTarget(null);
			// The finished frame becomes previous_frame, and last frame's target is drawn into next.
			RenderTarget2D frame = this.previous_frame; this.previous_frame = this.frame_target; this.frame_target = frame;
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);
			this.sprite_batch.Draw(this.previous_frame, new Rectangle(0, 0, VIEWPORT_WIDTH, VIEWPORT_HEIGHT), Color.White);
			this.sprite_batch.End();
		}

		public void RenderNormalMap()
		{
			// Normal maps are drawn on a transparent clear, so uncovered areas hold no normal data
			// for the effect.
			this.graphics.GraphicsDevice.SetRenderTarget(this.normal_target);
			this.graphics.GraphicsDevice.Clear(Color.Transparent);
			this.sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			this.DrawNormalMaps();
			this.sprite_batch.End();
			this.graphics.GraphicsDevice.SetRenderTarget(this.frame_target);
			// Immediate mode makes each Draw submit at once, so the pass applied and the textures
			// bound just before it are in effect for the full-screen quad.
			this.sprite_batch.Begin(SpriteSortMode.Immediate, BlendState.Opaque);
			// cycle advances 0.0008 per frame and wraps at 1, a full period every 1250 calls to
			// this method.
			this.cycle = (this.cycle + 0.0008f) % 1f;
			this.refraction_effect.Parameters["refractionCycle"].SetValue(this.cycle);
			using (IEnumerator<EffectPass> enumerator = this.refraction_effect.CurrentTechnique.Passes.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					EffectPass effectPass = enumerator.Current;
					effectPass.Apply();
					// Slots 1 and 2 supply the normal map and the previous finished frame; slot 0
					// is the sprite's own texture, refraction_target. previous_frame is a
					// different target from frame_target because of the swap at the end of each
					// draw.
					this.graphics.GraphicsDevice.Textures[1] = this.normal_target;
					this.graphics.GraphicsDevice.Textures[2] = this.previous_frame;
					// The quad is sized to the back buffer, while the final copy uses
					// VIEWPORT_WIDTH × VIEWPORT_HEIGHT.
					this.sprite_batch.Draw(this.refraction_target, new Rectangle(0, 0, this.graphics.GraphicsDevice.PresentationParameters.BackBufferWidth, this.graphics.GraphicsDevice.PresentationParameters.BackBufferHeight), Color.White);
				}
			}
			this.sprite_batch.End();
		}

		public void DrawNormalMaps()
		{
			for (int i = 0; i < this.player_manager.num_players; i++)
			{
				// Odd damage_flash values skip the player, which gives the blink. The same test in
				// DrawPlayersBack and DrawPlayers keeps all layers blinking together.
				if (this.player_manager.player[i].alive && this.player_manager.player[i].damage_flash % 2 == 0)
				{
					Color player_tint = Color.White;
					player_tint.A = (byte)Math.Min(255f, this.player_manager.player[i].alpha * 255f);
					this.sprite_batch.Draw(this.textures[(int)TextureList.PLAYER1_NORMAL + i], this.PositionTransform(this.player_manager.player[i].position), null, player_tint, this.player_manager.player[i].rotation, this.texture_centers[(int)TextureList.PLAYER1_NORMAL + i], this.ScaleTransform(this.player_manager.player[i].scale), SpriteEffects.None, 0f);
				}
			}
			// rectangle and origin are reused, but every field that varies is set each pass. X
			// stays 0.
			Rectangle rectangle = Rectangle.Empty;
			Vector2 origin = Vector2.Zero;
			for (int j = 0; j < EnemyManager.MAX_ENEMIES; j++)
			{
				if (this.enemy_manager.enemy[j].alive)
				{
					// While fading in, only a centered band of the 128-pixel texture is drawn. At
					// alpha 0.5, Y = 32 and Height = 64. Origin Y scales by alpha, so the band
					// stays centered on the enemy.
					if (this.enemy_manager.enemy[j].alpha < 1f)
					{
						rectangle.Width = 128;
						rectangle.Y = 64 - (int)(this.enemy_manager.enemy[j].alpha * 64f);
						rectangle.Height = (int)(this.enemy_manager.enemy[j].alpha * 128f);
						origin = (this.texture_centers[this.enemy_manager.enemy[j].texture_index4].X * Vector2.UnitX) + (Vector2.UnitY * (this.texture_centers[this.enemy_manager.enemy[j].texture_index4].Y * this.enemy_manager.enemy[j].alpha));
					}
					else
					{
						rectangle.Y = 0;
						rectangle.Height = 128;
						rectangle.Width = 128;
						origin = this.texture_centers[this.enemy_manager.enemy[j].texture_index4];
					}
					Color enemy_tint = Color.White;
					// Enemy alpha is cast straight to a byte, while player alpha is capped at 255
					// first.
					enemy_tint.A = (byte)(this.enemy_manager.enemy[j].alpha * 255f);
					this.sprite_batch.Draw(this.textures[this.enemy_manager.enemy[j].texture_index4], this.PositionTransform(this.enemy_manager.enemy[j].position), rectangle, enemy_tint, this.enemy_manager.enemy[j].rotation, origin, this.ScaleTransform(this.enemy_manager.enemy[j].scale * 1f), this.enemy_manager.enemy[j].sprite_flip, 0f);
				}
			}
		}

		public void DebugDraw()
		{
		}
		
		public void DrawRows()
		{
			string label = "";
			// Labels each of the 6 × 12 row-manager cells with its row index followed by its
			// column index. For row 0, column 11, the label is "011".
			for (int i = 0; i < 6; i++)
			{
				for (int j = 0; j < 12; j++)
				{
					label = i.ToString() + j.ToString();
					Vector2 cell_position = this.row_manager.CalculatePosition(i, j);
					this.DrawStringSmallShadow(label, cell_position, 0.5f, StringOffset.CENTER, Color.White, Color.Orange, 0.1f);
				}
			}
		}

		public void DrawBGColors()
		{
			// Clears whichever render target is current; both draw paths call this right after
			// selecting refraction_target.
			this.GraphicsDevice.Clear(new Color(0, 0, 0));
		}

		public void DrawFlash()
		{
			// bg_fill_flash sets the white overlay's opacity; 0.5 gives alpha 127, and zero or
			// below draws nothing.
			if (this.bg_fill_flash > 0f)
			{
				Color color = this.C_white;
				color.A = (byte)(255f * this.bg_fill_flash);
				this.sprite_batch.Draw(this.textures[(int)TextureList.BOX], SCREEN_CENTER, null, color, 0f, this.texture_centers[(int)TextureList.BOX], SCREEN_CENTER / 64f, SpriteEffects.None, 0f);
			}
		}

		private void DrawPlayerLines()
		{
			for (int i = 0; i < this.player_manager.num_players; i++)
			{
				if (this.player_manager.player[i].alive)
				{
					Color c = new Color(100, 200, 250);
					// Alpha is at most 16 at full player alpha, giving faint 600-unit gradient
					// lines above and below the player.
					c.A = (byte)(16f * this.player_manager.player[i].alpha);
					this.DrawBoxGradientUpSize(c, this.player_manager.player[i].position.X, this.player_manager.player[i].position.Y + 300f, 2f, 600f);
					this.DrawBoxGradientDownSize(c, this.player_manager.player[i].position.X, this.player_manager.player[i].position.Y - 300f, 2f, 600f);
				}
			}
		}

		private void DrawPlayersBack()
		{
			for (int i = 0; i < this.player_manager.num_players; i++)
			{
				if (this.player_manager.player[i].alive && this.player_manager.player[i].damage_flash % 2 == 0)
				{
					// The fill layer is skipped while warping, but the reflection below is still
					// drawn.
					if (!this.player_manager.player[i].warping)
					{
						Color fill_color = this.player_manager.player[i].color_back;
						fill_color.A = (byte)Math.Min(255f, this.player_manager.player[i].alpha * 255f);
						this.sprite_batch.Draw(this.textures[(int)TextureList.PLAYER1_FILL + i], this.PositionTransform(this.player_manager.player[i].position), null, fill_color, this.player_manager.player[i].rotation, this.texture_centers[(int)TextureList.PLAYER1_FILL + i], this.ScaleTransform(this.player_manager.player[i].scale), SpriteEffects.None, 0f);
					}
					Color reflection_color = this.player_manager.player[i].color_back;
					// The reflection goes at FlipPosition, flipped vertically. Its alpha swings
					// between 48 and 80 with pulse_out and is scaled by the player's alpha.
					reflection_color.A = (byte)Math.Min(255f, this.player_manager.player[i].alpha * (48f + (this.player_manager.player[i].pulse_out * 32f)));
					this.sprite_batch.Draw(this.textures[(int)TextureList.PLAYER1_OUTLINE2 + i], this.PositionTransform(this.FlipPosition(this.player_manager.player[i].position)), null, reflection_color, this.player_manager.player[i].rotation, this.texture_centers[(int)TextureList.PLAYER1_OUTLINE2 + i], this.ScaleTransform(this.player_manager.player[i].scale), SpriteEffects.FlipVertically, 0f);
				}
			}
		}

		private void DrawPlayers()
		{
			for (int i = 0; i < this.player_manager.num_players; i++)
			{
				if (this.player_manager.player[i].alive && this.player_manager.player[i].damage_flash % 2 == 0)
				{
					// Two outline layers, each lerping up to halfway between its colors on the
					// pulse. Each is capped at alpha 128, so each layer stays at most half opaque.
					Color color = Color.Lerp(this.player_manager.player[i].color0, this.player_manager.player[i].color, this.player_manager.player[i].pulse_out * 0.5f);
					color.A = (byte)Math.Min(255f, this.player_manager.player[i].alpha * 128f);
					this.sprite_batch.Draw(this.textures[(int)TextureList.PLAYER1_OUTLINE2 + i], this.PositionTransform(this.player_manager.player[i].position), null, color, this.player_manager.player[i].rotation, this.texture_centers[(int)TextureList.PLAYER1_OUTLINE2 + i], this.ScaleTransform(this.player_manager.player[i].scale), SpriteEffects.None, 0f);
					color = Color.Lerp(this.player_manager.player[i].color, this.player_manager.player[i].color2, this.player_manager.player[i].pulse_out * 0.5f);
					color.A = (byte)Math.Min(255f, this.player_manager.player[i].alpha * 128f);
					this.sprite_batch.Draw(this.textures[(int)TextureList.PLAYER1_OUTLINE + i], this.PositionTransform(this.player_manager.player[i].position), null, color, this.player_manager.player[i].rotation, this.texture_centers[(int)TextureList.PLAYER1_OUTLINE + i], this.ScaleTransform(this.player_manager.player[i].scale), SpriteEffects.None, 0f);
				}
			}
		}

		private void DrawEnemiesBack()
		{
			for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
			{
				if (this.enemy_manager.enemy[i].alive)
				{
					Rectangle rectangle = Rectangle.Empty;
					Vector2 origin = Vector2.Zero;
					if (this.enemy_manager.enemy[i].alpha < 1f)
					{
						rectangle.Width = 128;
						rectangle.Y = 64 - (int)(this.enemy_manager.enemy[i].alpha * 64f);
						rectangle.Height = (int)(this.enemy_manager.enemy[i].alpha * 128f);
						origin = (this.texture_centers[this.enemy_manager.enemy[i].texture_index].X * Vector2.UnitX) + (Vector2.UnitY * (this.texture_centers[this.enemy_manager.enemy[i].texture_index].Y * this.enemy_manager.enemy[i].alpha));
					}
					else
					{
						rectangle.Y = 0;
						rectangle.Height = 128;
						rectangle.Width = 128;
						origin = this.texture_centers[this.enemy_manager.enemy[i].texture_index];
					}
					// The glow uses the uncropped texture_index3 image and is skipped for
					// SUPERVISOR. Its alpha is super_fade × alpha, e.g. 0.5 × 0.8 gives 102.
					if (this.enemy_manager.enemy[i].super_fade > 0f && this.enemy_manager.enemy[i].type != EnemyType.SUPERVISOR)
					{
						Color super_color = Color.Lerp(this.C_super_color1, this.C_super_color2, this.enemy_manager.enemy[i].pulse_out);
						super_color.A = (byte)(this.enemy_manager.enemy[i].super_fade * this.enemy_manager.enemy[i].alpha * 255f);
						this.sprite_batch.Draw(this.textures[this.enemy_manager.enemy[i].texture_index3], this.PositionTransform(this.enemy_manager.enemy[i].position), null, super_color, this.enemy_manager.enemy[i].rotation, this.texture_centers[this.enemy_manager.enemy[i].texture_index3], this.ScaleTransform(this.enemy_manager.enemy[i].scale * 1f), this.enemy_manager.enemy[i].sprite_flip, 0f);
					}
					// The body color pulses from color toward color2, then the flash value pulls
					// it toward color3.
					Color body_color = Color.Lerp(this.enemy_manager.enemy[i].color, this.enemy_manager.enemy[i].color2, this.enemy_manager.enemy[i].pulse_out * 0.5f);
					body_color = Color.Lerp(body_color, this.enemy_manager.enemy[i].color3, this.enemy_manager.enemy[i].flash);
					body_color.A = (byte)(this.enemy_manager.enemy[i].alpha * 255f);
					this.sprite_batch.Draw(this.textures[this.enemy_manager.enemy[i].texture_index], this.PositionTransform(this.enemy_manager.enemy[i].position), rectangle, body_color, this.enemy_manager.enemy[i].rotation, origin, this.ScaleTransform(this.enemy_manager.enemy[i].scale * 1f), this.enemy_manager.enemy[i].sprite_flip, 0f);
				}
			}
		}

		private void DrawEnemies()
		{
			for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
			{
				if (this.enemy_manager.enemy[i].alive)
				{
					Rectangle rectangle = Rectangle.Empty;
					Vector2 origin = Vector2.Zero;
					if (this.enemy_manager.enemy[i].alpha < 1f)
					{
						rectangle.Width = 128;
						rectangle.Y = 64 - (int)(this.enemy_manager.enemy[i].alpha * 64f);
						rectangle.Height = (int)(this.enemy_manager.enemy[i].alpha * 128f);
						origin = (this.texture_centers[this.enemy_manager.enemy[i].texture_index2].X * Vector2.UnitX) + (Vector2.UnitY * (this.texture_centers[this.enemy_manager.enemy[i].texture_index2].Y * this.enemy_manager.enemy[i].alpha));
					}
					else
					{
						rectangle.Y = 0;
						rectangle.Height = 128;
						rectangle.Width = 128;
						origin = this.texture_centers[this.enemy_manager.enemy[i].texture_index2];
					}
					// The outline pulses between color3 and color2 and flashes toward white,
					// cropped the same way as the body while fading in.
					Color color = Color.Lerp(this.enemy_manager.enemy[i].color3, this.enemy_manager.enemy[i].color2, this.enemy_manager.enemy[i].pulse_out);
					color = Color.Lerp(color, Color.White, this.enemy_manager.enemy[i].flash);
					color.A = (byte)(this.enemy_manager.enemy[i].alpha * 255f);
					this.sprite_batch.Draw(this.textures[this.enemy_manager.enemy[i].texture_index2], this.PositionTransform(this.enemy_manager.enemy[i].position), rectangle, color, this.enemy_manager.enemy[i].rotation, origin, this.ScaleTransform(this.enemy_manager.enemy[i].scale * 1f), this.enemy_manager.enemy[i].sprite_flip, 0f);
					if (this.enemy_manager.enemy[i].alpha < 1f)
					{
						// While fading in, two streaks are placed alpha × 64 × scale units apart
						// on each side along the enemy's facing. Their alpha falls as the enemy
						// appears; at alpha 0.25 they get 205.
						color.A = (byte)(255f - (this.enemy_manager.enemy[i].alpha * 200f));
						Vector2 streak_offset = this.AngleToVector(this.enemy_manager.enemy[i].rotation) * (this.enemy_manager.enemy[i].alpha * 64f * this.enemy_manager.enemy[i].scale);
						this.sprite_batch.Draw(this.textures[(int)TextureList.STREAK2], this.PositionTransform(this.enemy_manager.enemy[i].position + streak_offset), null, color, DEGREES_90 + this.enemy_manager.enemy[i].rotation, this.texture_centers[(int)TextureList.STREAK2], this.ScaleTransform((Vector2.UnitY * 0.8f) + (Vector2.UnitX * 0.3f)), SpriteEffects.None, 0f);
						this.sprite_batch.Draw(this.textures[(int)TextureList.STREAK2], this.PositionTransform(this.enemy_manager.enemy[i].position - streak_offset), null, color, DEGREES_90 + this.enemy_manager.enemy[i].rotation, this.texture_centers[(int)TextureList.STREAK2], this.ScaleTransform((Vector2.UnitY * 0.8f) + (Vector2.UnitX * 0.3f)), SpriteEffects.None, 0f);
					}
				}
			}
		}

		private void DrawProjectilesBack()
		{
			int index = 0;
			// All back layers (texture_index, color2) are drawn before any front layer
			// (texture_index2, color), so no projectile's back covers another's front. Order
			// follows player_sorter. These positions are used as-is, without PositionTransform.
			for (int i = 0; i < this.projectile_manager.num_player_projectiles; i++)
			{
				index = this.projectile_manager.player_sorter[i];
				this.sprite_batch.Draw(this.textures[(int)this.projectile_manager.projectile[index].texture_index], this.projectile_manager.projectile[index].position, null, this.projectile_manager.projectile[index].color2, this.projectile_manager.projectile[index].rotation, this.texture_centers[(int)this.projectile_manager.projectile[index].texture_index], this.projectile_manager.projectile[index].scale, SpriteEffects.None, 0f);
			}
			for (int j = 0; j < this.projectile_manager.num_player_projectiles; j++)
			{
				index = this.projectile_manager.player_sorter[j];
				this.sprite_batch.Draw(this.textures[(int)this.projectile_manager.projectile[index].texture_index2], this.projectile_manager.projectile[index].position, null, this.projectile_manager.projectile[index].color, this.projectile_manager.projectile[index].rotation, this.texture_centers[(int)this.projectile_manager.projectile[index].texture_index2], this.projectile_manager.projectile[index].scale, SpriteEffects.None, 0f);
			}
		}
	}
}
