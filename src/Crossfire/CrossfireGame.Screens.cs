/*
 * Runs the game's front-end screens as per-frame state machines: the press-start title, help,
 * difficulty and wave pickers, the score-attack leaderboard page and the ending credits. Each
 * *Update method switches on the shared sub_state, where 0 builds elements in the front UI layer
 * and later values wait for input or timers. To leave a screen, it sets next_game_state and resets
 * sub_state to 0, and it calls MenuUpdate at the end. The leaderboard helpers fill ten rows at a
 * time into the sb_rank, sb_scores, sb_parts and sb_names arrays, either from local stats or from
 * top_scores depending on sb_state, with sb_page as the shared page cursor.
 */
using System;
using XNA = Microsoft.Xna.Framework; // WORKAROUND for intellisense bug in Visual Studio 2010
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using EasyStorage;
using System.Xml.Serialization;

namespace Crossfire
{
	public partial class CrossfireGame : XNA.Game
	{
		/// <summary>
		/// Picks the display name for the given controller's player, then starts the score sync
		/// with top_scores only for a full-game player who is signed in to Live and allowed both
		/// online sessions and trade content.
		/// </summary>
		public void StartODS(XNA.PlayerIndex pi)
		{
			SignedInGamer gamer = Gamer.SignedInGamers[pi];
			if ( gamer != null )
			{
				player_name = gamer.Gamertag;
			}
			else
			{
				// When no gamer is signed in on that controller, this fixed name is used instead.
				player_name = "CROSSFIRE";
			}

			// All five conditions must hold. A trial player, or a signed-in player who lacks
			// either privilege, gets a name but no sync.
			if ( Guide.IsTrialMode == false && gamer != null && gamer.IsSignedInToLive && gamer.Privileges.AllowOnlineSessions && gamer.Privileges.AllowTradeContent)
			{
				m_sync_manager.start( gamer, top_scores );
			}
		}

		// load scoreboard data arrays for given page number (0 - 4999), returns true / false if leaderboard UI should be shown / game ran out of SBs and was switched back to local SB
		public bool LoadSBData(int page)
		{
			// safety check: if player is in trial mode, we don't allow filtered leaderboards or leaderboards in general
			SignedInGamer gamer = Gamer.SignedInGamers[(XNA.PlayerIndex)input.Controllers[0].ControllerIndex];
			// Trial mode forces the local board but leaves allow_filter as it was, so the return
			// value is whatever an earlier call set.
			if ( Guide.IsTrialMode )
			{
				sb_state = 0;
			}
			else if ( gamer != null && gamer.IsSignedInToLive && gamer.Privileges.AllowTradeContent )
			{
				// sb_state is left alone here, so a permitted player keeps the filtered (1) or
				// full (2) view they chose.
				allow_filter = true;
			}
			else
			{
				// Without Live and trade rights, the view falls back to local scores and
				// allow_filter reports false. The score-attack screen then plays the fail cue.
				sb_state = 0;
				allow_filter = false;
			}

			// sb_state picks the source of the rows: 0 is the local stats arrays, 1 is the
			// filtered top_scores list for this gamer, and 2 is the full top_scores list.
			switch (sb_state)
			{
				case 0:
					for (int i = 0; i < 10; i++)
					{
						// Ranks are 1-based and global to the list. For example, page 2 gives
						// ranks 21 to 30 and reads local entries 20 to 29.
						sb_rank[i] = page * 10 + i + 1;
						sb_scores[i] = stats.local_scores[page * 10 + i];
						sb_parts[i] = stats.local_parts[page * 10 + i];
						sb_names[i] = stats.local_names[page * 10 + i];
					}
					break;

				case 1:
				case 2:
					// The fill call writes up to ten entries into this buffer. Slots it leaves
					// null become blank rows below.
					TopScoreEntry[] temp = new TopScoreEntry[10];
					if ( sb_state == 1 )
						top_scores.fillPageFromFilteredList(0, page, temp, gamer);
					else
						top_scores.fillPageFromFullList(0, page, temp);

					for ( int i = 0; i < 10; i++ )
					{
						if ( temp[i] != null )
						{
							// The rank comes from the entry itself rather than from page * 10 + i,
							// because filtered pages are not consecutive ranks.
							sb_rank[i] = temp[i].RankAtLastPageFill;
							sb_scores[i] = temp[i].Score;
							sb_parts[i] = temp[i].Stages;
							sb_names[i] = temp[i].Gamertag;
						}
						else
						{
							// A rank of -1 with a zero score and an empty name marks an empty row
							// past the end of the list.
							sb_rank[i] = -1;
							sb_scores[i] = 0;
							sb_parts[i] = 0;
							sb_names[i] = "";
						}
					}
					break;
			}

			// Besides reporting the result, this value is what ScoreAttackUpdate uses to choose
			// between the normal and the fail sound.
			return allow_filter;
		}

