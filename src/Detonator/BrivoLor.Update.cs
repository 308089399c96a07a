/*
 * Loads the game's textures, shader, fonts and render targets, then runs one frame of logic per
 * Update call through a state machine keyed on game_state and, inside each state, on sub_state.
 * Update copies next_game_state into game_state first, so a handler that sets next_game_state only
 * changes the active handler on the following frame. Each menu-style handler (start, main menu,
 * control select, ending) ends by calling MenuUpdate for input, UI, particles and background.
 * GameplayUpdate runs its own fuller per-frame update instead. Many handlers share the fields
 * state_timer, sub_state, menu_state, menu_selection and fade_fill, and each handler resets them
 * when it hands over to the next state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using EasyStorage;

namespace Detonator
{
    public partial class BrivoLor : Game
    {
        /// <summary>
        /// Loads one texture by index from texture_files and caches its center point, so each entry
        /// of textures and texture_centers must have a file name at the same index.
        /// </summary>
        private void LoadTexture(int t_num)
        {
            textures[t_num] = Content.Load<Texture2D>(texture_files[t_num]);
            // The center is half the texture size in pixels, so a 64x32 texture gets (32, 16).
            // Later code can use this as a rotation or draw origin without recomputing it.
            texture_centers[t_num] = new Vector2(textures[t_num].Width / 2f, textures[t_num].Height / 2f);
        }

        protected override void LoadContent()
        {
            sprite_batch = new SpriteBatch(GraphicsDevice);

            // Indices 0 through 143 are loaded in order, so textures, texture_centers and
            // texture_files must each hold at least 144 entries.
            for (int i = 0; i < 144; i++)
                LoadTexture(i);

            // This runs after the loop because the loop sets every center to half the texture
            // size. Overwriting it here gives CORNER_HI an origin at its top-left corner.
            texture_centers[(int)TextureList.CORNER_HI] = Vector2.Zero;
            
            // The refraction shader is loaded by content name and kept in refraction_effect for
            // drawing code to use.
            refraction_effect = Content.Load<Effect>("Refraction");
            
            // Both refraction_target and normal_target match the viewport size and multisample
            // count and use DiscardContents. Their old contents may be lost whenever they are set
            // as a target, so each one has to be fully redrawn every time it is used.
            refraction_target = new RenderTarget2D(graphics.GraphicsDevice, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height, false,
                SurfaceFormat.Color, DepthFormat.None,
                graphics.GraphicsDevice.PresentationParameters.MultiSampleCount, RenderTargetUsage.DiscardContents);
            
            normal_target = new RenderTarget2D(graphics.GraphicsDevice, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height, false,
                SurfaceFormat.Color, DepthFormat.None,
                graphics.GraphicsDevice.PresentationParameters.MultiSampleCount, RenderTargetUsage.DiscardContents);
            
            // previous_frame and frame_target use the back buffer format with no multisampling and
            // PreserveContents. Their pixels survive being unbound, which a frame kept for reuse
            // on the next frame needs.
            previous_frame = new RenderTarget2D(graphics.GraphicsDevice, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height, false, graphics.GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None, 0, RenderTargetUsage.PreserveContents);
            // The frame is drawn into frame_target, which then takes previous_frame's place.
            frame_target = new RenderTarget2D(graphics.GraphicsDevice, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height, false, graphics.GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None, 0, RenderTargetUsage.PreserveContents);

            // Both fonts are loaded once here and shared by every text draw.
            small_font = Content.Load<SpriteFont>("SmallFont");
            large_font = Content.Load<SpriteFont>("LargeFont");
        }

        protected override void UnloadContent() { }

        protected override void Update(GameTime gameTime)
        {
            // Deferred state switch: handlers write next_game_state during a frame, and the change
            // is picked up only here at the start of the next Update. Setting game_state directly
            // from a handler would let the rest of this frame run under the new state.
            game_state = next_game_state;

            // watch is reset and restarted at the top of every Update, so its elapsed time always
            // measures from the start of the current frame.
            watch.Reset();
            watch.Start();

            // IsActive is false while the game window is not focused. In that case no state
            // handler runs this frame and only the else branch below executes.
            if (IsActive)
            {
                audio.Update(gameTime);
                
                // Trial status is not checked on the start screen. Elsewhere, trial_mode is set
                // while the XNA Guide reports trial mode. Once the game leaves trial mode,
                // save/load setup is retried each frame, and trial_mode is cleared only when
                // InitializeSaveLoad returns true.
                if (game_state != GameState.GS_START)
                {
                    if (Guide.IsTrialMode == true)
                    {
                        trial_mode = true;
                    }
                    else if (trial_mode == true)
                    {
                        if (InitializeSaveLoad())
                            trial_mode = false;
                    }
                    else
                    {
                        trial_mode = false;
                    }
                }
                
                // Exactly one handler runs per frame, chosen by game_state. A state value with no
                // case here runs no handler but still reaches the music fade and base.Update
                // below.
                switch (game_state)
                {
                    case GameState.GS_START:  StartUpdate();  break;
                    case GameState.GS_CONTROL: ControlUpdate(); break;
                    case GameState.GS_MAIN_MENU:  MainMenuUpdate();  break;
                    case GameState.GS_GAMEPLAY:  GameplayUpdate();  break;
                    case GameState.GS_ENDING:  EndingUpdate();  break;
                }

                // Fade out during end of level and so forth.
                if (game_state == GameState.GS_GAMEPLAY && (paused == true || sub_state == (int)GameSubState.RESPAWN_WAIT))
                {
                    // The volume drops by 1/12 per frame and is clamped at zero, so from 1.0 it
                    // reaches silence after 12 frames of pause or respawn wait.
                    music_volume = Math.Max(0f, music_volume - 1f / 12f);
                }
            }
            else
            {
                // While inactive, music is muted at once and controller 0's vibration is stopped.
                // Only gameplay is forced into pause; menu states simply stop updating until the
                // window is active again.
                music_volume = 0f;
                input.SetControllerVibration(0, 0f, 0f);
                
                // Rather than simulating on a deactivated screen, it is probably better to just pause?
                if (game_state == GameState.GS_GAMEPLAY)
                    paused = true;
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// A setup screen where controller 0 sets the player count, starting level and difficulty
        /// before starting play. sub_state 0 builds the text, sub_state 1 reads buttons, and
        /// sub_state 2 fades out into gameplay.
        /// </summary>
        public void IntroUpdate()
        {
            Vector2 center = SCREEN_CENTER;

            state_timer += FRAMETIME;

            switch(sub_state)
            {
                // Every label is built from the current values. Each setting change destroys the
                // FRONT layer and returns here, so the labels are rebuilt and never show a stale
                // value.
                case 0:
                    
                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.UnitY * 0f,   1000, UIElementType.BASIC_TEXT, "A - PLAYERS: " + player_manager.num_players.ToString());
                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 60f,  1000, UIElementType.BASIC_TEXT, "X/Y - LEVEL: " + wave_num.ToString());
                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 120f, 1000, UIElementType.BASIC_TEXT, "B - DIFFICULTY:");
                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 120f + Vector2.UnitX * 270f, 1000, UIElementType.BASIC_TEXT, difficulty_string[difficulty]);
                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 180f, 1000, UIElementType.BASIC_TEXT, "PRESS START");
                    
                    sub_state = 1;

                    break;

                case 1:
                    // A branch fires only when the button value is exactly 1. Each branch then
                    // writes 2 back, so the same value no longer matches 1 and is not handled
                    // again by this code.
                    if (input.Controllers[0].ButtonA == 1)
                    {
                        input.Controllers[0].ButtonA = 2;
                        // Cycles 1 to 4 and wraps: 4 gives (4 % 4) + 1 = 1, and 2 gives 3.
                        player_manager.num_players = (player_manager.num_players % 4) + 1;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        sub_state = 0;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.Controllers[0].ButtonX == 1)
                    {
                        input.Controllers[0].ButtonX = 2;
                        // X steps the level up within 1 to 40: 40 gives (40 % 40) + 1 = 1, and 39
                        // gives 40.
                        wave_num = (wave_num % 40) + 1;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        sub_state = 0;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.Controllers[0].ButtonY == 1)
                    {
                        input.Controllers[0].ButtonY = 2;
                        // Y steps the level down within 1 to 40. Adding 38 and then 1 is the same
                        // as subtracting 1 with wraparound: 1 gives (39 % 40) + 1 = 40, and 2
                        // gives (40 % 40) + 1 = 1.
                        wave_num = ((wave_num + 38) % 40) + 1;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        sub_state = 0;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.Controllers[0].ButtonB == 1)
                    {
                        input.Controllers[0].ButtonB = 2;
                        // Difficulty cycles 0, 1, 2 and back to 0. The value indexes
                        // difficulty_string, so it must stay below that array's length.
                        difficulty = (difficulty + 1) % 3;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        sub_state = 0;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.Controllers[0].ButtonStart == 1)
                    {
                        // Start does not write the button value back like the other buttons do.
                        // The switch to sub_state 2 is enough, because case 1 no longer runs.
                        sub_state = 2;
                        state_timer = 0f;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        audio.PlayCue("ui_select");
                    }
                    else if (input.Controllers[0].ButtonBack == 1)
                    {
                        Exit();
                    }
                    break;

                case 2:

                    // The fade grows at twice the timer's rate, so it is 1.0 when the timer
                    // reaches 0.5 s, which is when the switch to gameplay happens.
                    fade_fill = state_timer * 2f;
                    
                    if (state_timer > 0.5f)
                    {
                        next_game_state = GameState.GS_GAMEPLAY;
                        sub_state = 0;
                        state_timer = 0f;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        
                        // With dbl_control set, the four player slots map to controllers 0 to 3 in
                        // order. Without it, player_controller keeps whatever values it already
                        // had.
                        if (dbl_control == true)
                        {
                            player_controller[0] = 0;
                            player_controller[1] = 1;
                            player_controller[2] = 2;
                            player_controller[3] = 3;
                        }
                    }

                    break;
            }

            MenuUpdate();
        }

        /// <summary>
        /// Title screen: it starts the menu music and shows the prompt, waits for Start, then sets
        /// up save/load and moves on to the main menu.
        /// </summary>
        public void StartUpdate()
        {
            Vector2 center = SCREEN_CENTER;

            state_timer += FRAMETIME;

            switch (sub_state)
            {
                case 0:

                    PlayMusicTrack((int)MusicType.MAIN_MENU);
                    
                    // start_ui keeps the prompt's element index, so case 1 can reach the same
                    // element when Start is pressed.
                    start_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 140f, 7000, UIElementType.JUST_TEXT, "PRESS START");
                    
                    sub_state = 1;

                    break;

                case 1:

                    if (input.PushedStart() == true)
                    {
                        // anim_state3 is set on the prompt before the layer is destroyed. The call
                        // order matters, because the element is addressed by its index in
                        // ui_element.
                        ui_manager[(int)UILayerTypes.FRONT].ui_element[start_ui].anim_state3 = 1f;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        sub_state = 2;
                        state_timer = 0f;
                        audio.PlayCue("ui_select");
                        // Save/load setup is first attempted here, after the player has pressed
                        // Start. Its result is ignored; Update retries it while trial_mode is set.
                        InitializeSaveLoad();
                    }

                    break;

                case 2:

                    // state_timer was zeroed when Start was pressed, and FRAMETIME is added at the
                    // top of each call. So the change to the main menu comes one frame later,
                    // provided FRAMETIME is positive.
                    if (state_timer > 0f)
                    {
                        next_game_state = GameState.GS_MAIN_MENU;
                        sub_state = 0;
                        state_timer = 0f;
                        menu_selection = 0;
                    }

                    break;
            }

            MenuUpdate();
        }

        /// <summary>
        /// Main menu state machine. sub_state 0 builds the menu, sub_state 1 runs the nested
        /// menu_state screens, and sub_state 2 hands over to controller selection. menu_state 0 is
        /// the top list, 1 picks difficulty, 2 picks a save slot for a new game, 4 confirms
        /// overwriting a used slot, 5 picks a slot to load, and 3 leaves the menu.
        /// </summary>
        public void MainMenuUpdate()
        {
            Vector2 center = Vector2.Zero;

            state_timer += FRAMETIME;

            switch (sub_state)
            {
                case 0:

                    center = SCREEN_CENTER + Vector2.UnitY * 140f;

                    // menu_ui holds the menu element's index. Every later screen change sets
                    // anim_state3 on this same element instead of creating a new one.
                    menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center, 7000, UIElementType.MAIN_MENU);
                    
                    // All controller assignments are cleared to -1 on every entry to the menu.
                    // Controllers are assigned again later, in ControlUpdate, as players join.
                    for (int i = 0; i < 4; i++)
                        player_controller[i] = -1;

                    player_manager.num_players = 1;
                    sub_state = 1;
                    menu_state = 0;

                    PlayMusicTrack((int)MusicType.MAIN_MENU);
                    
                    // Empty input.
                    input.PushedBack();
                    input.PushedStart();
                    input.PushedDown();
                    input.PushedUp();

                    break;

                case 1:
                    switch (menu_state)
                    {
                        case 0:

                            if (input.PushedUp() == true)
                            {
                                MainMenuSelectionChange(false);
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedDown() == true)
                            {
                                MainMenuSelectionChange(true);
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedStart() == true)
                            {
                                // menu_selection indexes the top list: 0 new game, 1 new game
                                // plus, 2 continue, 3 exit, 4 buy. MainMenuSelectionChange skips
                                // entries 1, 2 and 4 when they are not available.
                                switch (menu_selection)
                                {
                                    // New game and new game plus set up the same starting values
                                    // and differ only in new_game_plus. Both go to difficulty
                                    // selection with menu_selection 1, which matches difficulty 1.
                                    case 0:
                                        menu_state = 1;
                                        menu_selection = 1;
                                        new_game_plus = false;
                                        wave_num = 1;
                                        difficulty = 1;
                                        load_data = false;
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                        audio.PlayCue("ui_select");
                                        break;

                                    case 1:
                                        menu_state = 1;
                                        menu_selection = 1;
                                        new_game_plus = true;
                                        wave_num = 1;
                                        difficulty = 1;
                                        load_data = false;
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                        audio.PlayCue("ui_select");
                                        break;

                                    case 2:
                                        menu_state = 5;
                                        load_data = true;
                                        // Starting at 4 makes ChangeLoadSlot(true) wrap to slot 0
                                        // and search upward, so save_slot lands on the lowest slot
                                        // with a nonzero level.
                                        menu_selection = 4;
                                        ChangeLoadSlot(true);
                                        save_slot = menu_selection;
                                        ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                        audio.PlayCue("ui_select");
                                        break;

                                    case 3:
                                        this.Exit();
                                        break;
                                    
                                    case 4:
                                        // Buying is offered through controller 0's assigned pad.
                                        // Entry 4 can only be selected while trial_mode is true.
                                        MaybeBuyGame(player_controller[0]);
                                        break;
                                }
                            }

                            break;

                        case 1:
                            
                            // With cheats enabled, X advances the starting level by one per press
                            // with no upper bound, unlike the 1 to 40 wrap in IntroUpdate.
                            if (cheats == true && input.AnyPlayerPushedX(1) == true)
                            {
                                wave_num++;
                                audio.PlayCue("ui_move");
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                            }
                            
                            if (input.PushedUp() == true)
                            {
                                // Adding 2 mod 3 is a step back with wraparound: 0 gives 2, and 2
                                // gives 1. menu_selection copies difficulty so the highlighted row
                                // matches the value.
                                difficulty = (difficulty + 2) % 3;
                                menu_selection = difficulty;
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedDown() == true)
                            {
                                difficulty = (difficulty + 1) % 3;
                                menu_selection = difficulty;
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedStart() == true)
                            {
                                // Confirming difficulty always starts the slot choice at slot 0.
                                // need_to_save is set so that GameplayUpdate writes the new game
                                // into the chosen slot when the first level spawns.
                                menu_state = 2;
                                save_slot = 0;
                                need_to_save = true;
                                menu_selection = 0;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_select");
                            }
                            else if (input.PushedBack() == true)
                            {
                                menu_selection = 0;
                                menu_state = 0;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_back");
                            }

                            break;

                        case 2:
                            
                            if (input.PushedUp() == true)
                            {
                                // Five save slots, 0 to 4. Adding 4 mod 5 steps back with
                                // wraparound, so 0 gives 4.
                                save_slot = (save_slot + 4) % 5;
                                menu_selection = save_slot;
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedDown() == true)
                            {
                                save_slot = (save_slot + 1) % 5;
                                menu_selection = save_slot;
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedStart() == true)
                            {
                                // A slot with a nonzero level already holds progress, so the
                                // player must confirm overwriting it. menu_selection 1 highlights
                                // the second choice, which returns here. An empty slot (level 0)
                                // skips the confirmation.
                                if (slot[save_slot].level > 0)
                                {
                                    menu_state = 4;
                                    menu_selection = 1;
                                }
                                else
                                {
                                    menu_state = 3;
                                    // Input controller 0 is bound to player one's assigned pad
                                    // before leaving the menu. Every path into menu_state 3 does
                                    // this.
                                    input.Controllers[0].ControllerIndex = player_controller[0];
                                }
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_select");
                            }
                            else if (input.PushedBack() == true)
                            {
                                // Going back restores the difficulty screen with its highlight on
                                // the current difficulty.
                                menu_selection = difficulty;
                                menu_state = 1;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_back");
                            }

                            break;

                        case 3:

                            // menu_state 3 lasts one frame: it clears the FRONT layer and moves to
                            // sub_state 2, which requests the control state.
                            sub_state = 2;
                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            state_timer = 0f;

                            break;
                        
                        case 4:

                            if (input.PushedUp() == true)
                            {
                                // Up and down use the same expression because there are only two
                                // choices, so either one toggles between 0 and 1.
                                menu_selection = (menu_selection + 1) % 2;
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedDown() == true)
                            {
                                menu_selection = (menu_selection + 1) % 2;
                                audio.PlayCue("ui_move");
                            }
                            else if (input.PushedStart() == true)
                            {
                                // Choice 0 goes ahead and overwrites the used slot. Choice 1
                                // returns to slot selection with the current slot highlighted.
                                if (menu_selection == 0)
                                {
                                    menu_state = 3;
                                    input.Controllers[0].ControllerIndex = player_controller[0];
                                }
                                else
                                {
                                    menu_state = 2;
                                    menu_selection = save_slot;
                                }
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_select");
                            }
                            else if (input.PushedBack() == true)
                            {
                                menu_state = 2;
                                menu_selection = save_slot;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_back");
                            }

                            break;

                        case 5:

                            if (input.PushedUp() == true)
                            {
                                // ChangeLoadSlot moves menu_selection past empty slots. save_slot
                                // is then copied from it, so the slot that is loaded is always the
                                // highlighted one.
                                ChangeLoadSlot(false);
                                audio.PlayCue("ui_move");
                                save_slot = menu_selection;
                            }
                            else if (input.PushedDown() == true)
                            {
                                ChangeLoadSlot(true);
                                audio.PlayCue("ui_move");
                                save_slot = menu_selection;
                            }
                            else if (input.PushedStart() == true)
                            {
                                // Loading does not set need_to_save, so no save is made on the
                                // first spawn after loading. Gameplay reads the slot because
                                // load_data was set in menu_state 0.
                                menu_state = 3;
                                input.Controllers[0].ControllerIndex = player_controller[0];
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_select");
                            }
                            else if (input.PushedBack() == true)
                            {
                                menu_state = 0;
                                menu_selection = 0;
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_back");
                            }

                            break;
                    }
                    break;

                case 2:

                    // Control selection comes after every path out of the menu (new game, new game
                    // plus or load), and the chosen settings stay in the shared fields.
                    next_game_state = GameState.GS_CONTROL;
                    sub_state = 0;
                    state_timer = 0f;
                    
                    break;
            }

            MenuUpdate();
        }

        /// <summary>
        /// Steps menu_selection one slot up or down within 0 to 4, wrapping around, and repeats
        /// until it reaches a slot whose level is nonzero. The recursion ends only at such a slot,
        /// so at least one used slot must exist when this is called. Example: from 4 going up, with
        /// slots 0 and 1 empty and slot 2 used, it visits 0, then 1, and stops at 2.
        /// </summary>
        public void ChangeLoadSlot(bool increase)
        {
            if (increase == true)
            {
                menu_selection = (menu_selection + 1) % 5;
            }
            else
            {
                menu_selection = (menu_selection + 4) % 5;
            }

            if (slot[menu_selection].level == 0)
            {
                ChangeLoadSlot(increase);
            }
        }

        /// <summary>
        /// Moves the main menu highlight by one entry, wrapping within 0 to 4, and repeats past
        /// entries that are not available. Entries 0 and 3 are never skipped, so the recursion
        /// always ends. Example: from 0 going down, with new game plus and continue both
        /// unavailable, it visits 1 and 2 and stops at 3. Going up from 0 outside trial mode skips
        /// 4 and lands on 3.
        /// </summary>
        public void MainMenuSelectionChange(bool increase)
        {
            if (increase == true)
            {
                menu_selection = (menu_selection + 1) % 5;
            }
            else
            {
                menu_selection = (menu_selection + 4) % 5;
            }

            if (menu_selection == 1)
            {
                if (can_new_game_plus == false)
                    MainMenuSelectionChange(increase);
            }
            else if (menu_selection == 2)
            {
                if (can_continue == false)
                    MainMenuSelectionChange(increase);
            }
            else if (menu_selection == 4)
            {
                if (trial_mode == false)
                    MainMenuSelectionChange(increase);
            }
        }

        /// <summary>
        /// Player join screen. Player one is joined at the start, and other controllers can join
        /// while any joined player can confirm or go back. Confirming fades out into gameplay.
        /// </summary>
        public void ControlUpdate()
        {
            Vector2 center = Vector2.Zero;

            state_timer += FRAMETIME;

            switch (sub_state)
            {
                case 0:

                    center = SCREEN_CENTER + Vector2.UnitY * 140f;
                    menu_ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center, 7000, UIElementType.CONTROL_MENU);

                    // Control the first player!
                    for (int i = 0; i < 4; i++)
                    {
                        player_joined[i] = false;
                    }
                    player_joined[0] = true;
                    player_manager.num_players = 1;
                    sub_state = 1;

                    PlayMusicTrack((int)MusicType.MAIN_MENU);
                    
                    break;

                case 1:

                    // Every joined player's controller can confirm or cancel. If several press in
                    // the same frame, the last matching index decides which branch's changes
                    // remain.
                    for (int i = 0; i < 4; i++)
                    {
                        if (player_joined[i] == true)
                        {
                            if (input.Controllers[i].ButtonA == 1 || input.Controllers[i].ButtonStart == 1)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_select");
                                
                                sub_state = 2;
                                state_timer = 0f;
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            }
                            else if (input.Controllers[i].ButtonB == 1 || input.Controllers[i].ButtonBack == 1)
                            {
                                // Going back uses next_game_state and sub_state 0, so
                                // MainMenuUpdate rebuilds the menu and clears all controller
                                // assignments when it runs next frame.
                                next_game_state = GameState.GS_MAIN_MENU;
                                sub_state = 0;
                                menu_selection = 0;
                                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                                audio.PlayCue("ui_back");
                            }
                        }
                    }
                    
                    // A new player always takes the next free index, num_players. Its controller
                    // index is read from the input slot at that same index, which FindNewPlayer is
                    // passed as its first argument.
                    if (input.FindNewPlayer(player_manager.num_players, true) == true)
                    {
                        player_joined[player_manager.num_players] = true;
                        player_controller[player_manager.num_players] = input.Controllers[player_manager.num_players].ControllerIndex;
                        player_manager.num_players++;
                        ui_manager[(int)UILayerTypes.FRONT].ui_element[menu_ui].anim_state3 = 1f;
                        audio.PlayCue("ui_select");
                    }
                    
                    break;

                case 2:
                    
                    // Same fade as in IntroUpdate: the value is 1.0 at 0.5 s, when gameplay is
                    // requested.
                    fade_fill = state_timer * 2f;
                    
                    if (state_timer > 0.5f)
                    {
                        next_game_state = GameState.GS_GAMEPLAY;
                        sub_state = 0;
                        state_timer = 0f;
                        
                        // With dbl_control, the players are mapped to controllers 0, 2, 1, 3 and
                        // the player count is doubled, so two joined players become four.
                        if (dbl_control == true)
                        {
                            player_controller[0] = 0;
                            player_controller[1] = 2;
                            player_controller[2] = 1;
                            player_controller[3] = 3;
                            player_manager.num_players *= 2;
                        }
                    }

                    break;
            }

            MenuUpdate();
        }

        /// <summary>
        /// Ending sequence. It shows the end title and plays the ending music, unlocks new game
        /// plus the first time, runs the timed credits, then fades out. It saves the progress flags
        /// and returns to the main menu.
        /// </summary>
        public void EndingUpdate()
        {
            Vector2 center = SCREEN_CENTER;

            state_timer += FRAMETIME;
            
            switch (sub_state)
            {
                case 0:

                    ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center, 7000, UIElementType.ENDING, "THE END");
                    
                    sub_state = 1;
                    state_timer = 0f;

                    PlayMusicTrack((int)MusicType.ENDING);
                    ending_fade = 0f;
                    
                    break;

                case 1:

                    // The fade-in takes 3 s: at 1.5 s it is 0.5, and from 3 s on it stays at 1.
                    ending_fade = Math.Min(1f, state_timer / 3f);

                    if (state_timer > 5f)
                    {
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                        // sub_state 11 is a wait step between the title and the credits. It moves
                        // on once state_timer passes 3.5.
                        sub_state = 11;
                        
                        if (can_new_game_plus == false)
                        {
                            can_new_game_plus = true;

                            int ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 0f, 7000, UIElementType.JUST_TEXT, "NEW GAME+ UNLOCKED");
                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].death_timer = 3f;
                            
                            // On the first unlock the wait starts from zero, so the 3 s unlock
                            // message has 3.5 s in which to show.
                            state_timer = 0f;
                        }
                        else
                        {
                            // If new game plus was already unlocked, starting the timer at 3
                            // leaves only 0.5 s before the credits.
                            state_timer = 3f;
                        }
                    }

                    break;

                case 11:

                    if (state_timer > 3.5f)
                    {
                        sub_state = 2;
                    }

                    break;

                case 2:
                    
                    // credit_timer starts at zero and each AddCredit or AddCreditTitle adds its
                    // delay. Every entry is scheduled at a later time than the one before it, in
                    // the order of the calls below.
                    credit_timer = 0f;
                    
                    // The delays in this case add up to 33 s: 1 + 1, plus 4.5 and 1, plus 4.5 and
                    // three 1s, plus 4.5 and nine 1s, plus a final 4.5.
                    AddCredit("BRIVOLORS", 1f);

                    AddCreditTitle("INFERNO", 1f);

                    AddCreditTitle("DEVELOPED BY", 4.5f);
                    AddCredit("ALEX MORROW", 1f);

                    AddCreditTitle("SPECIAL THANKS", 4.5f);
                    AddCredit("JANE, LILY, AND ROSE", 1f);
                    AddCredit("PAUL MORROW", 1f);
                    AddCredit("OSCAR BELL", 1f);

                    AddCreditTitle("PLAYTESTERS", 4.5f);
                    AddCredit("PAUL MORROW", 1f);
                    AddCredit("TJ NOVAK", 1f);
                    AddCredit("SAM PRICE", 1f);
                    AddCredit("ERIC WALSH", 1f);
                    AddCredit("CARL FENTON", 1f);
                    AddCredit("TOM REYES", 1f);
                    AddCredit("RYAN HOLT", 1f);
                    AddCredit("KEVIN DUNN", 1f);
                    AddCredit("JANE MORROW", 1f);

                    AddCredit("THANKS FOR PLAYING!", 4.5f);

                    sub_state = 3;
                    state_timer = 0f;

                    break;

                case 3:

                    // Credits end 9 s after the last entry is scheduled. With the 33 s total, the
                    // fade starts once state_timer exceeds 42.
                    if (state_timer > credit_timer + 9f)
                    {
                        sub_state = 4;
                        state_timer = 0f;
                        ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                    }

                    break;
                    
                case 4:
                    
                    ending_fade = Math.Max(0f, 1f - ending_fade);
                    
                    // Here the fade is driven by state_timer directly, and the return to the menu
                    // happens when it reaches 1.0, after 1 s.
                    fade_fill = state_timer;

                    if (state_timer >= 1f)
                    {
                        next_game_state = GameState.GS_MAIN_MENU;
                        sub_state = 0;
                        particle_manager[(int)ParticleType.DOT].DestroyAll();
                        
                        // The finished game is saved with wave 1, new game plus on and continue
                        // allowed. The values are stored into the current slot before they are
                        // written to the device.
                        wave_num = 1;
                        new_game_plus = true;
                        can_continue = true;
                        
                        StoreToSlot(save_slot);
                        SaveToDevice();
                    }

                    break;
            }

            // Start from any player skips the rest of the credits. This runs after the switch and
            // only during sub_state 3, so the fade step begins on the next frame.
            if (input.AnyPlayerPushedStart(player_manager.num_players) == true && sub_state == 3)
            {
                state_timer = 0f;
                sub_state = 4;
                ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
            }
            
            // FireLine runs on every ending frame. Its particle strength follows ending_fade, so
            // it scales with the fade value and falls to zero when ending_fade is zero.
            FireLine();

            MenuUpdate();
        }

        /// <summary>
        /// Adds a credit title scheduled at the running credit_timer after adding delay to it. The
        /// element appears at anim_state4 and its death_timer is set 8 s later, so several entries
        /// are on screen at the same time.
        /// </summary>
        public void AddCreditTitle(String s, float delay)
        {
            Vector2 center = SCREEN_CENTER;

            credit_timer += delay;

            int ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 200f, 7500, UIElementType.CREDIT_TITLE, s);
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].anim_state4 = credit_timer;
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].death_timer = credit_timer + 8f;
        }

        /// <summary>
        /// Same scheduling as AddCreditTitle, but creates a regular CREDIT element. Both share
        /// credit_timer, so the two methods must be called in display order.
        /// </summary>
        public void AddCredit(String s, float delay)
        {
            Vector2 center = SCREEN_CENTER;

            credit_timer += delay;

            int ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 200f, 7500, UIElementType.CREDIT, s);
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].anim_state4 = credit_timer;
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].death_timer = credit_timer + 8f;
        }

        /// <summary>
        /// Shared per-frame update for the non-gameplay states. It covers input, camera, the three
        /// UI layers, only the DOT and CIRCLE particle pools, vibration and the background, then
        /// sets the music filter to a fixed value.
        /// </summary>
        public void MenuUpdate()
        {
            input.Update();
            camera.Update();

            ui_manager[(int)UILayerTypes.BACK].Update(true);
            ui_manager[(int)UILayerTypes.FRONT].Update(true);
            ui_manager[(int)UILayerTypes.PAUSE].Update(true);
            
            particle_manager[(int)ParticleType.DOT].Update();
            particle_manager[(int)ParticleType.CIRCLE].Update();
            
            player_manager.UpdateVibration();
            
            BackgroundUpdate();

            audio.SetFilter("MusicPitch", 100.0f);
        }

        /// <summary>
        /// Spawns two layers of rising particles along a band just above y 730 to 750 across x 0 to
        /// 1280. The last argument scales with ending_fade and is 0.25 when the fade is full.
        /// </summary>
        public void FireLine()
        {
            Vector2 p1 = Vector2.UnitY * 730f;
            Vector2 p2 = Vector2.UnitY * 750f + Vector2.UnitX * 1280f;

            particle_manager[(int)ParticleType.DOT].CreateParticlesVerticalLine(p1, p2, 2, 0.5f, 1.0f, 0.4f, 0.7f, 0.03f, -0.0004f, C_ui_bg2, C_ui_bg1, 0.25f * ending_fade);
            particle_manager[(int)ParticleType.DOT].CreateParticlesVerticalLine(p1, p2, 2, 0.5f, 1.5f, 0.2f, 0.4f, 0.03f, -0.0004f, C_ui_fg1, C_ui_bg2, 0.25f * ending_fade);
        }

        /// <summary>
        /// Destroys every UI layer, actor pool and particle pool. With all set, it also resets
        /// upgrade progress: slot count and gold go to zero, all eight unlocks to 0, and then the
        /// first three unlocks to 1.
        /// </summary>
        public void ResetGameplay(bool all)
        {
            ui_manager[(int)UILayerTypes.BACK].DestroyAll();
            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
            ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
            player_manager.DestroyAll();
            enemy_manager.DestroyAll();
            projectile_manager.DestroyAll();
            item_manager.DestroyAll();
            friendly_manager.DestroyAll();
            particle_manager[(int)ParticleType.DOT].DestroyAll();
            particle_manager[(int)ParticleType.STREAK].DestroyAll();
            particle_manager[(int)ParticleType.GRADIENT].DestroyAll();
            particle_manager[(int)ParticleType.RING_THIN].DestroyAll();
            particle_manager[(int)ParticleType.RING_THICK].DestroyAll();
            particle_manager[(int)ParticleType.CIRCLE].DestroyAll();

            if (all == true)
            {
                upgrade_slots_unlocked = 0;

                for (int i = 0; i < 8; i++)
                {
                    upgrade_unlocks[i] = 0;
                }

                upgrade_unlocks[0] = 1;
                upgrade_unlocks[1] = 1;
                upgrade_unlocks[2] = 1;
                total_gold = 0;
            }
        }

        /// <summary>
        /// -1 marks that no gold or bonus timer element exists. The pause branch of GameplayUpdate
        /// tests ui_timer &gt; -1 before touching the timer element.
        /// </summary>
        public void ResetUI()
        {
            ui_gold = -1;
            ui_timer = -1;
        }

        /// <summary>
        /// Runs gameplay while not paused. The sub_state flow is NEW_GAME, SPAWN, SPAWN_WAVE,
        /// GAMEPLAY, then WAVE_DONE, which leads to SPAWN_WAVE again or to FINISHED. Death goes
        /// through PLAYER_DEAD to RESPAWN_WAIT, and RESPAWN reloads and goes back to SPAWN. While
        /// paused, only the pause or shop menu runs.
        /// </summary>
        public void GameplayUpdate()
        {
            Vector2 center = GetCenter();
            
            if (paused == false)
            {
                state_timer += FRAMETIME;
                
                switch (sub_state)
                {
                    case (int)GameSubState.NEW_GAME:

                        // A fade_fill above 1 keeps the screen fully covered while the level is
                        // built. SPAWN and SPAWN_WAVE set the same value.
                        fade_fill = 1.1f;

                        // Reset all gameplay settings.
                        total_gold = 0;

                        sub_state = (int)GameSubState.SPAWN;

                        // Player data is set up before the new game plus unlocks and the save are
                        // loaded, so loaded values replace the defaults.
                        player_manager.InitializePlayerData();

                        if (new_game_plus == true)
                        {
                            // New game plus sets all eight upgrade unlocks to 2.
                            for (int i = 0; i < 8; i++)
                            {
                                upgrade_unlocks[i] = 2;
                            }
                        }

                        if (load_data == true)
                        {
                            LoadFromSlot(save_slot);
                        }
                        
                        break;

                    case (int)GameSubState.RESPAWN:

                        // Respawn clears everything, including upgrades, then reloads the slot.
                        // The difficulty chosen now is kept and replaces whatever the slot holds
                        // for difficulty.
                        ResetGameplay(true);

                        int store_difficulty = difficulty;
                        
                        LoadFromSlot(save_slot);

                        difficulty = store_difficulty;

                        sub_state = (int)GameSubState.SPAWN;

                        break;

                    case (int)GameSubState.SPAWN:

                        pause_state = 0;
                        sub_state = (int)GameSubState.SPAWN_WAVE;
                        fade_fill = 1.1f;
                        break;

                    case (int)GameSubState.SPAWN_WAVE:
                        
                        // Reduced effects are turned on for every level with more than one player.
                        reduced_effects = player_manager.num_players > 1;

                        // Set up the level.
                        AdjustBGColor();

                        fade_fill = 1.1f;
                        boss_active = false;
                        opened_door = false;
                        level_gold = 0;

                        camera.ResetScale();

                        spawn_manager.SpawnLevel();

                        int ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.UnitY * 280f, 7000, UIElementType.MEDIUM_TEXT, "LEVEL " + wave_num.ToString());
                        
                        // CreateUIElement can return -1, and the label is only changed when an
                        // element was created. Levels above 40 show as bonus levels: wave 42 shows
                        // "BONUS 2".
                        if (ui > -1)
                        {
                            if (wave_num > 40)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].display_string = "BONUS " + (wave_num - 40).ToString();
                            }

                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].death_timer = 4f;
                        }

                        if (wave_num > 40)
                        {
                            ui_timer = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.UnitY * 200f, 7500, UIElementType.BONUS_TIMER);
                            // The bonus countdown starts at 30 s on difficulties 0 and 1, and at
                            // 25 on difficulty 2, minus 5 with new game plus. For example,
                            // difficulty 2 with new game plus gives 20. It stays paused until
                            // GAMEPLAY unpauses it.
                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].anim_state = (difficulty < 2 ? 30f : 25f) - (new_game_plus ? 5f : 0f);
                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].paused = true;
                        }

                        ui_gold = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 280f, 7000, UIElementType.GOLD_COUNT);

                        // UpgradeSlotUpdate runs first on every spawn, so the slot count is always
                        // refreshed. The message shows when the count changed or points are still
                        // unused, and only if at least one slot is unlocked. Three slots read "3
                        // UPGRADE POINTS".
                        if (UpgradeSlotUpdate() == true || UnusedPoints())
                        {
                            if (upgrade_slots_unlocked > 0)
                            {
                                ui = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center + Vector2.UnitY * 120f, 7000, UIElementType.UNLOCK_MESSAGE, "POWER UP!", upgrade_slots_unlocked.ToString() + " UPGRADE POINT" + (upgrade_slots_unlocked > 1 ? "S" : ""));
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].death_timer = 4f;
                            }
                        }

                        UpdatePlayerHealth();

                        ResetCameraData();

                        sub_state = (int)GameSubState.GAMEPLAY;

                        wave_timer = 0f;

                        bonus_exit = false;

                        // Only levels below 40 are saved, and only once per need_to_save. A new
                        // game sets it before the first level, and WAVE_DONE sets it after each
                        // level.
                        if (wave_num < 40 && need_to_save == true)
                        {
                            can_continue = true;
                            StoreToSlot(save_slot);
                            SaveToDevice();
                            need_to_save = false;
                        }

                        break;

                    case (int)GameSubState.GAMEPLAY:

                        wave_timer += FRAMETIME;
                        
                        // The bonus countdown starts 1 s into the level. When its anim_state
                        // reaches zero, the timer fades, the players are forced out, and
                        // bonus_exit makes WAVE_DONE pick the next level with GetBonusExit.
                        if (wave_num > 40 && wave_timer > 1f)
                        {
                            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].paused = false;
                            
                            if (ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].anim_state <= 0f)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].FadeAndDie();
                                player_manager.ForceExit();
                                bonus_exit = true;
                            }
                        }

                        // On levels 15 and 30, a boss health bar is created once 4 s have passed
                        // while a boss is active. The TypeExists check keeps it to a single bar.
                        if (wave_num == 15 || wave_num == 30)
                        {
                            if (wave_timer > 4.0f && boss_active == true && ui_manager[(int)UILayerTypes.FRONT].TypeExists(UIElementType.BOSS_HEALTH) == false)
                            {
                                ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(center - Vector2.UnitY * 280f, 5000, UIElementType.BOSS_HEALTH);
                            }
                        }

                        // Exit is checked before death. If both happen in the same frame, the
                        // PLAYER_DEAD assignment runs second and wins.
                        if (player_manager.PlayersExited() == true)
                        {
                            state_timer = 0f;
                            sub_state = (int)GameSubState.WAVE_DONE;
                        }

                        if (player_manager.Killed() == true)
                        {
                            state_timer = 0f;
                            sub_state = (int)GameSubState.PLAYER_DEAD;

                            bloom.brightness_overload = 1f;
                        }

                        break;
                    
                    case (int)GameSubState.WAVE_DONE:

                        // The fade starts 1 s after the exit and goes from 0 to 1.0 by 1.5 s: at
                        // 1.25 s it is 0.5.
                        if (state_timer >= 1f)
                        {
                            fade_fill = (state_timer - 1f) * 2f;
                        }

                        if (state_timer >= 1.5f)
                        {
                            bool ending = false;

                            // Level 30 ends the game. Otherwise the next level comes from
                            // GetBonusExit after a timed-out bonus level, or is simply the next
                            // number.
                            if (wave_num == 30)
                            {
                                ending = true;
                            }
                            else if (bonus_exit == true)
                            {
                                wave_num = GetBonusExit(wave_num);
                            }
                            else
                            {
                                wave_num++;
                            }
                            
                            need_to_save = true;
                            state_timer = 0f;
                            
                            // Players, friendly units and particles are kept between levels. Only
                            // projectiles, enemies, items and the FRONT and BACK UI are cleared.
                            projectile_manager.DestroyAll();
                            enemy_manager.DestroyAll();
                            item_manager.DestroyAll();
                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            ui_manager[(int)UILayerTypes.BACK].DestroyAll();

                            if (ending == true)
                            {
                                sub_state = (int)GameSubState.FINISHED;
                            }
                            else
                            {
                                sub_state = (int)GameSubState.SPAWN_WAVE;
                            }
                        }

                        break;

                    case (int)GameSubState.FINISHED: // Ending!


                        bloom.brightness_overload = 1f;

                        next_game_state = GameState.GS_ENDING;

                        sub_state = 0;
                        state_timer = 0f;

                        // Writes to the device without storing to the slot first. The slot is
                        // stored when the ending sequence finishes.
                        SaveToDevice();

                        break;

                    case (int)GameSubState.PLAYER_DEAD:
                        
                        // The death screen appears after 2 s. Gold and timer element indices are
                        // cleared first, because the FRONT layer is destroyed here.
                        if (state_timer >= 2f)
                        {
                            ResetUI();

                            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
                            ui_manager[(int)UILayerTypes.BACK].DestroyAll();

                            center = SCREEN_CENTER;

                            pause_state = 0;
                            sub_state = (int)GameSubState.RESPAWN_WAIT;
                        }

                        break;

                    case (int)GameSubState.RESPAWN_WAIT:

                        DeathMenu();

                        break;
                }
                
                // Sound counts are reset once per simulated frame, before any actor update runs.
                ResetSoundCounts();
                
                // Fixed update order: input, then players, friendlies, enemies, projectiles and
                // items, then blockers. After that come UI, all six particle pools, the camera and
                // the background.
                input.Update();
                player_manager.Update();
                friendly_manager.Update();
                enemy_manager.Update();
                projectile_manager.Update();
                item_manager.Update();

                BlockerUpdate();

                ui_manager[(int)UILayerTypes.BACK].Update(true);
                ui_manager[(int)UILayerTypes.FRONT].Update(true);
                ui_manager[(int)UILayerTypes.PAUSE].Update(true);
                particle_manager[(int)ParticleType.DOT].Update();
                particle_manager[(int)ParticleType.STREAK].Update();
                particle_manager[(int)ParticleType.GRADIENT].Update();
                particle_manager[(int)ParticleType.RING_THIN].Update();
                particle_manager[(int)ParticleType.RING_THICK].Update();
                particle_manager[(int)ParticleType.CIRCLE].Update();
                camera.Update();

                BackgroundUpdate();
            }
            else
            {
                player_manager.PauseVibrationOnly();

                // Stops the bonus countdown while paused. It is resumed by the GAMEPLAY case on
                // the next unpaused frame.
                if (wave_num > 40 && ui_timer > -1)
                    ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_timer].paused = true;

                if (show_shop == false)
                    PauseMenu();
                else
                    ShopMenu();
            }

            // Sorting is done here, because pausing should have no effect.
            projectile_manager.SortProjectiles();
            enemy_manager.SortEnemies();
        }

        /// <summary>
        /// Sets upgrade_slots_unlocked from the current level and returns whether it changed. New
        /// game plus always gives 14, and levels below 31 follow the steps below. Example: level 9
        /// gives 5 (the first branch with 9 &lt; limit is wave_num &lt; 11). From level 31 on
        /// without new game plus, no branch matches and the count stays as it was.
        /// </summary>
        public bool UpgradeSlotUpdate()
        {
            int store_u_slots_unlocked = upgrade_slots_unlocked;

            if (new_game_plus == true)
            {
                upgrade_slots_unlocked = 14;
            }
            else if (wave_num < 3)
            {
                upgrade_slots_unlocked = 0;
            }
            else if (wave_num < 4)
            {
                upgrade_slots_unlocked = 1;
            }
            else if (wave_num < 5)
            {
                upgrade_slots_unlocked = 2;
            }
            else if (wave_num < 6)
            {
                upgrade_slots_unlocked = 3;
            }
            else if (wave_num < 8)
            {
                upgrade_slots_unlocked = 4;
            }
            else if (wave_num < 11)
            {
                upgrade_slots_unlocked = 5;
            }
            else if (wave_num < 13)
            {
                upgrade_slots_unlocked = 6;
            }
            else if (wave_num < 16)
            {
                upgrade_slots_unlocked = 7;
            }
            else if (wave_num < 18)
            {
                upgrade_slots_unlocked = 8;
            }
            else if (wave_num < 21)
            {
                upgrade_slots_unlocked = 9;
            }
            else if (wave_num < 23)
            {
                upgrade_slots_unlocked = 10;
            }
            else if (wave_num < 26)
            {
                upgrade_slots_unlocked = 11;
            }
            else if (wave_num < 28)
            {
                upgrade_slots_unlocked = 12;
            }
            else if (wave_num < 31)
            {
                upgrade_slots_unlocked = 13;
            }

            if (upgrade_slots_unlocked != store_u_slots_unlocked)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The player center is reset before it is read, so the camera focus starts on the current
        /// player positions.
        /// </summary>
        public void ResetCameraData()
        {
            player_manager.ResetCenter();
            camera.focus = player_manager.GetCenter();
        }
    }
}
