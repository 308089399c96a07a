/*
 * Runs the game's shop, death and pause screens, plus wave stepping, background color and music
 * choice, screen flash, hint popups and the frame-time check in Draw. Each menu is a state machine
 * on pause_state that moves at most one step per call, so it must be called every frame while its
 * screen is up. State 0 always builds the UI elements that later states animate through stored
 * indices such as shop_bg_ui and pause_ui. The shop also runs a separate sub-state per player in
 * player_shop_state. All players share the single total_gold pool, so one player's purchase
 * changes what the others can afford in the same frame.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;
using EasyStorage;


namespace Detonator
{
    public partial class BrivoLor : Game
	{
		#region custom helper functions
		//used when skipping to a specific wave - some waves are "bonus waves", not part of the normal progression.
		public int GetBonusExit(int wave)
		{
			// Gives the wave that follows the given one. Eight normal waves branch into bonus
			// waves 41 to 48, and each bonus wave returns to the normal wave just after the one
			// that led into it. For example, 3 gives 41 and 41 gives 4; 22 gives 45 and 45 gives
			// 23.
			switch (wave)
			{
				// Branch half of the table: normal waves 3, 9, 13, 17, 22, 27, 32 and 37 map in
				// order onto bonus waves 41 through 48.
				case 3:
					return 41;
				case 9:
					return 42;
				case 13:
					return 43;
				case 17:
					return 44;
				case 22:
					return 45;
				case 27:
					return 46;
				case 32:
					return 47;
				case 37:
					return 48;
				// Return half of the table: bonus wave 41 pairs with wave 3, so play resumes at 4.
				// Likewise 48 pairs with 37 and resumes at 38.
				case 41:
					return 4;
				case 42:
					return 10;
				case 43:
					return 14;
				case 44:
					return 18;
				case 45:
					return 23;
				case 46:
					return 28;
				case 47:
					return 33;
				case 48:
					return 38;
				// Any unlisted wave simply advances by one, e.g. 5 gives 6 and 40 gives 41.
				default:
					return wave + 1;
			}
		}

        //kills all lasers
        public void BlockerUpdate()
        {
            // Walks every slot up to MAX_BLOCKERS, including empty ones, and skips those not
            // alive. Only the two laser types are handed to MaybeDie, and the outcome for each
            // blocker is decided inside that method.
            for (int i = 0; i < BlockerManager.MAX_BLOCKERS; i++)
            {
                if (blocker_manager.blocker[i].alive)
                {
                    if (blocker_manager.blocker[i].type == BlockerType.LASER_BOX || blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE)
                    {
                        blocker_manager.blocker[i].MaybeDie();
                    }
                }
            }
        }

        //Select what to buy! 
        //All of our UI work is done inside this function, as is our overlay behavior
        public void ShopMenu()
        {
            // Shop panels are centered on the screen. The backdrop and help sign below are placed
            // relative to this point.
            Vector2 pos = SCREEN_CENTER;
            // pause_timer accumulates here but is not read anywhere in ShopMenu.
            pause_timer += FRAMETIME;

            // 0 builds the shop, 1 runs each player's own menu until all are finished, and 2
            // applies the results and closes the shop.
            switch (pause_state)
            {
                case 0:
                    //create our backdrop and select parts
                    shop_bg_ui = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, 1000, UIElementType.SHOP_BACKDROP);

                    // All four slots are reset, not only active players, so nothing left over from
                    // an earlier shop visit carries into this one.
                    for (int i = 0; i < 4; i++)
                    {
                        player_shop_state[i] = 0;   //all players start off at UPGRADE
                        player_shop_ui[i] = -1;   //no UI created yet for any players
                    }

                    //display our JACKPOT CITY sign (only in 1-player mode)
                    if (player_manager.num_players == 1)
                        ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos + Vector2.UnitY * 113, 4500, UIElementType.SHOP_HELP);

                    // Setup happens once; from the next call on, only the per-player logic in
                    // state 1 runs.
                    pause_state = 1;
                    break;
                // Per-player states are 0 create panel, 1 upgrade, 2 confirm unlock, 3 confirm
                // leaving with points left, 4 unlock too expensive, 5 done, 7 gold shop, 8 confirm
                // purchase and 9 purchase too expensive. State 6 is only set on exit and has no
                // case here.
                case 1:
                    //loop through player-related pieces, opening and closing UI elements as necessary
                    int shopping_done = 0;
                    // Every active player's state advances independently in the same frame.
                    // shopping_done counts how many of them are currently in state 5.
                    for (int i = 0; i < player_manager.num_players; i++)
                    {
                        switch (player_shop_state[i])
                        {
                            case 0: //Initialize UPGRADE menu for a player
                                // Each player gets a panel at depth 4000 on the PAUSE layer. The
                                // panel is linked to its Player before PostInitialize runs, so
                                // initialization can see which player it shows.
                                player_shop_ui[i] = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, 4000, UIElementType.SHOP_PLAYER);
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].player = player_manager.player[i];
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].PostInitialize();    //need to call this manually

                                //maybe we're in new game plus and don't have points. Immediately go to spending to alleviate confusion
                                if (new_game_plus && CalculatePointsRemaining(i) == 0)
                                    player_shop_state[i] = 7;
                                else
                                    player_shop_state[i] = 1;

                                // The cursor starts on slot 0 for both the upgrade grid and the
                                // gold shop.
                                player_shop_selection[i] = 0;
                                break;
                            case 1: //upgrading
                                // Refreshes player_points_remaining[i] every frame of upgrading.
                                // The A and B branches below read this fresh value, while states 7
                                // and later reuse whatever was last stored.
                                CalculatePointsRemaining(i);
                                // Each input field is compared with 1, so only that exact value of
                                // the controller field triggers an action.
                                if (input.Controllers[i].MenuRight == 1)
                                {
                                    // The cursor wraps over the eight upgrade slots: 7 plus 1
                                    // gives 0.
                                    player_shop_selection[i]++;
                                    player_shop_selection[i] %= 8;
                                    audio.PlayCue("ui_move_minor");
                                }
                                else if (input.Controllers[i].MenuLeft == 1)
                                {
                                    // Adding 7 modulo 8 moves one step left without going
                                    // negative. For example, 0 gives 7 and 3 gives 2.
                                    player_shop_selection[i] += 7;
                                    player_shop_selection[i] %= 8;
                                    audio.PlayCue("ui_move_minor");
                                }
                                else if (input.Controllers[i].ButtonA == 1)
                                {
                                    // A slot with no unlocks yet cannot be changed at all.
                                    if (upgrade_unlocks[player_shop_selection[i]] > 0)  //only if this slot is unlocked
                                    {
                                        // With points left, A cycles the slot's level upward. With
                                        // none left, A zeroes this slot instead, which frees its
                                        // points so they can be spent elsewhere.
                                        if (player_points_remaining[i] > 0)
                                        {
                                            // anim_state3 = 1 is set on the player's panel after
                                            // every accepted action in this menu. The effect it
                                            // plays is handled by the UI element.
                                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                            ModifyPlayerUpgrade(player_shop_selection[i], player_manager.player[i]);
                                        }
                                        else
                                        {
                                            // Zeroing lowers TotalUpgrade, so the next frame's
                                            // CalculatePointsRemaining shows the recovered points.
                                            ZeroPlayerUpgrade(player_shop_selection[i], player_manager.player[i]);
                                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                            //play sound of refilling points
                                            audio.PlayCue("ui_upgrade_0");
                                        }
                                    }
                                }
                                else if (input.Controllers[i].ButtonB == 1)    //back
                                {
                                    // Leaving with unspent points first asks for confirmation in
                                    // state 3. Otherwise the player goes straight to the done
                                    // state 5.
                                    if (player_points_remaining[i] > 0)
                                    {
                                        player_shop_state[i] = 3;   //show confirm exit if points are being wasted
                                        audio.PlayCue("ui_fail");
                                    }
                                    else
                                    {
                                        player_shop_state[i] = 5;  //if all upgrades are actually used up, give player option to spend gold on another menu
                                        audio.PlayCue("ui_move");
                                    }
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                else if (input.Controllers[i].ButtonX == 1)    //unlock
                                {
                                    // upgrade_unlocks goes from 0 to 1 to 2, so each slot can be
                                    // unlocked at most twice. At 2, X does nothing.
                                    if (upgrade_unlocks[player_shop_selection[i]] < 2)  //only if this slot still has unlocks to purchase
                                    {
                                        // CanUnlock only compares the price with team gold; no
                                        // gold is spent until the confirm in state 2.
                                        if (CanUnlock(player_shop_selection[i]))    //we don't unlock if we can't afford it
                                        {
                                            player_shop_state[i] = 2;
                                            audio.PlayCue("ui_move");
                                        }
                                        else
                                        {
                                            player_shop_state[i] = 4;
                                            audio.PlayCue("ui_fail");
                                        }
                                        ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    }
                                }
                                else if (input.Controllers[i].ButtonY == 1)    //go to shopping
                                {
                                    // Y switches to the gold shop. The cursor resets because that
                                    // menu has only four items.
                                    player_shop_state[i] = 7;
                                    player_shop_selection[i] = 0;
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    audio.PlayCue("ui_move");
                                }
                                break;
                            case 2: //confirm unlock
                                // UnlockUpgrade checks the price again. Gold is shared, so another
                                // player may have spent it between the X press and this confirm,
                                // which sends this player to state 4.
                                if (input.Controllers[i].ButtonA == 1)   //ok
                                {
                                    if (UnlockUpgrade(player_shop_selection[i]))    //if for some reason we can't unlock, drop down to unlock fail
                                    {
                                        player_shop_state[i] = 1;
                                        audio.PlayCue("ui_select");
                                    }
                                    else
                                    {
                                        player_shop_state[i] = 4;
                                        audio.PlayCue("ui_fail");
                                    }
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                else if (input.Controllers[i].ButtonB == 1) //cancel
                                {
                                    player_shop_state[i] = 1;
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    audio.PlayCue("ui_move");
                                }
                                break;
                            // Only A, which resumes upgrading, and X, which leaves anyway, are
                            // handled here; B has no effect in this state.
                            case 3: //confirm exit (because we're wasting points)
                                if (input.Controllers[i].ButtonA == 1)   //ok - keep modifying our upgrades
                                {
                                    player_shop_state[i] = 1;
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    audio.PlayCue("ui_move");
                                }
                                else if (input.Controllers[i].ButtonX == 1) //get out!
                                {
                                    player_shop_state[i] = 5;
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    audio.PlayCue("ui_move");
                                }
                                break;
                            // A is the only way out of this notice.
                            case 4: //Cannot afford our upgrade!
                                if (input.Controllers[i].ButtonA == 1)
                                {
                                    player_shop_state[i] = 1;
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    audio.PlayCue("ui_move");
                                }
                                break;
                            // A player sitting here counts as finished. The count is taken even on
                            // a frame when A or Y moves them out.
                            case 5: //All Done, asking for exit or more shopping
                                if (input.Controllers[i].ButtonA == 1)   //back to upgrading
                                {
                                    player_shop_state[i] = 1;
                                    player_shop_selection[i] = 0;
                                    audio.PlayCue("ui_move");
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                else if (input.Controllers[i].ButtonY == 1) //go to shopping
                                {
                                    player_shop_state[i] = 7;
                                    player_shop_selection[i] = 0;
                                    audio.PlayCue("ui_move");
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                // The increment sits outside the button checks, so it runs on
                                // every frame spent in this state.
                                shopping_done++;
                                break;
                            // Items are 0 single drone, 1 bomb, 2 key and 3 ten-drone pack; see
                            // CanBuyItem.
                            case 7: //Spend the gold
                                if (input.Controllers[i].MenuRight == 1)
                                {
                                    player_shop_selection[i]++;
                                    player_shop_selection[i] %= 4;
                                    audio.PlayCue("ui_move_minor");
                                }
                                else if (input.Controllers[i].MenuLeft == 1)
                                {
                                    // Adding 3 modulo 4 steps left, so 0 gives 3.
                                    player_shop_selection[i] += 3;
                                    player_shop_selection[i] %= 4;
                                    audio.PlayCue("ui_move_minor");
                                }
                                else if (input.Controllers[i].ButtonY == 1)    //back
                                {
                                    player_shop_state[i] = 1;
                                    player_shop_selection[i] = 0;
                                    audio.PlayCue("ui_move");
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                else if (input.Controllers[i].ButtonB == 1)    //back
                                {
                                    // Uses player_points_remaining as last stored. This state does
                                    // not recompute it, so the value comes from the last frame of
                                    // upgrading or from entry in state 0.
                                    if (player_points_remaining[i] > 0)
                                    {
                                        player_shop_state[i] = 3;   //show confirm exit if points are being wasted
                                        audio.PlayCue("ui_fail");
                                    }
                                    else
                                    {
                                        player_shop_state[i] = 5;  //if all upgrades are actually used up, give player option to spend gold on another menu
                                        audio.PlayCue("ui_move");
                                    }
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                else if (input.Controllers[i].ButtonX == 1)    //purchase, if we can afford it and they can hold it
                                {
                                    // A full inventory blocks the purchase silently, with no sound
                                    // and no state change. Only when there is room does the gold
                                    // check pick between confirm (8) and not enough gold (9).
                                    if (CanIncreaseItem(player_shop_selection[i], player_manager.player[i]))
                                    {
                                        if (CanBuyItem(player_shop_selection[i]))
                                        {
                                            player_shop_state[i] = 8;
                                            audio.PlayCue("ui_move");
                                        }
                                        else
                                        {
                                            player_shop_state[i] = 9;
                                            audio.PlayCue("ui_fail");
                                        }
                                        ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    }
                                }
                                break;
                            case 8: //confirm shopping
                                if (input.Controllers[i].ButtonA == 1)   //ok - buy it
                                {
                                    // AddItem checks gold again, which matters when another player
                                    // spent shared gold since the X press.
                                    if (AddItem(player_shop_selection[i], player_manager.player[i]))
                                    {
                                        player_shop_state[i] = 7;
                                        audio.PlayCue("ui_select");
                                    }
                                    else
                                    {
                                        //shouldn't hit this, since we check to see if we can afford it in case 7
                                        player_shop_state[i] = 9;
                                        audio.PlayCue("ui_fail");
                                    }
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                else if (input.Controllers[i].ButtonB == 1) //get out!
                                {
                                    player_shop_state[i] = 7;
                                    audio.PlayCue("ui_move");
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                }
                                break;
                            // A is the only way out of this notice; it returns to the gold shop.
                            case 9: //Cannot afford our shopping!
                                if (input.Controllers[i].ButtonA == 1)
                                {
                                    player_shop_state[i] = 7;
                                    ui_manager[(int)UILayerTypes.PAUSE].ui_element[player_shop_ui[i]].anim_state3 = 1;
                                    audio.PlayCue("ui_move");
                                }
                                break;
                        }
                    }
                    // The shop closes only when every active player is in state 5 on the same
                    // frame. With zero players, both sides are 0 and it closes at once.
                    if (shopping_done == player_manager.num_players)
                    {
                        //actually buy all our upgrades
                        pause_state = 2;
                        // State 6 has no case, so these players' input is ignored for the one
                        // remaining call.
                        for (int i = 0; i < player_manager.num_players; i++)
                            player_shop_state[i] = 6;
                    }
                    break;
                case 2:
                    // Applies the health upgrades chosen in the shop before gameplay resumes.
                    UpdatePlayerHealth();
                    // Resetting pause_state to 0 lets the next shop visit rebuild its UI from
                    // scratch.
                    pause_state = 0;
                    show_shop = false;
                    paused = false;
                    ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
                    audio.PlayCue("ui_back");
                    break;
            }

            // Input is refreshed after this frame's presses have been read. The PAUSE layer is
            // updated last, so it reflects this frame's anim_state changes.
            input.Update();
            ui_manager[(int)UILayerTypes.PAUSE].Update(true);
        }

        public bool CanBuyItem(int item)   
        {
            // Prices come from per-difficulty tables. The pack costs ten single drones: with a
            // drone price of 5, item 3 needs 50 gold. Any other item number cannot be bought.
            switch (item)
            {
                case 0: return total_gold >= d_drone_price[difficulty];
                case 1: return total_gold >= d_bomb_price[difficulty];
                case 2: return total_gold >= d_key_price[difficulty];
                case 3: return total_gold >= d_drone_price[difficulty] * 10;

                default: return false;
            }
        }
        
        public bool CanIncreaseItem(int item, Player p)
        {
            // Holding caps are 99 drones, 10 bombs and 10 keys. The pack needs fewer than 90
            // drones so all ten fit under 99, e.g. 89 plus 10 gives 99.
            switch (item)
            {
                case 0: return p.ammo_drones < 99;
                case 1: return p.ammo_bombs < 10;
                case 2: return p.ammo_keys < 10;
                case 3: return p.ammo_drones < 90;

                default: return false;
            }
        }

        public bool AddItem(int item, Player p)
        {
            // Only gold is checked here; holding limits are left to the caller, which ShopMenu
            // checks with CanIncreaseItem first. An item number outside 0 to 3 fails this check,
            // so the switch never sees it.
            if (CanBuyItem(item))
            {
                switch (item)
                {
                    case 0:
                        p.AddDrone();
                        AddTotalGold(-d_drone_price[difficulty]);
                        break;
                    case 1:
                        p.AddBomb();
                        AddTotalGold(-d_bomb_price[difficulty]);
                        break;
                    case 2:
                        p.AddKey();
                        AddTotalGold(-d_key_price[difficulty]);
                        break;
                    case 3:
                        // The pack adds drones one at a time through AddDrone, then takes ten
                        // times the drone price in a single charge.
                        for (int i = 0; i < 10; i++)
                            p.AddDrone();
                        AddTotalGold(-d_drone_price[difficulty] * 10);
                        break;
                }
                // Pulses the shop backdrop. This relies on shop_bg_ui having been set by ShopMenu
                // state 0.
                ui_manager[(int)UILayerTypes.PAUSE].ui_element[shop_bg_ui].anim_state4 = 1;
                return true;
            }
            return false;
        }

        //called by shop. Basically just here so a player can see their health actually going up
        public void UpdatePlayerHealth()
        {
            // Dead players are skipped, so only living players get their maximum health
            // recalculated.
            for (int i = 0; i < player_manager.num_players; i++)
                if (player_manager.player[i].alive)
                    player_manager.player[i].UpdateMaxHealth();
        }

        public bool CanUnlock(int slot)
        {
            int price;

            // The first unlock of a slot is priced from upgrade1_prices and the second from
            // upgrade2_prices, each multiplied by the difficulty base. For example, a base of 10
            // and a multiplier of 3 cost 30.
            if (upgrade_unlocks[slot] <= 0)
                price = d_upgrade_price[difficulty] * upgrade1_prices[slot];
            else
                price = d_upgrade_price[difficulty] * upgrade2_prices[slot];

            if (total_gold >= price)
                return true;
            else
                return false;
        }

        public bool UnlockUpgrade(int slot)
        {
            // Uses the same price rule as CanUnlock. It charges the price and raises the unlock
            // count only when gold covers it, returning false otherwise so the caller can show the
            // failure state.
            if (CanUnlock(slot))
            {
                int price;

                if (upgrade_unlocks[slot] <= 0)
                    price = d_upgrade_price[difficulty] * upgrade1_prices[slot];
                else
                    price = d_upgrade_price[difficulty] * upgrade2_prices[slot];

                AddTotalGold(-price);
                ui_manager[(int)UILayerTypes.PAUSE].ui_element[shop_bg_ui].anim_state4 = 1;
                // The count is raised after the price is computed, so the charge uses the tier
                // being bought and not the next one.
                upgrade_unlocks[slot]++;
                return true;
            }
            return false;
        }

        //this is dumb. But, I'm decreasing the amount of work required to call this, so I don't really care ^___^
        public void ModifyPlayerUpgrade(int slot, Player p)
        {
            int val = 0;
            // Each press raises the slot's level by one and wraps past the unlocked count. With 2
            // unlocks the level goes 0, 1, 2, 0; with 1 unlock it goes 0, 1, 0. The new level is
            // also kept in val for the sound.
            switch (slot)
            {
                case 0: val = p.upgrade_health = (p.upgrade_health + 1) % (upgrade_unlocks[slot] + 1); break;
                case 1: val = p.upgrade_speed = (p.upgrade_speed + 1) % (upgrade_unlocks[slot] + 1); break;
                case 2: val = p.upgrade_shield = (p.upgrade_shield + 1) % (upgrade_unlocks[slot] + 1); break;
                case 3: val = p.upgrade_push = (p.upgrade_push + 1) % (upgrade_unlocks[slot] + 1); break;
                case 4: val = p.upgrade_rapid = (p.upgrade_rapid + 1) % (upgrade_unlocks[slot] + 1); break;
                case 5: val = p.upgrade_power = (p.upgrade_power + 1) % (upgrade_unlocks[slot] + 1); break;
                case 6: val = p.upgrade_spread = (p.upgrade_spread + 1) % (upgrade_unlocks[slot] + 1); break;
                case 7: val = p.upgrade_homing = (p.upgrade_homing + 1) % (upgrade_unlocks[slot] + 1); break;
            }
            // The cue rises with the new level. Wrapping back to 0 plays the same cue as zeroing a
            // slot, and a slot outside 0 to 7 leaves val at 0.
            switch (val)  //upgrade sfx by new level
            {
                case 0: audio.PlayCue("ui_upgrade_0"); break;
                case 1: audio.PlayCue("ui_upgrade_1"); break;
                case 2: audio.PlayCue("ui_upgrade_2"); break;
            }
        }

        public void ZeroPlayerUpgrade(int slot, Player p)
        {
            // Slot numbers outside 0 to 7 change nothing.
            switch (slot)
            {
                case 0: p.upgrade_health = 0; break;
                case 1: p.upgrade_speed = 0; break;
                case 2: p.upgrade_shield = 0; break;
                case 3: p.upgrade_push = 0; break;
                case 4: p.upgrade_rapid = 0; break;
                case 5: p.upgrade_power = 0; break;
                case 6: p.upgrade_spread = 0; break;
                case 7: p.upgrade_homing = 0; break;
            }
        }

        public int GetUpgrade(int slot, Player p)
        {
            // Uses the same slot order as ModifyPlayerUpgrade and ZeroPlayerUpgrade. Unknown slots
            // read as 0.
            switch (slot)
            {
                case 0: return p.upgrade_health;
                case 1: return p.upgrade_speed;
                case 2: return p.upgrade_shield;
                case 3: return p.upgrade_push;
                case 4: return p.upgrade_rapid;
                case 5: return p.upgrade_power;
                case 6: return p.upgrade_spread;
                case 7: return p.upgrade_homing;

                default: return 0;
            }            
        }

        //recalculates the upgrade points that player has left
        public int CalculatePointsRemaining(int i)
        {
            // Points left equal the unlocked slot total minus all levels the player has assigned.
            // For example, 5 unlocked minus levels summing to 3 leaves 2. The result is stored as
            // well as returned, and other shop states read the stored value.
            player_points_remaining[i] = upgrade_slots_unlocked - player_manager.player[i].TotalUpgrade();
                                           
            return player_points_remaining[i];
        }
        
        //whether any living player still has unspent upgrade points
        public bool UnusedPoints()
        {
            // All four slots are scanned instead of num_players, so unused slots are kept out only
            // by their alive flag. The loop returns at the first living player with points, so
            // players after it are not recomputed.
            for (int i = 0; i < 4; i++)
            {
                if (player_manager.player[i].alive)
                    if (CalculatePointsRemaining(i) > 0)
                        return true;
            }
            return false;
        }
        #endregion
        //the death screen menu
        public void DeathMenu()
        {
            // Death screen centered on the screen; pause_timer drives the input delay in state 1.
            Vector2 pos = SCREEN_CENTER;
            pause_timer += FRAMETIME;

            switch (pause_state)
            {
                // pause_hide skips creating the menu graphic. pause_ui = -1 then marks it absent,
                // and every later use checks pause_ui > -1 first.
                case 0: //initialize the display
                    //Create our pause screen, unless we've selected not to have one
                    if (!pause_hide)
                        pause_ui = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, 7500, UIElementType.DIED_MENU);
                    else
                        pause_ui = -1;
                    pause_state = 1;
                    pause_timer = 0;
                    menu_selection = 0;
                    break;
                // These two reads run only so their results are ignored during the delay. After
                // pause_timer passes 0.1 seconds the menu reacts to input.
                case 1: //slight delay so button smashes are ignored
                    input.AnyPlayerPushedUp(player_manager.num_players);
                    input.AnyPlayerPushedDown(player_manager.num_players);
                    if (pause_timer > 0.1f)
                        pause_state = 2;
                    break;
                // There are two choices, 0 retry and 1 quit. Up and down both add one modulo 2, so
                // either direction toggles between them.
                case 2: //menu
                    if (input.AnyPlayerPushedUp(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 2;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedDown(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 2;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedStart(player_manager.num_players))
                    {
                        // Retry restarts the level through the RESPAWN sub-state. A fade_fill of
                        // 1.1 is clamped in BackgroundUpdate: 1.1 minus 1/30 is still above 1, so
                        // the screen holds full fade for one more update before fading.
                        if (menu_selection == 0)
                        {
                            pause_state = 0;
                            paused = false;
                            sub_state = (int)GameSubState.RESPAWN; //restart the current level
                            fade_fill = 1.1f; //something to make the restart go smoother
                            ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();

                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                        else
                        {
                            pause_state = 3;

                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                    }
                    else if (input.AnyPlayerPushedBack(player_manager.num_players))
                    {
                        pause_state = 0;
                        sub_state = (int)GameSubState.RESPAWN;
                        fade_fill = 1.1f;
                        paused = false;
                        ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
                        audio.PlayCue("ui_select");
                        if (pause_ui > -1)
                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                    }
                    else if (input.AnyPlayerPushedX(player_manager.num_players))
                    {
                        // X cycles through six death tips, going 0 to 5 and then back to 0.
                        death_tip = (death_tip + 1) % 6;
                        audio.PlayCue("ui_move_minor");
                    }
                    break;
                // Here 0 means yes, quit and 1 means no. Back and "no" both return to the main
                // death menu with the cursor on retry.
                case 3: //ARE YOU SURE

                    if (input.AnyPlayerPushedUp(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 2;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedDown(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 2;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedStart(player_manager.num_players))
                    {
                        if (menu_selection == 1)    //no - back to the menu
                        {
                            pause_state = 2;
                            menu_selection = 0;
                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                        else
                        {
                            pause_state = 4;

                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                    }
                    else if (input.AnyPlayerPushedBack(player_manager.num_players))
                    {
                        pause_state = 2;
                        menu_selection = 0;
                        audio.PlayCue("ui_back");
                        if (pause_ui > -1)
                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                    }
                    break;
                // Leaves gameplay through ReturnToMenu. Unlike PauseMenu and ShopMenu, DeathMenu
                // does not call input.Update or update the PAUSE layer itself.
                case 4:
                    ReturnToMenu();
                    break;
            }
        }
        //Same as death menu. It's easier to just recreate it here than it would be to try and sort the code so it works properly. 
        public void PauseMenu()
        {
            // Built like DeathMenu but with three choices and an extra difficulty screen in state
            // 7.
            Vector2 pos = SCREEN_CENTER;
            pause_timer += FRAMETIME;

            switch (pause_state)
            {
                case 0: //initialize the display
                    //Create our pause screen, unless we've selected not to have one
                    if (!pause_hide)
                        pause_ui = ui_manager[(int)UILayerTypes.PAUSE].CreateUIElement(pos, 7500, UIElementType.PAUSE_MENU);
                    else
                        pause_ui = -1;
                    pause_state = 1;
                    pause_timer = 0;
                    menu_selection = 0;
                    break;
                // Same 0.1 second input delay as the death screen, so a held or mashed button does
                // not pick an option at once.
                case 1: //slight delay so button smashes are ignored
                    input.AnyPlayerPushedUp(player_manager.num_players);
                    input.AnyPlayerPushedDown(player_manager.num_players);
                    if (pause_timer > 0.1f)
                        pause_state = 2;
                    break;
                case 2: //menu
                    if (input.AnyPlayerPushedUp(player_manager.num_players))
                    {
                        // Adding 2 modulo 3 moves up one step: 0 gives 2 and 2 gives 1. Adding 1
                        // moves down.
                        menu_selection = (menu_selection + 2) % 3;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedDown(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 3;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedStart(player_manager.num_players))
                    {
                        // Resume destroys the PAUSE layer and clears paused. pause_state returns
                        // to 0, so the next pause builds a new menu.
                        if (menu_selection == 0)    //resume
                        {
                            pause_state = 0;
                            paused = false;
                            ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                        else if (menu_selection == 1)    //difficulty
                        {
                            // The difficulty list opens with the cursor on the current difficulty.
                            pause_state = 7;
                            menu_selection = difficulty;
                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                        else    //exit
                        {
                            // The confirm screen starts on "no" (1), so pressing Start twice does
                            // not quit.
                            pause_state = 3;
                            menu_selection = 1;

                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                    }
                    else if (input.AnyPlayerPushedBack(player_manager.num_players))
                    {
                        pause_state = 0;
                        paused = false;
                        ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
                        audio.PlayCue("ui_select");
                        if (pause_ui > -1)
                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                    }
                    break;
                case 3: //ARE YOU SURE

                    if (input.AnyPlayerPushedUp(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 2;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedDown(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 2;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedStart(player_manager.num_players))
                    {
                        if (menu_selection == 1)    //no - back to the menu
                        {
                            pause_state = 2;
                            menu_selection = 0;
                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                        else
                        {
                            pause_state = 4;

                            audio.PlayCue("ui_select");
                            if (pause_ui > -1)
                                ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                        }
                    }
                    else if (input.AnyPlayerPushedBack(player_manager.num_players))
                    {
                        pause_state = 2;
                        menu_selection = 0;
                        audio.PlayCue("ui_back");
                        if (pause_ui > -1)
                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                    }
                    break;
                case 4: //exit to the main menu
                    ReturnToMenu();
                    break;
                // Three difficulty values, 0 to 2, chosen with the same up and down wrap as the
                // main pause list.
                case 7: //difficulty selection

                    if (input.AnyPlayerPushedUp(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 2) % 3;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedDown(player_manager.num_players))
                    {
                        menu_selection = (menu_selection + 1) % 3;
                        audio.PlayCue("ui_move");
                    }
                    else if (input.AnyPlayerPushedStart(player_manager.num_players))
                    {
                        // Picking a new difficulty marks need_to_save and restarts the current
                        // level through RESPAWN, with the same fade_fill trick as a death retry.
                        // Picking the current one just resumes without a restart.
                        if (difficulty != menu_selection)
                        {
                            need_to_save = true;
                            difficulty = menu_selection;
                            pause_state = 0;
                            paused = false;
                            sub_state = (int)GameSubState.RESPAWN;
                            ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
                            fade_fill = 1.1f; //something to make the restart go smoother
                        }
                        else
                        {
                            pause_state = 0;
                            paused = false;
                            ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
                        }

                        audio.PlayCue("ui_select");
                        if (pause_ui > -1)
                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                    }
                    else if (input.AnyPlayerPushedBack(player_manager.num_players))
                    {
                        // Back from difficulty returns to the main pause list with resume
                        // selected, leaving difficulty unchanged.
                        pause_state = 2;
                        menu_selection = 0;
                        audio.PlayCue("ui_back");
                        if (pause_ui > -1)
                            ui_manager[(int)UILayerTypes.PAUSE].ui_element[pause_ui].anim_state3 = 1;
                    }

                    break;

            }

            // As in ShopMenu, input is refreshed and the PAUSE layer updated after this frame's
            // choices were handled.
            input.Update();
            ui_manager[(int)UILayerTypes.PAUSE].Update(true);
        }

        public void ReturnToMenu()
        {
            // Clears all three UI layers and sets next_game_state, so the actual switch to the
            // main menu happens where that field is applied. Gameplay is reset with
            // ResetGameplay(true).
            ui_manager[(int)UILayerTypes.PAUSE].DestroyAll();
            ui_manager[(int)UILayerTypes.FRONT].DestroyAll();
            ui_manager[(int)UILayerTypes.BACK].DestroyAll();
            paused = false;
            next_game_state = GameState.GS_MAIN_MENU;
            sub_state = 0;
            menu_selection = 0;
            ResetGameplay(true);
        }

        //Updates the level gold from the players that are currently alive
        public void AddLevelGold()
        {
            // Rebuilt from zero on each call, counting only living players. For example, two
            // living players with 30 and 20 gold and a dead one with 40 give 50.
            level_gold = 0;
            for (int i = 0; i < player_manager.num_players; i++)
                if (player_manager.player[i].alive)
                    level_gold += player_manager.player[i].gold;

            // Relies on ui_gold naming a live element on the FRONT layer.
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_gold].anim_state3 = 1;   //pulse the gold display
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_gold].anim_state4 = 1;    //get that gold!
        }

        //Adds to the total team gold count (instead of the "only players who make it to shop get the gold" rule)
        public void AddTotalGold(int g)
        {
            // Negative amounts are how the shop spends gold. No lower bound is enforced here, so
            // callers check affordability first.
            total_gold += g;
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_gold].anim_state3 = 1;
            ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_gold].anim_state4 = 1;
        }

        public void ShowHint(bool alt)
        {
            // Reuses an existing HINT element on the FRONT layer when one exists; a new one is
            // created only if none is found.
            int h = ui_manager[(int)UILayerTypes.FRONT].FirstOfType(UIElementType.HINT);
            if (h == -1)
            {
                // The text is chosen by the current wave_num. alt selects the second wording on
                // waves 1, 3 and 6.
                String title = GetHintTitle(wave_num, alt);  //some hints have multiple variations. 
                String text = GetHintText(wave_num, alt);
                h = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(SCREEN_CENTER - Vector2.UnitY * 120, 7000, UIElementType.HINT, title, text);
            }
            // CreateUIElement can return -1, in which case nothing more is done.
            if (h > -1)
            {
                // Every call sets death_timer back to 0.5, so repeated calls keep refreshing the
                // same element. A hint that had begun fading out is switched back to fading in.
                ui_manager[(int)UILayerTypes.FRONT].ui_element[h].death_timer = 0.5f;
                if (ui_manager[(int)UILayerTypes.FRONT].ui_element[h].fade_die)
                {
                    ui_manager[(int)UILayerTypes.FRONT].ui_element[h].fade_die = false;
                    ui_manager[(int)UILayerTypes.FRONT].ui_element[h].fade_in = true;
                }
            }
        }

        public String GetHintTitle(int n, bool alt)
        {
            // Titles exist for waves 1 to 6 only; every other wave falls to the default.
            switch (n)
            {
                case 1: return (alt ? "REMINDER" : "SHIELD");
                case 2: return "DRONES";
                case 3: return (alt ? "NEXT STOP" : "SHOP");
                case 4: return "MINES";
                case 5: return "BOMBS";
                case 6: return (alt ? "SHIELDS" : "BLACK ENEMIES");
                default: return "";
            }
        }

        public String GetHintText(int n, bool alt)
        {
            // Same wave numbers and alt rule as GetHintTitle, so each title is paired with its
            // text.
            switch (n)
            {
                case 1: return (alt ? "RT TO SHIELD" : "HOLD RT TO USE");
                case 2: return "IT'S OK IF THEY DIE";
                case 3: return (alt ? "JACKPOT CITY" : "UPGRADE AND BUY");
                case 4: return "HOLD RT TO PASS";
                case 5: return "LT TO USE";
                case 6: return (alt ? "PROTECT DRONES" : "USE BOMB TO KILL");
                default: return "";
            }
        }

        #region visual effects
        //little helper for real-time updating background stuff
        public void BackgroundUpdate()
        {
            // The flash decays by 0.01 per call within 0 to 1, so a full flash of 1 takes 100
            // calls to clear.
            bloom.brightness_overload = Math.Max(0,Math.Min(1, bloom.brightness_overload - 0.01f));
            // The fade drops by 1/30 per call, so from 1 it clears in 30 calls.
            fade_fill = Math.Max(0, Math.Min(1, fade_fill - 1f / 30f));
            // pulse grows by 0.05 per call and wraps at DEGREES_360. pulse_out = 0.5 +
            // 0.5·sin(pulse) then swings between 0 and 1.
            pulse = (pulse + 0.05f) % DEGREES_360;
            pulse_out = 0.5f + 0.5f * (float)Math.Sin(pulse);

            //framecounter isn't a reliable index for using "every other frame" logic. That's what this thing is for!
            frame_counter_2++;
            // These counters cycle 0, 1 and 0, 1, 2 on each call, giving every-other and
            // every-third update checks.
            frame_counter_2 %= 2;
            frame_counter_3++;
            frame_counter_3 %= 3;
        }


        //the name is misleading, as it handles background color and music track
        public void AdjustBGColor()
        {
            // Normal waves change index every five waves: 1 to 5 give 0, 6 to 10 give 1, up to 36
            // to 40 giving 7. Bonus waves 41 to 48 map directly to 0 to 7.
            if (wave_num < 41)
                bg_color = (wave_num - 1) / 5;          //set bg and music track based on every 5 waves. There's only a few songs but where's the fun in repetition, right?
            else
                bg_color = (wave_num) - 41; //bonus waves don't follow the same progressive pattern, so we can't use the wave_num from earlier.

            // Music uses the index modulo 3 as an offset from GAMEPLAY1, so the MusicType values
            // must be consecutive. For example, wave 12 gives index 2 and track GAMEPLAY1 + 2.
            if (wave_num != 15 && wave_num != 30)
                PlayMusicTrack((int)MusicType.GAMEPLAY1 + (bg_color % 3));
            else //waves 15 and 30 get their own track
                PlayMusicTrack((int)MusicType.BOSS);

            // This shift happens after the track is chosen, so it changes only the colors, not the
            // music. For example, index 7 becomes (7 + 3) % 6 = 4.
            if (new_game_plus)
                bg_color = (bg_color + 3) % 6;  //so the color changes won't match up on subsequent loop-throughs

            // Index 0 uses the ui1 set, 1 ui2, 2 ui4, 3 ui5 and 5 ui6. Index 4 and anything above
            // 5, such as 6 or 7 from waves 31 to 40 outside new game plus, fall to the ui3 set.
            switch (bg_color)
            {
                case 0:
                    C_ui_bg1 = C_ui1_bg1;
                    C_ui_bg2 = C_ui1_bg2;
                    C_ui_fg1 = C_ui1_fg1;
                    C_ui_fg2 = C_ui1_fg2;
                    C_ff1 = C_ui1_ff1;
                    C_ff2 = C_ui1_ff2;
                    break;
                case 1:
                    C_ui_bg1 = C_ui2_bg1;
                    C_ui_bg2 = C_ui2_bg2;
                    C_ui_fg1 = C_ui2_fg1;
                    C_ui_fg2 = C_ui2_fg2;
                    C_ff1 = C_ui2_ff1;
                    C_ff2 = C_ui2_ff2;
                    break;
                case 2:
                    C_ui_bg1 = C_ui4_bg1;
                    C_ui_bg2 = C_ui4_bg2;
                    C_ui_fg1 = C_ui4_fg1;
                    C_ui_fg2 = C_ui4_fg2;
                    C_ff1 = C_ui4_ff1;
                    C_ff2 = C_ui4_ff2;
                    break;
                case 3:
                    C_ui_bg1 = C_ui5_bg1;
                    C_ui_bg2 = C_ui5_bg2;
                    C_ui_fg1 = C_ui5_fg1;
                    C_ui_fg2 = C_ui5_fg2;
                    C_ff1 = C_ui5_ff1;
                    C_ff2 = C_ui5_ff2;
                    break;
                case 5:
                    C_ui_bg1 = C_ui6_bg1;
                    C_ui_bg2 = C_ui6_bg2;
                    C_ui_fg1 = C_ui6_fg1;
                    C_ui_fg2 = C_ui6_fg2;
                    C_ff1 = C_ui6_ff1;
                    C_ff2 = C_ui6_ff2;
                    break;
                default: 
                    C_ui_bg1 = C_ui3_bg1;
                    C_ui_bg2 = C_ui3_bg2;
                    C_ui_fg1 = C_ui3_fg1;
                    C_ui_fg2 = C_ui3_fg2;
                    C_ff1 = C_ui3_ff1;
                    C_ff2 = C_ui3_ff2;
                    break;
            }
        }

        //screen-flash at a given strength
        public void ScreenFlash(float strength)
        {
            // Flashes stack but are capped at full strength. BackgroundUpdate then fades them at
            // 0.01 per call.
            bloom.brightness_overload = Math.Min(1f, bloom.brightness_overload + strength);
        }
        
        //will launch a window for purchasing the game, but only if you have a profile that supports purchasegames
        public void MaybeBuyGame(int controller)
        {
            // CanBuyGame and Guide.ShowMarketplace come from XNA GamerServices and check the
            // profile on that controller. If it cannot buy, a short text message is shown instead.
            if (((PlayerIndex)controller).CanBuyGame())
                Guide.ShowMarketplace((PlayerIndex)controller);
            else
            {
                // Any existing JUST_TEXT message is removed first, so repeated presses do not
                // stack copies.
                ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.JUST_TEXT);
                Vector2 tpos = SCREEN_CENTER + Vector2.UnitY * 260;
                int id = ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(tpos, 8000, UIElementType.JUST_TEXT, "PROFILE CANNOT BUY GAMES");
                if (id > -1)
                    ui_manager[(int)UILayerTypes.FRONT].ui_element[id].death_timer = 2.5f;
                audio.PlayCue("ui_fail");
            }
        }
        #endregion
        //run the draw functions corresponding to our current (or newly transitioned-to) game state.
        //have watchStop immediately after the draw call - we don't want to include the time we take to display, since that's entirely dependent on the graphics driver, software rendering, or anything else.
        protected override void Draw(GameTime gameTime)
        {
            // Menu-type states and gameplay-type states each have one draw routine. Any state not
            // listed draws nothing here.
            switch (game_state)
            {
                case GameState.GS_START:
                case GameState.GS_CONTROL:
                case GameState.GS_MAIN_MENU:
                case GameState.GS_WAVE_SELECT:
                case GameState.GS_ENDING:
                    MenuDraw(gameTime);
                    break;
                case GameState.GS_GAMEPLAY:
                case GameState.GS_HELP:
                    GameplayDraw(gameTime);
                    break;
            }
            // watch is stopped here, and its elapsed milliseconds become this frame's timer1
            // sample.
            watch.Stop();
            timer1 = watch.ElapsedMilliseconds;
            // A slower sample replaces timer2 at once, while faster ones pull it down slowly at 5%
            // weight. For example, timer2 of 20 and a sample of 10 give 0.5 + 19 = 19.5.
            timer2 = timer1 > timer2 ? timer1 : timer1 * 0.05f + timer2 * 0.95f;
            // running_slow is set while the smoothed time stays above 15.9 ms and cleared as soon
            // as it falls back to or below that value.
            if (timer2 > 15.9f)
                running_slow = true;
            else
                running_slow = false;
        }
    }
}