		/// <summary>
		/// Jumps the online board to the page holding the current gamer's own entry. Unlike
		/// LoadSBData, it moves sb_page itself and plays its own sound.
		/// </summary>
		public void LoadSBDataMyGamertag()
		{
			// safety check: if player is in trial mode, we don't allow filtered leaderboards or leaderboards in general
			SignedInGamer gamer = Gamer.SignedInGamers[(XNA.PlayerIndex)input.Controllers[0].ControllerIndex];
			if ( Guide.IsTrialMode )
			{
				sb_state = 0;
			}
			else if ( gamer == null || gamer.IsSignedInToLive == false || gamer.Privileges.AllowTradeContent == false )
			{
				// A missing gamer is caught here before case 2 reads gamer.Gamertag, because
				// sb_state is forced to 0.
				sb_state = 0;
			}

			switch ( sb_state )
			{
				// On the local board there is nothing to search, so the method only plays the fail
				// cue and leaves the rows and sb_page unchanged.
				case 0:
					// play fail sound
					audio.PlayCue( "ui_fail" );
					break;

				case 1:
				case 2:
					// The fill call returns the page number it used, which replaces sb_page so
					// that later paging continues from there.
					TopScoreEntry[] temp = new TopScoreEntry[10];
					if ( sb_state == 1 )
						sb_page = top_scores.fillPageThatContainsGamertagFromFilteredList(0, temp, gamer);
					else
						sb_page = top_scores.fillPageThatContainsGamertagFromFullList(0, temp, gamer.Gamertag);

					for ( int i = 0; i < 10; i++ )
					{
						if ( temp[i] != null )
						{
							sb_rank[i] = temp[i].RankAtLastPageFill;
							sb_scores[i] = temp[i].Score;
							sb_parts[i] = temp[i].Stages;
							sb_names[i] = temp[i].Gamertag;
						}
						else
						{
							sb_rank[i] = -1;
							sb_scores[i] = 0;
							sb_parts[i] = 0;
							sb_names[i] = "";
						}
					}

					// play normal sound
					audio.PlayCue( "ui_move_minor" );
					break;
			}
		}

		/// <summary>
		/// Moves sb_page one page forward, or back when prev is true, wrapping at both ends. The
		/// caller must reload the rows with LoadSBData afterwards.
		/// </summary>
		public void NextScoreboardPage(bool prev)
		{
			// The default of 1 is used only when sb_state has no matching case.
			int max_pages = 1;

			switch ( sb_state )
			{
				case 0:
					max_pages = Math.Max( 1, (stats.GetWorstScoreRank() + 9) / 10 ); // (this adds 9 before dividing by 10, so that things round up instead of down, and guarantees at least 1 page)
					break;

				case 1:
				case 2:
					// Online page counts use the full list size even when the filtered view (1) is
					// shown.
					max_pages = Math.Max( 1, (top_scores.getFullListSize(0) + 9) / 10 ); // (this adds 9 before dividing by 10, so that things round up instead of down, and guarantees at least 1 page)
					break;
			}

			// Adding max_pages - 1 instead of subtracting 1 keeps the value non-negative before
			// the modulo. With 23 entries, (23 + 9) / 10 = 3 pages, and going back from page 0
			// gives (0 + 3 - 1) % 3 = 2.
			if ( prev )
				sb_page = (sb_page + max_pages - 1) % max_pages;
			else
				sb_page = (sb_page + 1) % max_pages;
		}

