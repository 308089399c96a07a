/*
 * Runs the main menu and the controls/join screen as per-frame state machines keyed on sub_state:
 * 0 builds the screen's UI and advances, 1 reads input, and on the main menu 2 waits to quit. Each
 * choice sets next_game_state, puts sub_state back to 0 so the next screen builds itself, and
 * destroys the menu UI it no longer needs. Both screens end every frame with MenuUpdate, which
 * ticks input, camera, UI layers, vibration, star particles and background. ResetGameplay,
 * ResetScore and ResetUI clear play objects, score and HUD element indices before a new game.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Crossfire
{
	public partial class CrossfireGame : Game
	{
		#region Main Menu
		public void MainMenuUpdate()
		{
			bool menu_change;
			int i, ui_temp;
			Vector2 menu_pos = Vector2.Zero;

			// state_timer grows by FRAMETIME each frame; the leave step uses it to time the exit.
			state_timer += FRAMETIME;

			switch (sub_state)
			{
				case 0/*ENTER*/:
					// The title is made only if absent, since the Conquest paths destroy only the
					// menu item types and leave the title on the layer.
					if (!ui_manager[(int)UILayerTypes.FRONT].TypeExists(UIElementType.TITLE_CROSSFIRE))
					{
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - Vector2.UnitY * 160.0f, UIManager.SORT_HIGH3, UIElementType.TITLE_CROSSFIRE);
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - Vector2.UnitY * (305.0f - BORDERS_THICK), UIManager.SORT_HIGH2, UIElementType.TITLE_RALVELIA);
					}

					menu_pos = SCREEN_CENTER - Vector2.UnitX * 0.0f + Vector2.UnitY * (0.0f);

					// Items sit 60 units apart, with INFO and EXIT pulled up by 5 and 15, giving
					// offsets 0, 60, 120, 175 and 225, and 275 for BUY.
					menu_ui[0] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * 0.0f, UIManager.SORT_HIGH2, UIElementType.MEDIUM_MENU_ITEM, "CONQUEST");
					menu_ui[1] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * (0.5f * 120.0f), UIManager.SORT_HIGH2, UIElementType.MEDIUM_MENU_ITEM, "CONQUEST PLUS");
					// Conquest Plus starts locked while high_wave_plus is 0; the process step can
					// unlock it later.
					if (stats.high_wave_plus == 0)
					{
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[1]].unlocked = false;
					}
					menu_ui[2] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * (1.0f * 120.0f), UIManager.SORT_HIGH2, UIElementType.MEDIUM_MENU_ITEM, "SCORE ATTACK");
					menu_ui[3] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * (1.5f * 120.0f - 5.0f), UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "INFO");
					menu_ui[4] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * (2.0f * 120.0f - 15.0f), UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "EXIT");

					// The selection starts at 0, matching the flash set on item 0 below.
					menu_selection = 0;

					if (trial_mode)
					{
						menu_ui[5] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * (2.5f * 120.0f - 25.0f), UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "BUY");
					}

					if (menu_ui[0] > -1)
					{
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[0]].flash = true;
					}

					// Entering the menu drops any second player's controller and goes back to one
					// player.
					player_2_controller = -1;

					player_manager.num_players = 1;

					sub_state++;

					PlayMusicTrack((int)MusicType.MAIN_MENU);

					MaybeSaveScoreboard();

					break;
				case 1/*PROCESS*/:
					// Checked every frame: reaching a high wave above 60 lifts high_wave_plus to
					// at least 1, and the item below is then unlocked in the same frame.
					if (stats.high_wave > 60)
					{
						stats.high_wave_plus = Math.Max(1, stats.high_wave_plus);
					}
					if (stats.high_wave_plus > 0)
					{
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[1]].unlocked = true;
					}
					break;
				case 2/*LEAVE*/:
					// Quit 0.7 s after EXIT once saving is done, or after 5 s even if it never
					// finishes.
					if (done_saving && state_timer > 0.7f)
					{
						this.Exit();
					}
					if (state_timer > 5.0f)
					{
						this.Exit();
					}
					break;
				default:
					break;
			}

			if (sub_state == 1/*PROCESS*/)
			{
				menu_change = false;

				if (input.PushedUp(0))
				{
					// Adding count minus one wraps upward: with 5 items, (0 + 4) % 5 = 4 moves
					// from CONQUEST to EXIT; in trial mode, (0 + 5) % 6 = 5 reaches BUY.
					menu_selection = (menu_selection + (trial_mode ? 5 : 4)) % (trial_mode ? 6 : 5);

					menu_change = true;
				}
				else if (input.PushedDown(0))
				{
					// Downward wraps the other way, e.g. (4 + 1) % 5 = 0 returns from EXIT to
					// CONQUEST.
					menu_selection = (menu_selection + 1) % (trial_mode ? 6 : 5);

					menu_change = true;
				}

				if (menu_change)
				{
					audio.PlayCue("ui_move");

					// Clear every item's flash first so only the new selection flashes.
					for (i = 0; i < (trial_mode ? 6 : 5); i++)
					{
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[i]].flash = false;
					}

					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[menu_selection]].flash = true;
				}

				if (input.PushedStart(0))
				{
					audio.PlayCue("ui_select");

					switch (menu_selection)
					{
						case 0/*CONQUEST*/:
							// Conquest goes to wave select with turbo_mode off; Conquest Plus
							// takes the same path with it on.
							next_game_state = GameState.GS_WAVE_SELECT;
							ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MENU_ITEM);
							ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MEDIUM_MENU_ITEM);
							sub_state = 0;
							turbo_mode = false;
							break;
						case 1/*CONQUEST_PLUS*/:
							// While still locked, a popup replaces any earlier one and dies after
							// 2.5 s; the menu stays in its process state.
							if (stats.high_wave_plus == 0)
							{
								ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
								menu_pos = SCREEN_CENTER - Vector2.UnitY * 60.0f;
								ui_temp = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "DEFEAT CONQUEST TO UNLOCK");
								if(ui_temp > -1)
									ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_temp].death_timer = 2.5f;
							}
							else
							{
								next_game_state = GameState.GS_WAVE_SELECT;
								ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MENU_ITEM);
								ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MEDIUM_MENU_ITEM);
								sub_state = 0;
								turbo_mode = true;
							}
							break;
						case 2/*SCORE_ATTACK*/:
							// Score attack binds controller slot 0 to player 1's pad, starts at
							// wave 61 and clears the whole front layer.
							input.Controllers[0].ControllerIndex = player_1_controller;
							next_game_state = GameState.GS_SCORES;
							sub_state = 0;
							state_timer = 0.0f;
							turbo_mode = false;
							wave_num = 61;
							score_attack = true;
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							break;
						case 3/*INFO*/:
							next_game_state = GameState.GS_HELP;
							sub_state = 0;
							state_timer = 0.0f;
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							break;
						case 4/*EXIT*/:
							ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
							// EXIT moves to the leave state and restarts state_timer so the exit
							// delays count from this press.
							sub_state = 2;
							state_timer = 0.0f;

							if (m_sync_manager != null)
							{
								// Flags the exit and stops the sync manager's work before the
								// leave state quits.
								trying_to_exit = true;
								//Stop background task...
								m_sync_manager.force_stop();
							}
							break;
						case 5/*BUY*/:
							// BUY needs a known player 1 controller; the state returns to the main
							// menu at sub_state 0 so the menu is rebuilt after the purchase call.
							if (player_1_controller > -1)
							{
								next_game_state = GameState.GS_MAIN_MENU;
								sub_state = 0;
								state_timer = 0.0f;
								ui_manager[(int)UILayerTypes.FRONT].DestroyAll();

								MaybeBuyGame(player_1_controller);
							}
							break;
						default:
							break;
					}
				}
			}

			MenuUpdate();
		}
		#endregion

		/// <summary>
		/// The flag is cleared before SaveToDevice, so each time it is set leads to one save from
		/// here.
		/// </summary>
		public void MaybeSaveScoreboard()
		{
			if (save_scoreboard)
			{
				save_scoreboard = false;
				SaveToDevice();
			}
		}

		#region Control Menu
		public void ControlUpdate()
		{
			Vector2 menu_pos = Vector2.Zero;
			int ui_temp;

			switch (sub_state)
			{
				case 0/*ENTER*/:
					// ButtonA is set to 2 so it does not read as 1, the value the process step
					// treats as a press.
					input.Controllers[0].ButtonA = 2;

					menu_pos = SCREEN_CENTER - Vector2.UnitX * 300.0f + Vector2.UnitY * (BORDERS_THICK);

					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * 0.0f, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "PLAYER 1");

					ui_temp = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos - Vector2.UnitY * 60.0f, UIManager.SORT_MEDIUM1, UIElementType.CONTROL_NUM);
					if(ui_temp > -1)
						ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_temp].anim_state3 = TranslateControllerNumber(input.Controllers[0].ControllerIndex);

					// join_ui first holds player 1's READY prompt, then is overwritten by player
					// 2's JOIN prompt, which is the one faded when player 2 joins.
					join_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * 80.0f, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "A - READY");
					if(join_ui > -1)
						ui_manager[(int)UILayerTypes.FRONT].ui_element[join_ui].flash = true;

					control1_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - Vector2.UnitY * 140.0f, UIManager.SORT_HIGH3, UIElementType.CONTROLS);

					menu_pos = SCREEN_CENTER + Vector2.UnitX * 300.0f + Vector2.UnitY * (BORDERS_THICK);
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * 0.0f, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "PLAYER 2");

					join_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * 80.0f, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "A - JOIN");
					if(join_ui > -1)
						ui_manager[(int)UILayerTypes.FRONT].ui_element[join_ui].flash = true;

					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + Vector2.UnitY * 240.0f, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "B - BACK");

					sub_state++;

					MaybeSaveScoreboard();

					break;
				case 1/*PROCESS*/:
					break;
				default:
					break;
			}

			if (sub_state == 1/*PROCESS*/)
			{
				bool play_bang = false, exit = false;

				// A from either joined controller starts the game and B from either goes back.
				if (input.Controllers[0].ButtonA == 1)
				{
					play_bang = true;
				}
				if (input.Controllers[0].ButtonB == 1)
				{
					exit = true;
				}

				if (player_manager.num_players == 2)
				{
					if (input.Controllers[1].ButtonA == 1)
					{
						play_bang = true;
					}
					if (input.Controllers[1].ButtonB == 1)
					{
						exit = true;
					}
				}
				else if (input.FindPlayerTwo(true))
				{
					// When FindPlayerTwo finds a second controller, its A is marked 2 so the
					// joining press is not also read as ready, JOIN fades, its number and a READY
					// prompt appear, and num_players 2 makes later frames read controller 1.
					input.Controllers[1].ButtonA = 2;

					ui_manager[(int)UILayerTypes.FRONT].ui_element[join_ui].FadeAndDie();

					menu_pos = SCREEN_CENTER + Vector2.UnitX * 300.0f + Vector2.UnitY * (BORDERS_THICK);

					ui_temp = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos - Vector2.UnitY * 60.0f, UIManager.SORT_MEDIUM1, UIElementType.CONTROL_NUM);
					if(ui_temp > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_temp].anim_state3 = TranslateControllerNumber(input.Controllers[1].ControllerIndex);
					join_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(menu_pos + Vector2.UnitY * 80.0f, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "A - READY");
					if(join_ui > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[join_ui].flash = true;

					player_manager.num_players = 2;

					audio.PlayCue("ui_select");
				}

				// Starting a game sets up fresh gameplay flags, turns off score attack and clears
				// the front layer.
				if (play_bang)
				{
					show_ammo_hint = false;
					next_game_state = GameState.GS_GAMEPLAY;
					new_upgrades = true;
					border_fade = 0.0f;
					border_fade_out = false;
					sub_state = 0;
					score_attack = false;
					ui_manager[(int)UILayerTypes.FRONT].DestroyAll();

					audio.PlayCue("ui_select");
				}
				// Checked after the start step, so if A and B come in the same frame,
				// next_game_state ends as the main menu.
				if (exit)
				{
					next_game_state = GameState.GS_MAIN_MENU;
					sub_state = 0;
					ui_manager[(int)UILayerTypes.FRONT].DestroyAll();

					audio.PlayCue("ui_back");
				}
			}

			MenuUpdate();
		}
		#endregion

		#region Menu
		/// <summary>
		/// Shared tail of each menu frame; the UI layers update after input so new presses and
		/// selection changes are drawn this frame.
		/// </summary>
		public void MenuUpdate()
		{
			input.Update();
			camera.Update();

			ui_manager[(int)UILayerTypes.BACK].Update(true);
			ui_manager[(int)UILayerTypes.FRONT].Update(true);

			player_manager.UpdateVibration();

			particle_manager[(int)ParticleType.STAR].Update();

			BackgroundUpdate();

			// The music pitch filter is set back to 100 every menu frame.
			audio.SetFilter("MusicPitch", 100.0f);
		}
		#endregion

		#region Reset Gameplay
		/// <summary>
		/// Clears all play objects and score before a new game; the STAR particle manager is left
		/// alone, as the menus keep updating it.
		/// </summary>
		public void ResetGameplay()
		{
			player_manager.DestroyAll();
			enemy_manager.DestroyAll();
			projectile_manager.DestroyAll();
			item_manager.DestroyAll();
			// The spawn manager is reset rather than emptied, unlike the object managers above.
			spawn_manager.Reset();

			particle_manager[(int)ParticleType.DOT].DestroyAll();
			particle_manager[(int)ParticleType.PLAYER1_FILL].DestroyAll();
			particle_manager[(int)ParticleType.PLAYER1_OUTLINE].DestroyAll();
			particle_manager[(int)ParticleType.PLAYER2_FILL].DestroyAll();
			particle_manager[(int)ParticleType.PLAYER2_OUTLINE].DestroyAll();
			particle_manager[(int)ParticleType.STREAK].DestroyAll();
			particle_manager[(int)ParticleType.GRADIENT].DestroyAll();
			particle_manager[(int)ParticleType.FLARE].DestroyAll();
			particle_manager[(int)ParticleType.SPARK].DestroyAll();

			// Both the score multiplier and the score itself are reset, so a new game begins with
			// neither carried over.
			ResetScoreMultiplier();
			ResetScore();
		}
		#endregion

		public void ResetScore()
		{
			// Every game starts with a score of 0.
			score_total = 0;
			saved_score = 0;
			next_score = 100000;
			total_kills = 0;
		}

		#region Reset UI
		/// <summary>
		/// The back layer is emptied, so the cached HUD indices are set to -1, the value the code
		/// treats as no element, instead of pointing at destroyed slots.
		/// </summary>
		public void ResetUI()
		{
			ui_manager[(int)UILayerTypes.BACK].DestroyAll();

			ui_score = -1;
			ui_wave = -1;
			ui_wave_popup = -1;
			ui_time_bonus = -1;
			ui_hit_bonus = -1;
			ui_bonus_gems = -1;
		}
		#endregion
	}
}
