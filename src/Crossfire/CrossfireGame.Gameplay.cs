/*
 * Runs the in-game part of an arena shooter as a per-frame state machine. GameplayUpdate is called
 * once per frame. While unpaused it advances state_timer, steps sub_state through spawn, story,
 * shop entry, wave spawn, play, wave clear, end of run, or death and respawn wait, and then
 * updates every manager, particle layer, the camera and the background. While paused it hands the
 * frame to UpgradeShop or PauseMenu, which clear paused to resume play. The two share pause_state
 * and pause_timer, and each leaves pause_state at 0 when it closes. wave_num, turbo_mode,
 * sa_repeat, re_upgrade and the score fields carry the run's progress between states, and GoToMenu
 * or ReturnToMenu end the run by setting next_game_state and calling ResetGameplay.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using EasyStorage;

namespace Crossfire
{
    public partial class CrossfireGame : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The sub_state switch runs before the managers update, so a state change made here is
        /// acted on by the managers in the same frame. The projectile and enemy sorts at the end
        /// run whether or not the game is paused.
        /// </summary>
        public void GameplayUpdate()
        {
            // position starts at GetCenter() and is reused as a popup anchor. Several cases
            // overwrite it, and the warp hint in GAMEPLAY uses whatever value it holds at that
            // moment, which is SCREEN_CENTER if the superfire hint fired earlier in the same
            // frame.
            Vector2 position = GetCenter();
            if (!paused)
            {
                // state_timer advances only while unpaused, so time spent in the shop or pause
                // menu does not count toward the story, wave-done, finish or death timers.
                state_timer += FRAMETIME;
                switch (sub_state)
                {
                    //SPAWN PLAYERS
                    case (int)GameSubState.SPAWN:
                    // SPAWN is the first entry into a run and RESPAWN the return after a death.
                    // Both share this setup, and only SPAWN may branch into the story sequence
                    // below.
                    case (int)GameSubState.RESPAWN:
                        player_manager.CreatePlayers(ARENA_CENTER);

                        //Post end unlocks
                        if (wave_num > 60)
                        {
                            // Starting past wave 60 clamps the run to wave 61 with turbo off and
                            // the first score-attack pass (sa_repeat 0). re_upgrade is forced on,
                            // so POST_STORY opens the shop if UpgradeWave(61) holds.
                            new_upgrades = true;
                            re_upgrade = true;
                            turbo_mode = false;
                            wave_num = 61;
                            sa_repeat = 0;
                        }

                        // start_wave records the wave before the rounding below, so a run started
                        // at wave 8 keeps start_wave 8 even though play resumes at wave 7.
                        start_wave = wave_num;
                        if (wave_num > 10)
                        {
                            // Past wave 10 the superfire hint is marked as already shown, so
                            // GAMEPLAY never creates it.
                            show_ammo_hint = true;
                        }
                        // Restores the score banked at the last SPAWN_WAVE. PLAYER_DEAD zeroes
                        // both score_total and saved_score before RESPAWN can be reached, so after
                        // a death this restores 0. dead_acc is reset to -1 here and only set
                        // again, from row_manager.accelerator, when the players are killed.
                        score_total = saved_score;
                        dead_acc = -1;

                        ResetScoreMultiplier();
                        ResetScore();
                        time_bomb = 0;

                        // Zeroed so the STORY timeline starts at 0; the story branch below zeroes
                        // it again.
                        state_timer = 0;
                        spawn_manager.ResetUFO(true);

                        // Rounds the wave back to the waves where WAVE_DONE grants upgrade points.
                        // Outside turbo an even wave steps back to the odd one, e.g. 8 becomes 7
                        // while 7 stays. In turbo it goes to the nearest 5k+1 at or below, e.g. 14
                        // gives ((14 - 1) / 5) * 5 + 1 = 11.
                        if (!turbo_mode)
                        {
                            if (wave_num % 2 == 0)
                            {
                                wave_num--;
                            }
                        }
                        else
                        {
                            if (wave_num % 5 != 1)
                            {
                                wave_num = ((wave_num - 1) / 5) * 5 + 1;
                            }
                        }

                        // The story plays only on a fresh SPAWN of a story wave; RESPAWN after a
                        // death goes straight to POST_STORY.
                        if (StoryWave() && sub_state == (int)GameSubState.SPAWN)
                        {
                            sub_state = (int)GameSubState.STORY;
                            story_state = 0;
                            state_timer = 0;
                        }
                        else
                        {
                            sub_state = (int)GameSubState.POST_STORY;
                        }
                        PlayGameplayMusic();
                        break;

                    //STORY
                    case (int)GameSubState.STORY:
                        if (story_state == 0)
                        {
                            // Clears popups left from the previous wave clear before the planet
                            // name appears.
                            ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.ROUND_BONUS);
                            ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.BIG_POPUP);

                            ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitY * 80, UIManager.SORT_MEDIUM3, UIElementType.BIG_POPUP, GetPlanetName(wave_num));
                            ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 220, UIManager.SORT_MEDIUM3, UIElementType.SMALL_POPUP, "B - SKIP");
                            story_state = 1;
                        }
                        // story_state steps from 0 to 3 as state_timer passes 0, 1.5 and 3
                        // seconds. Each step adds one popup exactly once, because the check
                        // requires the previous story_state.
                        if (state_timer > 1.5f && story_state == 1)
                        {
                            ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 20, UIManager.SORT_MEDIUM3, UIElementType.MEDIUM_POPUP, GetStory1(wave_num));
                            story_state = 2;
                        }
                        if (state_timer > 3 && story_state == 2)
                        {
                            ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 100, UIManager.SORT_MEDIUM3, UIElementType.MEDIUM_POPUP, GetStory2(wave_num));
                            story_state = 3;
                        }

                        // The skip clears all three popup types, including the small skip prompt,
                        // so it works at any story_state. Without a skip the sequence ends at 5.5
                        // seconds.
                        if (PressedSkip() || state_timer >= 5.5f)
                        {
                            ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.BIG_POPUP);
                            ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MEDIUM_POPUP);
                            ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.SMALL_POPUP);
                            sub_state = (int)GameSubState.POST_STORY;
                        }

                        break;

                    //UPGRADE
                    case (int)GameSubState.POST_STORY:
                        // re_upgrade is false only after a death where A was chosen to continue,
                        // which skips the shop for this one pass. It is set back to true right
                        // after, so later visits open the shop normally.
                        if (re_upgrade && UpgradeWave(wave_num))
                        {
                            // Opening the shop only sets flags. The rest of this case still runs
                            // this frame, and SPAWN_WAVE does not run until UpgradeShop clears
                            // paused.
                            pause_shop = true;
                            paused = true;
                        }
                        re_upgrade = true;

                        ui_manager[(int)UILayerTypes.BACK].CreateUIElement(ARENA_CENTER, UIManager.SORT_LOW1, UIElementType.BACKGROUND_UI);
                        sub_state = (int)GameSubState.SPAWN_WAVE;
                        break;

                    //WAVE
                    case (int)GameSubState.SPAWN_WAVE:
                        // wave_timer and hit_count are per-wave counters. GAMEPLAY reads them when
                        // the wave is cleared to compute the speed and completion bonuses.
                        wave_timer = 0;
                        hit_count = 0;

                        // Banks the score at wave start, which is the value SPAWN and RESPAWN
                        // restore into score_total.
                        saved_score = score_total;

                        spawn_manager.SpawnNextWave(wave_num);
                        sub_state = (int)GameSubState.GAMEPLAY;

                        // Uses the same UpgradeWave test as POST_STORY, so players are placed back
                        // at ARENA_CENTER on the waves where the shop may have opened.
                        if (UpgradeWave(wave_num))
                        {
                            player_manager.RespawnPlayers(ARENA_CENTER);
                        }
                        ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.ROUND_BONUS);
                        ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.BIG_POPUP);

                        position = SCREEN_CENTER + Vector2.UnitY * 100;
                        // At most one announcement is made: the speed-wave check wins over the
                        // final-wave check, and final wins over boss.
                        if (BonusWave())
                        {
                            // A return of -1 from CreateUIElement is treated as no element, so the
                            // lifetime and flash settings apply only to a created popup.
                            int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_MEDIUM1, UIElementType.MEDIUM_POPUP, "SPEED WAVE!");
                            if (new_ui > -1)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 2.0f;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                            }
                        }
                        else if (FinalWave())
                        {
                            int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_MEDIUM1, UIElementType.MEDIUM_POPUP, "FINAL WAVE!");
                            if (new_ui > -1)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 2.0f;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                            }
                        }
                        else if (RedWave())
                        {
                            int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_MEDIUM1, UIElementType.MEDIUM_POPUP, "BOSS WAVE!");
                            if (new_ui > -1)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 2.0f;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                            }
                        }
                        // Wave-start unlocks are recorded only outside score attack.
                        if (!ScoreAttack())
                        {
                            UnlockWaveStart();
                        }
                        break;
                    case (int)GameSubState.GAMEPLAY:
                        // wave_timer advances only in this state, so it measures the time from the
                        // wave spawn to its clear.
                        wave_timer += FRAMETIME;

                        //X button hint
                        if (!show_ammo_hint)
                        {
                            // Shown the first time player 0's orb_meter reaches 0.25.
                            // show_ammo_hint then stays true, and SPAWN sets it in advance for
                            // runs past wave 10.
                            if (player_manager.player[0].orb_meter >= 0.25f)
                            {
                                position = SCREEN_CENTER;

                                show_ammo_hint = true;

                                int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_MEDIUM1, UIElementType.SMALL_POPUP, "X - SUPERFIRE");
                                if (new_ui > -1)
                                {
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 3.0f;
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                                }
                            }
                        }

                        //warp hint
                        if (wave_num == 2 && !used_warp)
                        {
                            // used_warp latches, so the warp hint appears only once on wave 2;
                            // nothing in this file clears it.
                            used_warp = true;

                            int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_MEDIUM1, UIElementType.SMALL_POPUP, "LT/LB/RT/RB/Y - WARP");
                            if (new_ui > -1)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 3.0f;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                            }
                        }
                        if (BonusWave())
                        {
                            // Live preview of the speed bonus on bonus waves, recomputed every
                            // frame at 500 per whole second left out of 30. For example,
                            // wave_timer 12.4 gives (int)17.6 = 17, so 8500 points and min(100,
                            // 85) = 85 orbs. At 0 seconds it gives 15000 points, and the orb count
                            // of 150 is capped at 100.
                            time_bonus = Math.Max(0, (int)(30 - wave_timer)) * 500;
                            orb_drop_count = Math.Min(100, (time_bonus / 100));
                        }
                        // A wave is cleared only after spawning has finished and no enemies
                        // remain. The kill check further down still runs in the same frame and can
                        // move the state to PLAYER_DEAD instead.
                        if (done_spawning && enemy_manager.num_enemies == 0)
                        {
                            state_timer = 0;
                            sub_state = (int)GameSubState.WAVE_DONE;
                            audio.PlayCue("level_complete");

                            //score attack
                            if (ScoreAttack())
                            {
                                // Starting at 0.25 instead of 0 shortens the WAVE_DONE wait from 2
                                // to 1.75 seconds in score attack.
                                state_timer = 0.25f;

                                position = SCREEN_CENTER;

                                // Score attack pays 1000 per whole second under 30. For example, a
                                // clear at 21.6 seconds gives (int)8.4 = 8, so 8000.
                                time_bonus = Math.Max(0, (int)(30 - wave_timer)) * 1000;
                                ui_time_bonus = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 140, UIManager.SORT_HIGH2, UIElementType.ROUND_BONUS);
                                if (ui_time_bonus > -1)
                                {
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_time_bonus].display_string = "SPEED BONUS";
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_time_bonus].display_string2 = ConvertToScore(time_bonus);
                                }
                                hit_bonus = 0;
                                // The completion bonus is 5000 for a wave with hit_count 0 and
                                // 2500 otherwise. With the example above, score_bonus would be
                                // 5000 + 8000 = 13000; it is added when WAVE_DONE's wait ends.
                                if (hit_count == 0)
                                {
                                    hit_bonus = 5000;
                                }
                                else
                                {
                                    hit_bonus = 2500;
                                }

                                score_bonus = hit_bonus + time_bonus;


                                ui_hit_bonus = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 200, UIManager.SORT_HIGH2, UIElementType.ROUND_BONUS);
                                if (ui_hit_bonus > -1)
                                {
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_hit_bonus].display_string = "COMPLETION BONUS";
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_hit_bonus].display_string2 = ConvertToScore(hit_bonus);
                                }

                                if (FinalWave())
                                {
                                    ui_wave_popup = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH2, UIElementType.BIG_POPUP);
                                    if (ui_wave_popup > -1)
                                    {
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string = "SCORE ATTACK";
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string2 = "COMPLETE!";
                                    }
                                }
                                else
                                {
                                    ui_wave_popup = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH2, UIElementType.BIG_POPUP);
                                    if (ui_wave_popup > -1)
                                    {
                                        // Names the next stage from wave_num + 1 and sa_repeat.
                                        // display_string2 shows UPGRADE! when the cleared wave is
                                        // a multiple of 10, and BONUS POWERUP! when it is a
                                        // multiple of 5 with no powerup active. This matches
                                        // WAVE_DONE, which grants those once wave_num has been
                                        // incremented to 10k+1 or 5k+1.
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string = "STAGE " + GetPartNumName(wave_num + 1, sa_repeat);
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string3 = "SCORE ATTACK";
                                        if (wave_num % 10 == 0)
                                        {
                                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string2 = "UPGRADE!";
                                        }
                                        else if (wave_num % 5 == 0 && item_manager.CurrentPowerups() == 0)
                                        {
                                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string2 = "BONUS POWERUP!";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Outside score attack there is no clear bonus. The popup previews
                                // the next wave, its planet and whether it brings an upgrade, or,
                                // after a boss wave, names the current planet as complete.
                                score_bonus = 0;

                                if (!RedWave())
                                {
                                    ui_wave_popup = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH2, UIElementType.BIG_POPUP);
                                    if (ui_wave_popup > -1)
                                    {
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string = "WAVE " + GetWaveNumName(wave_num + 1);
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string3 = GetPlanetName(wave_num + 1);
                                        if (UpgradeWave(wave_num + 1))
                                        {
                                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string2 = "UPGRADE!";
                                        }
                                    }
                                }
                                else
                                {
                                    ui_wave_popup = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH2, UIElementType.BIG_POPUP);
                                    if (ui_wave_popup > -1)
                                    {
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string = GetPlanetName(wave_num);
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_wave_popup].display_string2 = "COMPLETE!";
                                    }
                                }

                                // Replaces the preview count from the bonus-wave branch above:
                                // outside score attack a cleared bonus wave drops a flat 50 orbs.
                                // In score attack, orb_drop_count keeps whatever value GAMEPLAY
                                // last computed.
                                if (BonusWave())
                                {
                                    orb_drop_count = 50;
                                }
                                else
                                {
                                    orb_drop_count = 0;
                                }
                            }
                        }
                        // Checked after the clear test, so a kill in the same frame overrides
                        // WAVE_DONE. dead_acc captures row_manager.accelerator at that moment.
                        if (player_manager.Killed())
                        {
                            state_timer = 0;
                            sub_state = (int)GameSubState.PLAYER_DEAD;
                            dead_acc = row_manager.accelerator;
                            bloom.brightness_overload = 1.0f;
                        }
                        break;

                    //COMPLETED WAVE
                    case (int)GameSubState.WAVE_DONE:
                        // One orb drops per frame while the count lasts. Any remainder is still in
                        // orb_drop_count when the state leaves WAVE_DONE.
                        if (orb_drop_count > 0)
                        {
                            DropOrb();
                            orb_drop_count--;
                        }
                        if (state_timer >= 2)
                        {
                            // Enemy projectiles are cleared before the bonus is added and the wave
                            // advances.
                            projectile_manager.DestroyEnemyAll();

                            AddScoreNoBonus(score_bonus);

                            FlashScore();
                            FlashWave();

                            // From here wave_num names the wave about to be played, and every
                            // modulo test below refers to that new number.
                            wave_num++;

                            // The first time wave 91 is reached (sa_repeat 0), play returns to 61
                            // with sa_repeat 1 and turbo on. The next arrival at 91 ends the run
                            // below, as does any arrival at 61 outside score attack.
                            if (wave_num == 91 && sa_repeat == 0)
                            {
                                wave_num = 61;
                                sa_repeat = 1;
                                turbo_mode = true;
                            }

                            // Ending condition. wave_num is stepped back so it names the last wave
                            // cleared, e.g. 60 when the normal campaign ends.
                            if ((wave_num == 61 && !ScoreAttack()) || wave_num == 91)
                            {
                                wave_num--;
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                                ResetUI();

                                if (!ScoreAttack())
                                {
                                    PlayMusicTrack((int)MusicType.ENDING);
                                    int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER, UIManager.SORT_HIGH2, UIElementType.CONGRATS);
                                    if (new_ui > -1)
                                    {
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].alpha = 1.0f;
                                    }
                                    state_timer = 0;
                                }
                                else
                                {
                                    int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitY * 0, UIManager.SORT_HIGH1, UIElementType.BIG_POPUP, ConvertToScore(score_total));
                                    if (new_ui > -1)
                                    {
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].display_string3 = "FINAL SCORE";
                                    }
                                    // Outside score attack the FINISHED wait starts from 0, giving
                                    // 4 seconds of congratulations. Here it starts from -1, so the
                                    // final score stays for 5 seconds.
                                    state_timer = -1;
                                    // Score attack adds to the lifetime total here when the run is
                                    // completed, in PLAYER_DEAD on a death, and in PauseMenu state
                                    // 3 on a quit.
                                    AddToLifetimeScore();
                                }

                                sub_state = (int)GameSubState.FINISHED;

                                bloom.brightness_overload = 1.0f;
                                player_manager.AllShake(VibrationType.MENU_SELECT, 1.0f);

                                ResetGameplay();

                                border_fade_out = true;
                            }
                            else
                            {
                                // Continuing play grants upgrade points only on the first wave of
                                // each block. On those waves the story or the shop runs before
                                // SPAWN_WAVE spawns the wave.
                                sub_state = (int)GameSubState.SPAWN_WAVE;
                                PlayGameplayMusic();
                                if (!ScoreAttack())
                                {
                                    // Turbo grants points on waves 5k+1: 5 below wave 21, 3 from
                                    // 21 on, plus 2 more on waves 20k+1. For example, wave 21
                                    // gives 3 + 2 = 5 and wave 26 gives 3.
                                    if (turbo_mode)
                                    {
                                        if (wave_num % 5 == 1)
                                        {
                                            if (wave_num < 21)
                                                player_manager.AddUpgradePoints(5);
                                            else
                                                player_manager.AddUpgradePoints(3);
                                            if (wave_num % 20 == 1)
                                                player_manager.AddUpgradePoints(2);

                                            // A story wave goes through STORY, and its exit into
                                            // POST_STORY opens the shop there when UpgradeWave
                                            // holds. Otherwise the shop opens directly, and
                                            // SPAWN_WAVE waits for it to close.
                                            if (StoryWave())
                                            {
                                                sub_state = (int)GameSubState.STORY;
                                                state_timer = 0;
                                                story_state = 0;
                                            }
                                            else
                                            {
                                                pause_shop = true;
                                                paused = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Normal mode grants points on every odd wave: 3 below 21,
                                        // 2 from 21 on, plus 2 on waves 20k+1. For example, wave
                                        // 21 gives 2 + 2 = 4 and wave 23 gives 2.
                                        if (wave_num % 2 == 1)
                                        {
                                            if (wave_num < 21)
                                            {
                                                player_manager.AddUpgradePoints(3);
                                            }
                                            else
                                            {
                                                player_manager.AddUpgradePoints(2);
                                            }
                                            if (wave_num % 20 == 1)
                                                player_manager.AddUpgradePoints(2);

                                            if (StoryWave())
                                            {
                                                sub_state = (int)GameSubState.STORY;
                                                state_timer = 0;
                                                story_state = 0;
                                            }
                                            else
                                            {
                                                pause_shop = true;
                                                paused = true;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Score attack grants 10 points on waves 10k+1, with the same
                                    // story-or-shop routing. On other 5k+1 waves it instead spawns
                                    // a powerup at the arena center, but only when none is active.
                                    if (wave_num % 10 == 1)
                                    {
                                        player_manager.AddUpgradePoints(10);

                                        if (StoryWave())
                                        {
                                            sub_state = (int)GameSubState.STORY;
                                            state_timer = 0;
                                            story_state = 0;
                                        }
                                        else
                                        {
                                            pause_shop = true;
                                            paused = true;
                                        }
                                    }
                                    else if (wave_num % 5 == 1 && item_manager.CurrentPowerups() == 0)
                                    {
                                        audio.PlayCue("new_life");
                                        SpawnRandomPowerup(ARENA_CENTER);
                                    }
                                }
                                // Removes the clear bonus and wave popups before the next wave
                                // starts.
                                ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.ROUND_BONUS);
                                ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.BIG_POPUP);

                                hit_count = 0;
                            }
                        }
                        break;

                    //END WAVE CLEAR
                    case (int)GameSubState.FINISHED:
                        // Waits 4 seconds from the value WAVE_DONE left in state_timer, which
                        // makes 5 seconds in score attack because that timer started at -1.
                        if (state_timer >= 4)
                        {
                            state_timer = 0;
                            border_fade_out = true;
                            pause_state = 0;
                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();

                            if (!ScoreAttack())
                            {
                                // The Conquest Plus message appears only on the first campaign
                                // completion, while high_wave_plus is still 0. Both stats are then
                                // raised to at least 1 and 61 and written by SaveToDevice below.
                                if (stats.high_wave_plus == 0)
                                {
                                    int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - Vector2.UnitY * TILE_SIZE, UIManager.SORT_HIGH2, UIElementType.SMALL_POPUP, "CONQUEST PLUS UNLOCKED!");
                                    if (new_ui > -1)
                                    {
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 2.5f;
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                                    }
                                }
                                stats.high_wave_plus = Math.Max(1, stats.high_wave_plus);
                                stats.high_wave = Math.Max(stats.high_wave, 61);
                            }

                            paused = false;
                            bloom.brightness_overload = 1.0f;

                            if (ScoreAttack())
                            {
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                                next_game_state = GameState.GS_SCORES;
                            }
                            else
                            {
                                next_game_state = GameState.GS_ENDING;
                            }

                            // sub_state 0 is left for the screen chosen by next_game_state.
                            // SaveToDevice runs after the stat updates, so they are included.
                            sub_state = 0;
                            SaveToDevice();
                        }
                        break;

                    
                    //DEATH
                    case (int)GameSubState.PLAYER_DEAD:
                        // Sweeps items, enemies and projectiles in a band that widens from the
                        // arena center. At state_timer t the band runs from centerX * (1 - t/2) to
                        // centerX * (1 + t/2). For example, with a center X of 640 and t = 1 it
                        // covers 320 to 960, and by t = 2 it spans 0 to 1280.
                        float left = ARENA_CENTER.X - ARENA_CENTER.X * state_timer * 0.5f;
                        float right = ARENA_CENTER.X + ARENA_CENTER.X * state_timer * 0.5f;
                        item_manager.DestroyRange(left, right);
                        enemy_manager.DestroyRange(left, right);
                        projectile_manager.DestroyRange(left, right);

                        if (state_timer >= 2)
                        {
                            if (ScoreAttack())
                            {
                                AddToLifetimeScore();
                            }
                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            ResetUI();

                            sub_state = (int)GameSubState.RESPAWN_WAIT;

                            position = SCREEN_CENTER;

                            if (ScoreAttack())
                            {
                                // Score attack shows the final score under GAME OVER before both
                                // scores are zeroed further down.
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitY * 140, UIManager.SORT_HIGH3, UIElementType.GAMEOVER, "GAME OVER");
                                int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitY * 0, UIManager.SORT_HIGH1, UIElementType.BIG_POPUP, ConvertToScore(score_total));
                                if (new_ui > -1)
                                {
                                    ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].display_string3 = "FINAL SCORE";
                                }
                            }
                            else
                            {
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitY * 140, UIManager.SORT_HIGH3, UIElementType.GAMEOVER, "GAME OVER");
                            }

                            if (ScoreAttack())
                            {
                                // The prompts match RESPAWN_WAIT: score attack offers restart or
                                // scoreboard, and other modes offer continue, quit, or continue
                                // through the shop with X.
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 120 - Vector2.UnitX * 300, UIManager.SORT_HIGH1, UIElementType.SMALL_POPUP, "A - RESTART");
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 120 + Vector2.UnitX * 300, UIManager.SORT_HIGH1, UIElementType.SMALL_POPUP, "B - SCOREBARD");
                            }
                            else
                            {
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 120 - Vector2.UnitX * 300, UIManager.SORT_HIGH1, UIElementType.SMALL_POPUP, "A - CONTINUE");
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 120 + Vector2.UnitX * 300, UIManager.SORT_HIGH1, UIElementType.SMALL_POPUP, "B - QUIT");
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitY * 180 - Vector2.UnitX * 0, UIManager.SORT_HIGH1, UIElementType.SMALL_POPUP, "X - RECONFIGURE SHIP");
                            }

                            // Both scores are zeroed, so the following SPAWN or RESPAWN restores 0
                            // rather than the score at wave start.
                            score_total = 0;
                            saved_score = 0;

                            // Advances to the next death tip, wrapping at the first dimension of
                            // death_tip; RB in RESPAWN_WAIT cycles it as well.
                            menu_selection = (menu_selection + 1) % death_tip.GetLength(0);
                        }
                        break;
                    case (int)GameSubState.RESPAWN_WAIT:
                        // Each controller action is a separate if, so more than one can fire in a
                        // frame. B calls GoToMenu, which sets sub_state to 0 and overrides a
                        // RESPAWN set by A or X in the same frame.
                        if (input.Controllers[0].ButtonA == 1)
                        {
                            // A continues without the shop, because re_upgrade false makes
                            // POST_STORY skip it once. X, outside score attack, continues with the
                            // shop.
                            re_upgrade = false;
                            sub_state = (int)GameSubState.RESPAWN;
                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        }
                        if (input.Controllers[0].ButtonX == 1 && !ScoreAttack())
                        {
                            re_upgrade = true;
                            sub_state = (int)GameSubState.RESPAWN;
                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        }
                        if (input.Controllers[0].ButtonB == 1)
                        {
                            SaveToDevice();
                            GoToMenu();
                            audio.PlayCue("ui_back");
                        }
                        if (input.Controllers[0].ButtonRB == 1 && !ScoreAttack())
                        {
                            menu_selection = (menu_selection + 1) % death_tip.GetLength(0);
                            audio.PlayCue("ui_select");
                        }
                        // The second controller gets the same options only in a two-player game.
                        if (player_manager.num_players == 2)
                        {
                            if (input.Controllers[1].ButtonA == 1)
                            {
                                re_upgrade = false;
                                sub_state = (int)GameSubState.RESPAWN;
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            }
                            if (input.Controllers[1].ButtonX == 1 && !ScoreAttack())
                            {
                                re_upgrade = true;
                                sub_state = (int)GameSubState.RESPAWN;
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            }
                            if (input.Controllers[1].ButtonB == 1)
                            {
                                SaveToDevice();
                                GoToMenu();
                                audio.PlayCue("ui_back");
                            }
                            if (input.Controllers[1].ButtonRB == 1 && !ScoreAttack())
                            {
                                menu_selection = (menu_selection + 1) % death_tip.GetLength(0);
                                audio.PlayCue("ui_select");
                            }
                        }
                        break;
                }
                
                //UPDATE ALL OBJECTS
                ResetSoundCounts();
                input.Update();

                player_manager.Update();
                enemy_manager.Update();
                projectile_manager.Update();
                item_manager.Update();
                spawn_manager.Update();

                row_manager.Update();

                ui_manager[(int)UILayerTypes.BACK].Update(true);
                ui_manager[(int)UILayerTypes.FRONT].Update(true);

                particle_manager[(int)ParticleType.DOT].Update();
                particle_manager[(int)ParticleType.PLAYER1_FILL].Update();
                particle_manager[(int)ParticleType.PLAYER1_OUTLINE].Update();
                particle_manager[(int)ParticleType.PLAYER2_FILL].Update();
                particle_manager[(int)ParticleType.PLAYER2_OUTLINE].Update();
                particle_manager[(int)ParticleType.STREAK].Update();
                particle_manager[(int)ParticleType.STAR].Update();
                particle_manager[(int)ParticleType.GRADIENT].Update();
                particle_manager[(int)ParticleType.FLARE].Update();
                particle_manager[(int)ParticleType.SPARK].Update();

                camera.Update();

                BackgroundUpdate();
            }
            else
            {
                // While paused, the players only have their vibration paused. The shop takes
                // priority over the pause menu, and each of them updates input and the UI layers
                // itself.
                player_manager.PauseVibrationOnly();

                if (pause_shop)
                {
                    UpgradeShop();
                }
                else
                {
                    PauseMenu();
                }
                BackgroundUpdate();
                
            }
            // Sorting runs in both branches, so enemy and projectile order stays current even
            // while paused.
            projectile_manager.SortProjectiles();
            enemy_manager.SortEnemies();
        }

        /// <summary>
        /// Picks the music track from mode and wave. Score attack plays GAMEPLAY2 below 71,
        /// GAMEPLAY3 for 71 to 80 and GAMEPLAY1 from 81. Over the bands below 21, 21 to 40 and 41
        /// on, turbo plays GAMEPLAY3, GAMEPLAY1 and GAMEPLAY2, and normal play plays GAMEPLAY1,
        /// GAMEPLAY2 and GAMEPLAY3. It is called on spawn and respawn and on every wave change that
        /// continues play.
        /// </summary>
        public void PlayGameplayMusic()
        {
            if (ScoreAttack())
            {
                
                if (wave_num < 71)
                {
                    PlayMusicTrack((int)MusicType.GAMEPLAY2);
                }
                else if (wave_num < 81)
                {
                    PlayMusicTrack((int)MusicType.GAMEPLAY3);
                }
                else
                {
                    PlayMusicTrack((int)MusicType.GAMEPLAY1);
                }
            }
            else if (turbo_mode)
            {
                if (wave_num < 21)
                {
                    PlayMusicTrack((int)MusicType.GAMEPLAY3);
                }
                else if (wave_num < 41)
                {
                    PlayMusicTrack((int)MusicType.GAMEPLAY1);
                }
                else
                {
                    PlayMusicTrack((int)MusicType.GAMEPLAY2);
                }
            }
            else if (wave_num < 21)
            {
                PlayMusicTrack((int)MusicType.GAMEPLAY1);
            }
            else if (wave_num < 41)
            {
                //21-40
                PlayMusicTrack((int)MusicType.GAMEPLAY2);
            }
            else
            {
                //41-60
                PlayMusicTrack((int)MusicType.GAMEPLAY3);
            }
        }

        /// <summary>
        /// Runs the between-wave shop while paused and pause_shop are set, using pause_state as a
        /// three-step machine. State 0 builds the background and one panel per player; state 1
        /// handles each player's input until all are ready; state 2 removes the UI, clears paused
        /// and pause_shop, and applies SetHealth.
        /// </summary>
        public void UpgradeShop()
        {
            Vector2 position = SCREEN_CENTER;
            pause_timer += FRAMETIME;

            switch(pause_state)
            {
                //SETUP
                case 0:
                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.UPGRADE_BG);
                    if (player_manager.num_players == 2)
                    {
                        // In two-player mode the panels sit 270 units left and right of center.
                        // The indices kept in ui_player_shop address each player's panel for the
                        // anim_state3 triggers below.
                        ui_player_shop[0] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitX * 270, UIManager.SORT_HIGH3, UIElementType.UPGRADE_PLAYER);
                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[0]].player_index = 0;
                        ui_player_shop[1] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitX * 270, UIManager.SORT_HIGH2, UIElementType.UPGRADE_PLAYER);
                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[1]].player_index = 1;
                    }
                    else
                    {
                        ui_player_shop[0] = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH3, UIElementType.UPGRADE_PLAYER);
                        ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[0]].player_index = 0;
                    }

                    // player_select holds each player's cursor: 0 to 10 are upgrade rows, 13 is
                    // the confirm prompt reached with Start, and 12 marks the player as ready.
                    player_select[0] = player_select[1] = 0;

                    pause_state = 1;
                    pause_timer = 0;
                    break;

                //OPEN
                case 1:
                    // done_count counts the players sitting at 12 who pressed nothing this frame.
                    // A player moved to 12 this frame is counted on the next call.
                    int done_count = 0;
                    for (int p = 0; p < player_manager.num_players; p++)
                    {
                        // At the confirm prompt, a player whose points satisfy UpgradeDone is made
                        // ready at once. Otherwise Start confirms anyway and B returns to row 0.
                        if (player_select[p] == 13)
                        {
                            if (UpgradeDone(player_manager.player[p]))
                            {
                                player_select[p] = 12;
                            }
                            else if (input.Controllers[p].ButtonStart == 1)
                            {
                                player_select[p] = 12;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[p]].anim_state3 = 1;
                                audio.PlayCue("ui_select");
                            }
                            else if (input.Controllers[p].ButtonB == 1)
                            {
                                player_select[p] = 0;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[p]].anim_state3 = 1;
                                audio.PlayCue("ui_back");
                            }

                        }
                        else if (player_select[p] == 12)
                        {
                            // A ready player can reopen their panel with A or B, which drops them
                            // back to row 0.
                            if (input.Controllers[p].ButtonA == 1 || input.Controllers[p].ButtonB == 1)
                            {
                                player_select[p] = 0;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[p]].anim_state3 = 1;
                                audio.PlayCue("ui_back");
                            }
                            else
                            {
                                done_count += 1;
                            }
                        }
                        else if (input.Controllers[p].MenuDown == 1)
                        {
                            // Rows wrap over 11 entries. Adding 10 mod 11 steps up, so row 0 goes
                            // to row 10.
                            player_select[p] = (player_select[p] + 1) % 11;
                            audio.PlayCue("ui_move");
                        }
                        else if (input.Controllers[p].MenuUp == 1)
                        {
                            player_select[p] = (player_select[p] + 10) % 11;
                            audio.PlayCue("ui_move");
                        }
                        else if (input.Controllers[p].ButtonA == 1)
                        {
                            // A spends a point on the highlighted row and X refunds one. The
                            // Player methods decide whether either is allowed, and a refusal only
                            // plays ui_fail.
                            if (AddUpgradePoint(p, player_select[p]))
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[p]].anim_state3 = 1;
                                audio.PlayCue("ui_select");
                            }
                            else
                            {
                                audio.PlayCue("ui_fail");
                            }
                        }
                        else if (input.Controllers[p].ButtonX == 1)
                        {
                            if (RemoveUpgradePoint(p, player_select[p]))
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[p]].anim_state3 = 1;
                                audio.PlayCue("ui_move_minor2");
                            }
                            else
                            {
                                audio.PlayCue("ui_fail");
                            }
                        }
                        else if (input.Controllers[p].ButtonStart == 1)
                        {
                            player_select[p] = 13;
                            audio.PlayCue("ui_back");
                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_player_shop[p]].anim_state3 = 1;
                        }
                    }
                    // The shop closes only when every player is ready in the same call; with one
                    // player that means player 0 alone.
                    if (done_count == player_manager.num_players)
                    {
                        pause_state = 2;
                        pause_timer = 0;
                    }
                    break;

                //CLOSE
                case 2:
                    // Destroying by type removes every panel and the background built in state 0.
                    ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.UPGRADE_PLAYER);
                    ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.UPGRADE_BG);

                    pause_shop = false;
                    pause_state = 0;
                    pause_timer = 0;
                    paused = false;
                    // Health is reapplied on close, after the upgrades may have changed.
                    player_manager.SetHealth();
                    break;


            }

            // Input and UI layers are updated here because GameplayUpdate skips its own updates
            // while paused.
            input.Update();
            ui_manager[(int)UILayerTypes.BACK].Update(true);
            ui_manager[(int)UILayerTypes.FRONT].Update(true);


        }

        /// <summary>
        /// Readiness test used at the confirm prompt. Score attack requires every point to be
        /// spent, while other modes allow up to 2 unspent; for example, 2 leftover points count as
        /// done outside score attack but not in it.
        /// </summary>
        public bool UpgradeDone(Player p)
        {
            if (ScoreAttack())
            {
                return p.upgrade_points == 0;
            }
            else
            {
                return p.upgrade_points <= 2;
            }
        }

        /// <summary>
        /// Forwards to the player's UpgradeAdd. p indexes player_manager.player and u is the shop
        /// row, 0 to 10.
        /// </summary>
        public bool AddUpgradePoint(int p, int u)
        {
            return player_manager.player[p].UpgradeAdd(u);
        }

        /// <summary>
        /// Forwards to the player's UpgradeRemove with the same player index and shop row as
        /// AddUpgradePoint.
        /// </summary>
        public bool RemoveUpgradePoint(int p, int u)
        {
            return player_manager.player[p].UpgradeRemove(u);
        }

        /// <summary>
        /// Returns 3 in normal mode below wave 21 and 4 in every other case, including turbo and
        /// any time the score_attack field is set; both later branches yield 4. For example, normal
        /// mode at wave 30 gives 4.
        /// </summary>
        public int MaxUpgrade()
        {
            int new_max = 3;

            if (turbo_mode || score_attack)
            {
                new_max = 4;
            }
            else
            {
                if (wave_num < 21)
                {
                    new_max = 3;
                }
                else if (wave_num < 41)
                {
                    new_max = 4;
                }
                else
                {
                    new_max = 4;
                }
            }
            return new_max;
        }

        /// <summary>
        /// Raises the high-water stat for the current mode, high_wave_plus in turbo and high_wave
        /// otherwise, to wave_num. It shows an unlock popup only when that stat changes and lands
        /// exactly on 11, 21, 31, 41 or 51. For example, a stat of 20 reaching wave 21 shows the
        /// wave 21 message, while going from 21 to 22 shows nothing.
        /// </summary>
        public void UnlockWaveStart()
        {
            int temp_high;
            int new_ui = -1;
            Vector2 position = SCREEN_CENTER;
            if (turbo_mode)
            {
                temp_high = stats.high_wave_plus;
                stats.high_wave_plus = Math.Max(stats.high_wave_plus, wave_num);
                if (temp_high != stats.high_wave_plus)
                {
                    switch (stats.high_wave_plus)
                    {
                        case 11:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 11 START UNLOCKED");
                            break;
                        case 21:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 21 START UNLOCKED");
                            break;
                        case 31:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 31 START UNLOCKED");
                            break;
                        case 41:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 41 START UNLOCKED");
                            break;
                        case 51:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 51 START UNLOCKED");
                            break;
                    }
                }
            }
            else
            {
                temp_high = stats.high_wave;
                stats.high_wave = Math.Max(stats.high_wave, wave_num);
                if (temp_high != stats.high_wave)
                {
                    switch (stats.high_wave)
                    {
                        case 11:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 11 START UNLOCKED");
                            break;
                        case 21:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 21 START UNLOCKED");
                            break;
                        case 31:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 31 START UNLOCKED");
                            break;
                        case 41:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 41 START UNLOCKED");
                            break;
                        case 51:
                            new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH1, UIElementType.MEDIUM_POPUP, "WAVE 51 START UNLOCKED");
                            break;
                    }
                }
            }

            // Only a created popup gets the 2.5-second lifetime; when no case matched, new_ui is
            // still -1.
            if (new_ui > -1)
            {
                ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].death_timer = 2.5f;
            }

        }

        /// <summary>
        /// Runs the pause overlay through pause_state: 0 builds the UI unless pause_hide is set, 1
        /// only passes on to 2, 2 reads pause_player's controller, and 3 leaves for the menu. Input
        /// is therefore first read on the third call after pausing.
        /// </summary>
        public void PauseMenu()
        {
            Vector2 position = SCREEN_CENTER;
            pause_timer += FRAMETIME;
            switch(pause_state)
            {
                case 0:
                    if (!pause_hide)
                    {
                        ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitY * 160, UIManager.SORT_HIGH1, UIElementType.CONTROLS);
                        position += Vector2.UnitY * 20;
                        int new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, UIManager.SORT_HIGH3, UIElementType.PAUSE_POPUP, "PAUSED");
                        if (new_ui > -1)
                        {
                            ui_manager[(int)UILayerTypes.FRONT].ui_element[new_ui].flash = true;
                        }
                        // SaveHealth runs only when the overlay is built, so it is skipped when
                        // pause_hide is set.
                        player_manager.SaveHealth();
                        position += Vector2.UnitY * 80;
                        new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position - Vector2.UnitX * 300, UIManager.SORT_HIGH3, UIElementType.PAUSE_POPUP, ScoreAttack() ? "BACK - SCOREBOARD" : "BACK - QUIT");

                        new_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position + Vector2.UnitX * 300, UIManager.SORT_HIGH3, UIElementType.PAUSE_POPUP, "START - RESUME");

                        if (!ScoreAttack())
                        {
                            // The difficulty line appears only outside score attack, and the LB
                            // handler below is gated the same way.
                            ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + Vector2.UnitY * 200, UIManager.SORT_HIGH3, UIElementType.MICRO_POPUP, "LB - DIFFICULTY - " + d_name[difficulty]);
                        }
                    }
                    pause_state = 1;
                    break;
                case 1:
                    pause_state = 2;
                    break;
                case 2:
                    if (input.Controllers[pause_player].ButtonStart == 1)
                    {
                        // Resuming removes the three pause element types and returns pause_state
                        // to 0 for the next pause or shop.
                        pause_state = 0;
                        paused = false;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.PAUSE_POPUP);
                        ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MICRO_POPUP);
                        ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.CONTROLS);
                        audio.PlayCue("ui_select");
                    }
                    else if (input.Controllers[pause_player].ButtonBack == 1)
                    {
                        // Back moves to state 3. On the next call that state adds the score-attack
                        // total to the lifetime score, saves, and leaves through GoToMenu.
                        pause_state = 3;
                        audio.PlayCue("ui_back");
                    }
                    else if (input.Controllers[pause_player].ButtonLB == 1 && !ScoreAttack())
                    {
                        // Difficulty cycles 0, 1, 2 and wraps, and d_name is indexed by it. The
                        // label is refreshed by destroying and recreating the MICRO_POPUP.
                        difficulty = (difficulty + 1) % 3;
                        player_manager.UpdateHealth();
                        ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.MICRO_POPUP);
                        ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER + Vector2.UnitY * 200, UIManager.SORT_HIGH3, UIElementType.MICRO_POPUP, "LB - DIFFICULTY - " + d_name[difficulty]);
                        audio.PlayCue("ui_select");
                    }
                    break;
                case 3:
                    if (ScoreAttack())
                    {
                        AddToLifetimeScore();
                    }
                    SaveToDevice();
                    GoToMenu();
                    break;
            }


            input.Update();
            ui_manager[(int)UILayerTypes.BACK].Update(true);
            ui_manager[(int)UILayerTypes.FRONT].Update(true);

        }

        /// <summary>
        /// Same teardown as GoToMenu, but the target is always the main menu, even in score attack.
        /// It does not save.
        /// </summary>
        public void ReturnToMenu()
        {
            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
            ResetUI();

            border_fade_out = true;
            pause_state = 0;
            paused = false;
            next_game_state = GameState.GS_MAIN_MENU;
            sub_state = 0;

            ResetGameplay();
        }
        /// <summary>
        /// Clears the UI, unpauses and resets both state counters before ResetGameplay, choosing
        /// the scoreboard in score attack and the main menu otherwise. The callers in this file run
        /// SaveToDevice first.
        /// </summary>
        public void GoToMenu()
        {
            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
            ResetUI();

            border_fade_out = true;
            pause_state = 0;
            paused = false;
            if (ScoreAttack())
            {
                next_game_state = GameState.GS_SCORES;
            }
            else
            {
                next_game_state = GameState.GS_MAIN_MENU;
            }
            sub_state = 0;

            ResetGameplay();
        }
    }
}