		// a page showing the player his score, and inviting him to submit to leaderboards
		public void ScoreAttackUpdate()
		{
			// pos starts at the centre on every call, so any use of it outside case 0 is relative
			// to SCREEN_CENTER.
			XNA.Vector2 pos = SCREEN_CENTER;
			state_timer += FRAMETIME;

			switch (sub_state)
			{
				// init
				case 0:
					// show messages
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER, UIManager.SORT_HIGH1, UIElementType.SCOREBOARD);

					// show menu items
					pos = SCREEN_CENTER + XNA.Vector2.UnitY * 240f;
					// CreateUIElement returns an index, and values below 0 are checked before the
					// element is touched.
					int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH2, UIElementType.MEDIUM_POPUP, "A - PLAY");
					if (todel > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].flash = true;

					pos = SCREEN_CENTER + XNA.Vector2.UnitY * 293f;
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH2, UIElementType.MEDIUM_POPUP, "B - BACK");

					// init
					sub_state = 1;
					// Entering the screen always starts at the first page of whichever board
					// sb_state already selects.
					sb_page = 0;
					LoadSBData(sb_page);

					// play music
					PlayMusicTrack((int)MusicType.MAIN_MENU);
					break;

				// idle
				case 1:
					// accepted menu item 1: play score attack
					if (input.Controllers[0].ButtonA == 1)
					{
						// Score attack starts at wave 61 with these fixed settings. sub_state and
						// state_timer are cleared so that the gameplay state begins at its own
						// init step.
						wave_num = 61;
						score_attack = true;
						turbo_mode = false;
						difficulty = 1;
						sa_repeat = 0;
						next_game_state = GameState.GS_GAMEPLAY;
						new_upgrades = true;

						sub_state = 0;
						state_timer = 0;
						border_fade = 0;
						border_fade_out = false;
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
					}
					// menu item 2: filter leaderboards
					else if (input.Controllers[0].ButtonX == 1)
					{
						// In trial mode, only the local board is available and X just shows a
						// short-lived popup. The previous popup of that type is removed first so
						// that the popups don't stack.
						if (trial_mode)
						{
							pos = SCREEN_CENTER + XNA.Vector2.UnitY * 218f;
							ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
							int todel_x = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "FULL GAME ONLY");
							if (todel_x > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel_x].death_timer = 2.5f;

							// play fail sound
							audio.PlayCue("ui_fail");
						}
						else
						{
							// X cycles local, then filtered, then full, then back to local.
							// LoadSBData may force sb_state back to 0 if the player lacks the
							// rights, so the cycle can collapse to local.
							sb_state = (sb_state + 1) % 3;
							sb_page = 0;
							bool load_success = LoadSBData(sb_page);

							if (load_success == true)
							{
								// play normal sound
								audio.PlayCue("ui_move_minor");
							}
							else
							{
								// play fail sound
								audio.PlayCue("ui_fail");
							}
						}
					}
					// menu item 3: find my entry; NOTE: NOT FREE
					else if (input.Controllers[0].ButtonY == 1)
					{
						// This call plays its own success or fail sound, so none is played here.
						LoadSBDataMyGamertag();
					}
					// menu item 4: next page
					else if (input.Controllers[0].ButtonRT == 1)
					{
						// The page cursor is moved first, and the ten rows are then reloaded for
						// the new page.
						NextScoreboardPage(false);
						LoadSBData(sb_page);
						audio.PlayCue("ui_move_minor");
					}
					// menu item 5: previous page
					else if (input.Controllers[0].ButtonLT == 1)
					{
						NextScoreboardPage(true);
						LoadSBData(sb_page);
						audio.PlayCue("ui_move_minor");
					}
					// menu item 6: cancel
					else if (input.Controllers[0].ButtonB == 1)
					{
						// B tears down every front-layer element and returns to the main menu. The
						// idle branches are exclusive, so only one button is handled per frame.
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
						next_game_state = GameState.GS_MAIN_MENU;
						sub_state = 0;
						state_timer = 0;
						audio.PlayCue("ui_back");
					}
					break;
			}

			MenuUpdate();
			// This runs every frame of the screen, not only after a change.
			MaybeSaveScoreboard();
		}

		// Help Menu
		public void HelpUpdate()
		{
			XNA.Vector2 pos = SCREEN_CENTER;
			state_timer += FRAMETIME;

			switch ( sub_state )
			{
				// init
				case 0:
					// Clears the enemies and items left from earlier play before the help screen
					// is drawn.
					enemy_manager.DestroyAll();
					item_manager.DestroyAllClear();

					// show menu items
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( SCREEN_CENTER, UIManager.SORT_HIGH1, UIElementType.HELP1 );

					pos = SCREEN_CENTER + XNA.Vector2.UnitY * 290f;
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement( pos + XNA.Vector2.UnitX * 0f + XNA.Vector2.Zero, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "B - MENU" );

					// init
					sub_state = 1;
					// Called once when the screen is built, not on each idle frame.
					MaybeSaveScoreboard();

					break;

				// idle
				case 1:
					// menu 3: cancel
					if ( input.Controllers[0].ButtonB == 1 )
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
						next_game_state = GameState.GS_MAIN_MENU;
						sub_state = 0;
						state_timer = 0;
						audio.PlayCue( "ui_back" );
					}

					// This branch needs five inputs held at once and is skipped in trial mode. It
					// is checked every idle frame, independent of the B test above.
					if (!trial_mode && input.Controllers[0].ButtonRClick > 0 && input.Controllers[0].ButtonLT > 0 && input.Controllers[0].ButtonRT > 0 && input.Controllers[0].ButtonA > 0 && input.Controllers[0].ButtonX > 0)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MEDIUM_POPUP);
						// pos here is SCREEN_CENTER, since it is reset on each call and only case
						// 0 moves it.
						int unlc = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitX * 0f + XNA.Vector2.Zero, UIManager.SORT_HIGH2, UIElementType.MEDIUM_POPUP, "ALL WAVES UNLOCKED!");
						ui_manager[(int)UILayerTypes.FRONT].ui_element[unlc].death_timer = 2.5f;
						// Setting both high-wave records to 60 passes every threshold in
						// WaveSelectUpdate, whose highest is > 50, for normal and turbo play.
						stats.high_wave = 60;
						stats.high_wave_plus = 60;
						audio.PlayCue("ui_select");
					}

					break;
			}

			MenuUpdate();
		}

		/// <summary>
		/// Places a help label with three text lines and spawns a live item of the given type at
		/// the same spot, so each label sits on its example item.
		/// </summary>
		public void CreatePowerupUI(XNA.Vector2 pos, string s1, string s2, string s3, ItemType type)
		{
			ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH1, UIElementType.HELP_UI, s1, s2, s3);
			item_manager.CreateItem( pos, type, -1, -1 );
		}

		/// <summary>
		/// Does the same as CreatePowerupUI, but spawns an enemy of the given type next to the
		/// label.
		/// </summary>
		public void CreateEnemyUI(XNA.Vector2 pos, string s1, string s2, string s3, EnemyType type)
		{
			ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH1, UIElementType.HELP_UI, s1, s2, s3);
			enemy_manager.CreateEnemy(pos, type, -1, -1);
		}

		// Controller detect screen and press start for menu
		public void StartUpdate()
		{
			XNA.Vector2 pos = SCREEN_CENTER;
			state_timer += FRAMETIME;

			switch ( sub_state )
			{
				// init
				case 0:
					// play music
					PlayMusicTrack((int)MusicType.MAIN_MENU);

					// show menu items
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - XNA.Vector2.UnitY * 160f, UIManager.SORT_HIGH3, UIElementType.TITLE_CROSSFIRE);
					ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - XNA.Vector2.UnitY * 255f, UIManager.SORT_HIGH2, UIElementType.TITLE_RALVELIA);

					pos = SCREEN_CENTER + XNA.Vector2.UnitY * 80f;
					int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH2, UIElementType.MEDIUM_POPUP, "PRESS START");
					if ( todel > -1 ) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].flash = true;

					// init
					sub_state = 1;

					break;

				// wait for player start
				case 1:
					// start 1:
					if ( input.PushedStart() )
					{
						// Only the prompt popup is removed, so the title elements stay up during
						// the short transition.
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MEDIUM_POPUP);
						sub_state = 2;
						state_timer = 0;
						audio.PlayCue("ui_select");
					}

					break;

				// trans to menu
				case 2:
					// state_timer was zeroed when start was pressed, so this adds a 0.7 s delay
					// for the select cue and the transition.
					if ( state_timer > .7f )
					{
						next_game_state = GameState.GS_MAIN_MENU;
						sub_state = 0;
						state_timer = 0;
						// Save and load setup runs here, right as the title hands off to the main
						// menu.
						InitializeSaveLoad();
					}

					break;
			}

			MenuUpdate();
		}

		// ending update
		public void EndingUpdate()
		{
			// Every line of the ending is positioned relative to a point 150 units below the
			// screen centre.
			XNA.Vector2 pos = SCREEN_CENTER + XNA.Vector2.UnitY * 150f;
			state_timer += FRAMETIME;

			switch (sub_state)
			{
				// init
				case 0:
					// This is reset on every frame spent in the opening wait, before any text
					// appears.
					wave_num = 1;

					// Each step waits for its own delay from the moment the previous step zeroed
					// state_timer. For example, the first text appears after 2 s and is replaced
					// 5.5 s later.
					if (state_timer >= 2f)
					{
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos - XNA.Vector2.UnitY * 32f, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "INVADERS FROM SPACE");
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 32f, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "WERE PUT IN THEIR PLACE");
						sub_state = 1;
						state_timer = 0f;
					}
					break;

				// text 1
				case 1:
					if (state_timer >= 5.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.STORY_LINE);
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos - XNA.Vector2.UnitY * 32f, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "AT THE END OF THE DAY");
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 32f, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "WE BLEW THEM AWAY");
						sub_state = 2;
						state_timer = 0f;
					}
					break;

				// delete text 1
				case 2:
					if (state_timer >= 5.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.STORY_LINE);
						sub_state = 3;
						state_timer = 0f;
					}
					break;

				// new page: title
				case 3:
					if (state_timer >= 1.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "CROSSFIRE 2", "RALVELIA");
						sub_state = 4;
						state_timer = 0f;
					}
					break;

				// new page: creator
				case 4:
					if (state_timer >= 4.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.STORY_LINE);
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "ALEX MORGAN", "CREATED BY");
						sub_state = 5;
						state_timer = 0f;
					}
					break;

				// new page: special thanks
				case 5:
					if (state_timer >= 4.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.STORY_LINE);
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "KIM, LEE, AND PAT", "SPECIAL THANKS");
						// After this step, the sub_state order jumps to 9, 10, 11 and 12, and then
						// returns to 6 and 7. The numbers are labels, not a sequence.
						sub_state = 9;
						state_timer = 0f;
					}
					break;

				// add thanks line
				case 9:
					if (state_timer >= 1.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "SAM AND JO RIVERS");
						sub_state = 10;
						state_timer = 0f;
					}
					break;

				// add thanks line
				case 10:
					if (state_timer >= 1.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "CHRIS BELL AND DANA FROST");
						sub_state = 11;
						state_timer = 0f;
					}
					break;

				// new page: xna comm
				case 11:
					if (state_timer >= 1.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "THE XNA COMMUNITY");
						sub_state = 12;
						state_timer = 0f;
					}
					break;

				// new page: thanks for playing
				case 12:
					if (state_timer >= 4.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.STORY_LINE);
						ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.STORY_LINE, "THANKS FOR PLAYING!");
						// 6 is the next step after 12, and 7 follows it.
						sub_state = 6;
						state_timer = 0f;
					}
					break;

				// delete text 2
				case 6:
					if (state_timer >= 4.5f)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.STORY_LINE);
						sub_state = 7;
						state_timer = 0f;
					}
					break;

				// return to menu
				case 7:
					if (state_timer >= 1.5f)
					{
						next_game_state = GameState.GS_MAIN_MENU;
						sub_state = 0;
						state_timer = 0f;
					}
					break;
			}

			// return to menu
			bool skip = false;
			// The skip check runs after the switch on every frame, in any step. Controller 0's A
			// press, or controller 1's in a two-player game, clears the screen and returns to the
			// menu at once.
			if (input.Controllers[0].ButtonA == 1)
			{
				skip = true;
			}
			if (player_manager.num_players == 2 && input.Controllers[1].ButtonA == 1)
			{
				skip = true;
			}
			if (skip)
			{
				ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
				next_game_state = GameState.GS_MAIN_MENU;
				sub_state = 0;
				state_timer = 0f;
			}

			MenuUpdate();
		}

		// add a header for a set of credits
		public void AddCreditTitle(string s, float delay)
		{
			// credit_timer accumulates across calls, so each entry stores the running total of all
			// delays so far. For example, after a title with delay 0 and a credit with delay 1.5,
			// the credit gets anim_state4 = 1.5 and death_timer = 9.5.
			credit_timer += delay;
			// The returned index is used without a check for -1.
			int ti = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + XNA.Vector2.UnitY * 200f, UIManager.SORT_HIGH2, UIElementType.CREDIT_TITLE, s);
			ui_manager[(int)UILayerTypes.FRONT].ui_element[ti].anim_state4 = credit_timer;
			ui_manager[(int)UILayerTypes.FRONT].ui_element[ti].death_timer = credit_timer + 8f;
		}

		// add a single credit
		public void AddCredit(string s, float delay)
		{
			// This works like AddCreditTitle, differing only in the element type, and it shares
			// the same running credit_timer.
			credit_timer += delay;
			int ti = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + XNA.Vector2.UnitY * 200f, UIManager.SORT_HIGH2, UIElementType.CREDIT, s);
			ui_manager[(int)UILayerTypes.FRONT].ui_element[ti].anim_state4 = credit_timer;
			ui_manager[(int)UILayerTypes.FRONT].ui_element[ti].death_timer = credit_timer + 8f;
		}

		// difficulty selection menu
		public void DifficultySelectUpdate()
		{
			// This screen does not advance state_timer and only moves on through input.
			XNA.Vector2 pos = XNA.Vector2.Zero;
			switch (sub_state)
			{
				// init
				case 0:
					// create menu items
					pos = SCREEN_CENTER - XNA.Vector2.UnitX * 0f + XNA.Vector2.UnitY * 0f;
					// The three labels come from d_name, and their indices are kept in menu_ui so
					// that the flash highlight can be moved later.
					menu_ui[0] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 0f, UIManager.SORT_HIGH2, UIElementType.MEDIUM_MENU_ITEM, d_name[0]);
					menu_ui[1] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 60f, UIManager.SORT_HIGH2, UIElementType.MEDIUM_MENU_ITEM, d_name[1]);
					menu_ui[2] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 120f, UIManager.SORT_HIGH2, UIElementType.MEDIUM_MENU_ITEM, d_name[2]);
					// The middle entry, index 1, is preselected and flashed.
					menu_selection = 1;

					sub_state = 1;
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[menu_selection]].flash = true;
					// The selection tests below look for a value of exactly 1. Setting these to 2
					// keeps the press that opened this menu from also picking an item on the same
					// frame.
					input.Controllers[0].ButtonA = 2;
					input.Controllers[0].ButtonStart = 2;
					break;

				// idle
				case 1:
					// menu nav
					bool moved = false;
					if (input.PushedUp(0))
					{
						// Adding 2 and taking the result modulo 3 moves up with wrap-around. For
						// example, from 0 it goes to 2, without producing a negative value.
						menu_selection = (menu_selection + 2) % 3;
						moved = true;
					}
					else if (input.PushedDown(0))
					{
						menu_selection = (menu_selection + 1) % 3;
						moved = true;
					}

					if (moved)
					{
						audio.PlayCue("ui_move");
						// Every item's flash is cleared before the new one is set, so exactly one
						// item is highlighted.
						for (int i = 0; i < 3; i++)
						{
							ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[i]].flash = false;
						}
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[menu_selection]].flash = true;
					}

					// a/start 1: pick selection
					if (input.Controllers[0].ButtonA == 1 || input.Controllers[0].ButtonStart == 1)
					{
						audio.PlayCue("ui_select");
						// The chosen index is stored directly as difficulty, so 0, 1 and 2 follow
						// the d_name order.
						difficulty = menu_selection;
						next_game_state = GameState.GS_CONTROL;
						sub_state = 0;
						ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
					}
					// b/back 1: cancel
					else if (input.Controllers[0].ButtonB == 1 || input.Controllers[0].ButtonBack == 1)
					{
						// Only the three menu items are removed on the way back to the main menu.
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MEDIUM_MENU_ITEM);
						next_game_state = GameState.GS_MAIN_MENU;
						sub_state = 0;
						audio.PlayCue("ui_back");
					}
					break;
			}

			MenuUpdate();
		}

		// wave menu
		public void WaveSelectUpdate()
		{
			XNA.Vector2 pos = XNA.Vector2.Zero;
			switch (sub_state)
			{
				// init
				case 0:
					// create menu items
					pos = SCREEN_CENTER - XNA.Vector2.UnitX * 0f + XNA.Vector2.UnitY * 0f;
					// There are six entries at 50-unit spacing, and each index maps to a starting
					// wave: index k starts at wave k * 10 + 1.
					menu_ui[0] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 00f, UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "MARS - WAVE 1");
					menu_ui[1] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 50f, UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "MARS - WAVE 11");
					menu_ui[2] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 100f, UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "EARTH - WAVE 21");
					menu_ui[3] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 150f, UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "EARTH - WAVE 31");
					menu_ui[4] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 200f, UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "ORION - WAVE 41");
					menu_ui[5] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos + XNA.Vector2.UnitY * 250f, UIManager.SORT_HIGH2, UIElementType.MENU_ITEM, "ORION - WAVE 51");

					// unlock menu items
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[0]].flash = true;
					// An entry is unlocked once the stored record is past the previous block. For
					// example, index 1 needs a record above 10. Turbo mode checks high_wave_plus
					// instead of high_wave.
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[1]].unlocked = turbo_mode ? stats.high_wave_plus > 10 : stats.high_wave > 10;
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[2]].unlocked = turbo_mode ? stats.high_wave_plus > 20 : stats.high_wave > 20;
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[3]].unlocked = turbo_mode ? stats.high_wave_plus > 30 : stats.high_wave > 30;
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[4]].unlocked = turbo_mode ? stats.high_wave_plus > 40 : stats.high_wave > 40;
					ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[5]].unlocked = turbo_mode ? stats.high_wave_plus > 50 : stats.high_wave > 50;

					// The cursor starts on wave 1, which is the only entry that is always
					// available and already flashed.
					menu_selection = 0;
					sub_state = 1;
					// As on the difficulty screen, this stops the confirming press that opened the
					// menu from selecting here.
					input.Controllers[0].ButtonA = 2;
					input.Controllers[0].ButtonStart = 2;
					break;

				// idle
				case 1:
					// menu nav
					bool moved = false;
					if (input.PushedUp(0))
					{
						// Adding 5 and taking the result modulo 6 is one step up with wrap-around,
						// so from 0 the cursor goes to 5.
						menu_selection = (menu_selection + 5) % 6;
						moved = true;
					}
					else if (input.PushedDown(0))
					{
						menu_selection = (menu_selection + 1) % 6;
						moved = true;
					}

					if (moved)
					{
						audio.PlayCue("ui_move");
						for (int i = 0; i < 6; i++)
						{
							ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[i]].flash = false;
						}
						ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[menu_selection]].flash = true;
					}

					// a/start 1: pick selection
					if (input.Controllers[0].ButtonA == 1 || input.Controllers[0].ButtonStart == 1)
					{
						audio.PlayCue("ui_select");

						// safety check: menu item preselected is valid
						bool ps_ok = false;
						switch (menu_selection)
						{
							case 0:
								// Wave 1 needs no unlock check.
								wave_num = 1;
								ps_ok = true;
								break;
							case 1:
								if (ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[1]].unlocked == false)
								{
									ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
									pos = SCREEN_CENTER - XNA.Vector2.UnitY * 60f;
									int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "BEAT MARS - WAVE 10 TO UNLOCK");
									if (todel > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].death_timer = 2.5f;
								}
								else
								{
									wave_num = 11;
									ps_ok = true;
								}
								break;
							case 2:
								if (ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[2]].unlocked == false)
								{
									ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
									pos = SCREEN_CENTER - XNA.Vector2.UnitY * 60f;
									int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "BEAT MARS - WAVE 20 TO UNLOCK");
									if (todel > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].death_timer = 2.5f;
								}
								else
								{
									wave_num = 21;
									ps_ok = true;
								}
								break;
							case 3:
								if (ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[3]].unlocked == false)
								{
									ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
									pos = SCREEN_CENTER - XNA.Vector2.UnitY * 60f;
									int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "BEAT EARTH - WAVE 30 TO UNLOCK");
									if (todel > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].death_timer = 2.5f;
								}
								else
								{
									wave_num = 31;
									ps_ok = true;
								}
								break;
							case 4:
								if (ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[4]].unlocked == false)
								{
									ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
									pos = SCREEN_CENTER - XNA.Vector2.UnitY * 60f;
									int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "BEAT EARTH - WAVE 40 TO UNLOCK");
									if (todel > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].death_timer = 2.5f;
								}
								else
								{
									wave_num = 41;
									ps_ok = true;
								}
								break;
							case 5:
								if (ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui[5]].unlocked == false)
								{
									ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
									pos = SCREEN_CENTER - XNA.Vector2.UnitY * 60f;
									int todel = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(pos, UIManager.SORT_HIGH3, UIElementType.SMALL_POPUP, "BEAT ORION - WAVE 50 TO UNLOCK");
									if (todel > -1) ui_manager[(int)UILayerTypes.FRONT].ui_element[todel].death_timer = 2.5f;
								}
								else
								{
									wave_num = 51;
									ps_ok = true;
								}
								break;
						}

						// if a safety check passed, change substates
						if (ps_ok == true)
						{
							// Only a valid pick moves on, to difficulty selection, with wave_num
							// already set to the chosen start.
							next_game_state = GameState.GS_DIFFICULTY;
							sub_state = 0;
							ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MENU_ITEM);
						}
					}
					// b/back 1: cancel
					else if (input.Controllers[0].ButtonB == 1 || input.Controllers[0].ButtonBack == 1)
					{
						ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MENU_ITEM);
						next_game_state = GameState.GS_MAIN_MENU;
						sub_state = 0;
						// On cancel, start_wave takes whatever wave_num currently holds. A pick is
						// not committed here, because a confirmed pick leaves through the branch
						// above.
						start_wave = wave_num;
						audio.PlayCue("ui_back");
					}
					break;
			}

			MenuUpdate();
		}
	}
}
