/*
 * Pooled pickup entity: Create resets every per-use field and picks textures, scales, collision
 * radius and colours by ItemType, Update fades it in and decays its drift, and CollideWithPlayers
 * applies the pickup when a player overlaps it. Slots are reused by ItemManager, which calls
 * Update and then CollideWithPlayers on each of its own Update calls while the item is alive.
 * Destroy clears alive, plays a type-specific particle burst when a player index is given, and
 * decrements game.item_manager.num_items, so the manager's count follows the alive flags. Gold can
 * be pulled toward nearby players, while exits, the station and hints act on contact without being
 * consumed.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace Detonator
{
    public class Item : EntityBase
    {
        /// <summary>
        /// Slot index within ItemManager.item, set by Create and copied to entity_num.
        /// </summary>
        public int item_num;
        /// <summary>
        /// For gold the ring texture sits in texture_index and the gold icon in texture_index2;
        /// every other type puts its icon first and INVERTED_RING second.
        /// </summary>
        public int texture_index;
        public int texture_index2;
        /// <summary>
        /// Fade-in level from 0 to 1, raised by Update at fade_speed per unit of FRAMETIME unless
        /// fade_die is set.
        /// </summary>
        public float alpha;
        /// <summary>
        /// Four palette slots picked from the game's colours in Create; Destroy passes them in
        /// pairs to the particle bursts, so their meaning depends on the type.
        /// </summary>
        public Color color;
        public Color color2;
        public Color color3;
        public Color color4;
        /// <summary>
        /// Draw scales for the two textures, set per type in Create; the collision radius is size,
        /// which is set separately.
        /// </summary>
        public Vector2 scale;
        public Vector2 scale2;
        public float pulse_out;
        public float fade_speed;
        public float timer;
        public ItemType type;
        /// <summary>
        /// When true, Update stops raising alpha.
        /// </summary>
        public bool fade_die;
        /// <summary>
        /// Per-use flag reset by Create: for the station it records that the first shop opening has
        /// run its door check, and for hints it is passed to ShowHint.
        /// </summary>
        public bool alternate;
        public int attract_player = -1;
        /// <summary>
        /// Index of the ENTER SHOP prompt in the BACK UI layer from the last station contact, or -1
        /// when none was found or created.
        /// </summary>
        public int button_id = -1;

        public Item(BrivoLor g)
        {
            game = g;
        }

        /// <summary>
        /// Kills the item once: a call on a dead item does nothing, so num_items is decremented
        /// only once per life. p is the index of the player that triggered it; -1, as DestroyAll
        /// passes, skips the particle effects. HINT and UPGRADE_STATION have no case below and
        /// vanish without a burst.
        /// </summary>
        public void Destroy(int p)
        {
            if (alive == true)
            {
                alive = false;
                if (p > -1)
                {
                    switch(type)
                    {
                        case ItemType.EXIT:
                        case ItemType.BONUS_EXIT:
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color, color2, 
                                0.4f, 0.02f, 0.03f, 1.2f, 1.4f, 1f);
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color, color2, 
                                0.55f, 0.03f, 0.04f, 1.2f, 1.4f, 1f);
                            break;

                        case ItemType.HEALTH:
                        case ItemType.AMMO_KEY:
                        case ItemType.AMMO_BOMB:
                        case ItemType.AMMO_DRONE:
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color4, 
                                0.3f, 0.02f, 0.035f, 1.2f, 1.4f, 1f);
                            game.particle_manager[(int)ParticleType.DOT].CreateSimpleExplosion(position, 1, color2, color, 
                                0.5f, 0.02f, 0.03f, 1.2f, 1.4f, 0.8f);
                            // reduced_effects lowers the dot count from 40 to 30; the gold streaks
                            // below drop from 25 to 15 and from 35 to 25 the same way.
                            game.particle_manager[(int)ParticleType.DOT].CreateDotExplosionOffset(position, (game.reduced_effects ? 30 : 40), 
                                0.75f, 1.5f, color, color2, 0.2f, 0.24f, -0.0005f, 0.9f, 1.2f, 1f, 15f);
                            break;

                        case ItemType.GOLD_SMALL:
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 
                                0.2f, 0.02f, 0.035f, 1.6f, 1.8f, 1f);
                            game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, (game.reduced_effects ? 15 : 25), 
                                3f, 4f, color2, color, -0.015f, -0.012f, Vector2.UnitX * 0.3f + Vector2.UnitY * 0.3f);
                            break;

                        case ItemType.GOLD_MED:
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color, color2, 
                                0.3f, 0.015f, 0.035f, 1.2f, 1.4f, 1f);
                            game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, (game.reduced_effects ? 25 : 35),
                                3.5f, 5f, color3, color4, -0.015f, -0.012f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.4f);
                            break;

                        case ItemType.GOLD_LARGE:
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color, color2, 
                                0.4f, 0.015f, 0.035f, 1f, 1.2f, 1f);
                            // Both large-gold streaks use a fixed 50 particles whatever
                            // reduced_effects is.
                            game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 50,
                                4f, 5.5f, color2, color, -0.015f, -0.012f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.5f);
                            game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 50,
                                6f, 8.5f, color3, color4, -0.016f, -0.013f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.6f);
                            break;
                    }
                }
                // Runs for every kill, with or without effects, keeping the manager's live count
                // matched to alive flags.
                game.item_manager.num_items -= 1;
            }
        }

        /// <summary>
        /// Reinitialises a pooled slot: every field a previous use could have changed is reset
        /// before the type switch, because the same Item object is reused. The defaults of size 10
        /// and scale 0.3 remain only for a value with no case below.
        /// </summary>
        public void Create(Vector2 pos, int i_num, ItemType it)
        {
            position = pos;
            item_num = i_num;
            entity_num = item_num;
            size = 10f;
            scale.X = scale.Y = 0.3f;
            scale2.X = scale2.Y = 0.3f;
            alpha = 0f;
            timer = 0f;
            type = it;
            rotation = 0f;
            alive = true;
            fade_die = false;
            alternate = false;
            fade_speed = 2f;
            pulse_out = 0f;
            attract_player = -1;
            speed = 0f;
            // Zeroing speed and direction keeps a reused slot from inheriting drift; the item
            // stays still until AddMotion is called.
            movement = direction = Vector2.Zero;

            switch (type)
            {
                case ItemType.AMMO_KEY:
                    texture_index = (int)TextureList.AMMO_KEY;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    scale.X = scale.Y = 0.75f;
                    scale2.X = scale2.Y = 0.4f;
                    size = 25f;
                    color = game.C_ff1;
                    color2 = game.C_ff2;
                    color3 = game.C_ui_bg2;
                    color4 = game.C_ui_fg1;
                    break;

                case ItemType.AMMO_BOMB:
                    texture_index = (int)TextureList.AMMO_BOMB;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    scale.X = scale.Y = 0.75f;
                    scale2.X = scale2.Y = 0.4f;
                    size = 25f;
                    color = game.C_friendly2;
                    color2 = game.C_friendly1;
                    color3 = game.C_ui_fg2;
                    color4 = game.C_ui_fg1;
                    break;

                case ItemType.AMMO_DRONE:
                    texture_index = (int)TextureList.AMMO_DRONE;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    scale.X = scale.Y = 0.5f;
                    scale2.X = scale2.Y = 0.275f;
                    size = 15f;
                    color = game.C_ui_bg2;
                    color2 = game.C_ui_fg2;
                    color3 = game.C_friendly1;
                    color4 = game.C_friendly2;
                    break;

                case ItemType.UPGRADE_STATION:
                    texture_index = (int)TextureList.STATION;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    scale.X = scale.Y = 0.75f;
                    scale2.X = scale2.Y = 0.775f;
                    size = 45f;
                    color = game.C_friendly2;
                    color2 = game.C_friendly3;
                    color3 = game.C_friendly0;
                    color4 = game.C_friendly1;
                    break;

                case ItemType.HEALTH:
                    texture_index = (int)TextureList.AMMO_HEALTH;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    scale.X = scale.Y = 0.5f;
                    scale2.X = scale2.Y = 0.275f;
                    size = 20f;
                    color = game.C_friendly0;
                    color2 = game.C_friendly1;
                    color3 = game.C_friendly2;
                    color4 = game.C_friendly1;
                    break;

                case ItemType.HINT:
                    texture_index = (int)TextureList.HINT;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    scale.X = scale.Y = 0.75f;
                    scale2.X = scale2.Y = 0.775f;
                    size = 45f;
                    color = game.C_ui_fg1;
                    color2 = game.C_ff2;
                    color3 = game.C_ui_bg1;
                    color4 = game.C_ui_bg2;
                    break;

                case ItemType.EXIT:
                case ItemType.BONUS_EXIT:
                    texture_index = (int)TextureList.EXIT;
                    texture_index2 = (int)TextureList.INVERTED_RING;
                    // Both exits share one setup; only the bonus exit swaps in its own icon.
                    if(type == ItemType.BONUS_EXIT)
                        texture_index = (int)TextureList.EXIT_BONUS;
                    scale.X = scale.Y = 0.75f;
                    scale2.X = scale2.Y = 0.775f;
                    size = 25f;
                    color = game.C_ui_fg1;
                    color2 = game.C_ui_fg2;
                    color3 = game.C_ui_bg1;
                    color4 = game.C_ui_bg2;
                    break;

                case ItemType.GOLD_SMALL:
                    // Each larger gold size steps scale by 0.12, scale2 by 0.2 and size by 10,
                    // from 0.24, 0.4 and 20 for small gold.
                    texture_index = (int)TextureList.GRADIENT_RING;
                    texture_index2 = (int)TextureList.GOLD;
                    scale.X = scale.Y = 0.24f;
                    scale2.X = scale2.Y = 0.4f;
                    size = 20f;
                    color = game.C_friendly0;
                    color2 = game.C_friendly1;
                    color3 = game.C_friendly2;
                    color4 = game.C_friendly1;
                    break;

                case ItemType.GOLD_MED:
                    texture_index = (int)TextureList.GRADIENT_RING;
                    texture_index2 = (int)TextureList.GOLD;
                    scale.X = scale.Y = 0.36f;
                    scale2.X = scale2.Y = 0.6f;
                    size = 30f;
                    color = game.C_friendly0;
                    color2 = game.C_friendly2;
                    color3 = game.C_friendly3;
                    color4 = game.C_friendly1;
                    break;

                case ItemType.GOLD_LARGE:
                    texture_index = (int)TextureList.GRADIENT_RING;
                    texture_index2 = (int)TextureList.GOLD;
                    scale.X = scale.Y = 0.48f;
                    scale2.X = scale2.Y = 0.8f;
                    size = 40f;
                    color = game.C_friendly1;
                    color2 = game.C_friendly3;
                    color3 = game.C_friendly4;
                    color4 = game.C_friendly2;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Fades in, then decays and applies drift. While fade_die is false alpha rises by
        /// FRAMETIME * fade_speed and is clamped at 1, so with the default fade_speed of 2 it is
        /// full once accumulated FRAMETIME reaches 0.5.
        /// </summary>
        public void Update()
        {
            if (fade_die == false)
            {
                if(alpha < 1f)
                {
                    alpha = Math.Min(1f, (alpha + BrivoLor.FRAMETIME * fade_speed));
                }
            }

            // Speed loses 2% per call, e.g. a push of 1 falls to about 0.49 after 35 calls;
            // ItemManager skips border and blocker checks once it is at or below 0.001.
            speed *= 0.98f;
            movement = direction * speed;
            UpdateMotionSimple();
        }

        /// <summary>
        /// Tests each player slot against this item using squared distances, avoiding a square
        /// root. A player counts only if alive and with alpha above zero, and its radius is
        /// enlarged by half for the test.
        /// </summary>
        public void CollideWithPlayers()
        {
            Vector2 diff = Vector2.Zero;

            for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
            {
                // alive is rechecked for every player, so once one player consumes the item the
                // later ones are skipped.
                if (alive == true && game.player_manager.player[i].alive == true && game.player_manager.player[i].alpha > 0f)
                {
                    diff = game.player_manager.player[i].position - position;
                    float difflen = diff.LengthSquared();
                    float player_size = game.player_manager.player[i].size * 1.5f;

                    // Overlap means distance below size + 1.5 * player size; e.g. small gold (size
                    // 20) and a player of size 10 give 20 + 15 = 35, compared as 1225 against the
                    // squared distance.
                    if (difflen < (size + player_size) * (size + player_size))
                    {
                        switch (type)
                        {
                            // Ammo and health are consumed only when the player's Add call returns
                            // true; otherwise the item stays where it is.
                            case ItemType.AMMO_KEY:
                                if (game.player_manager.player[i].AddKey())
                                {
                                    Destroy(i);
                                    game.audio.PlayCue("pickup_key");
                                }
                                break;

                            case ItemType.AMMO_BOMB:
                                if (game.player_manager.player[i].AddBomb())
                                {
                                    Destroy(i);
                                    game.audio.PlayCue("pickup_bomb");
                                }
                                break;

                            case ItemType.AMMO_DRONE:
                                if (game.player_manager.player[i].AddDrone())
                                {
                                    Destroy(i);
                                    game.audio.PlayCue("pickup_drone");
                                }
                                break;

                            case ItemType.HEALTH:
                                if (game.player_manager.player[i].AddHealth())
                                {
                                    Destroy(i);
                                    game.audio.PlayCue("pickup_item");
                                }
                                else
                                {
                                    // When health cannot be added the player is shown a hint, and
                                    // pressing Y turns the pickup into a drone if AddDrone
                                    // succeeds. The controller is indexed by the player slot i.
                                    game.player_manager.player[i].ShowConvertHint();
                                    if (
                                        game.player_manager.player[i].input.Controllers[i].ButtonY == 1
                                        && game.player_manager.player[i].AddDrone()
                                        )
                                    {
                                        Destroy(i);
                                        game.audio.PlayCue("pickup_drone");
                                    }
                                }
                                break;

                            // Gold is always consumed, adding the amount the game holds for its
                            // size.
                            case ItemType.GOLD_SMALL:
                                game.player_manager.player[i].AddGold(game.gold_small);
                                Destroy(i);
                                game.audio.PlayCue("pickup_gold");
                                break;

                            case ItemType.GOLD_MED:
                                game.player_manager.player[i].AddGold(game.gold_medium);
                                Destroy(i);
                                game.audio.PlayCue("pickup_gold_med");
                                break;

                            case ItemType.GOLD_LARGE:
                                game.player_manager.player[i].AddGold(game.gold_large);
                                Destroy(i);
                                game.audio.PlayCue("pickup_gold_large");
                                break;

                            // Exit items are not destroyed on touch, so Exit runs on every call
                            // while the player overlaps; taking one exit removes every item of the
                            // other exit type, and the bonus exit also sets game.bonus_exit.
                            case ItemType.EXIT:
                            case ItemType.BONUS_EXIT:
                                game.player_manager.player[i].Exit();
                                if (type == ItemType.BONUS_EXIT)
                                {
                                    game.item_manager.DestroyType(ItemType.EXIT, i);
                                    game.bonus_exit = true;
                                }
                                else
                                    game.item_manager.DestroyType(ItemType.BONUS_EXIT, i);
                                break;

                            case ItemType.UPGRADE_STATION:
                                // Pressing A pauses the game, opens the shop and gathers level
                                // gold. The first press after Create opens the nearest door on
                                // wave 3 outside new game plus, and alternate then blocks repeats.
                                if (game.player_manager.player[i].input.Controllers[i].ButtonA == 1)
                                {
                                    game.paused = true;
                                    game.show_shop = true;
                                    game.player_manager.GatherLevelGold();
                                    if (alternate == false)
                                    {
                                        // open door
                                        if (game.wave_num == 3 && !game.new_game_plus)
                                            game.OpenClosestDoor(this.position);
                                        alternate = true;
                                    }
                                }
                                // The ENTER SHOP prompt is reused if one exists in the BACK layer,
                                // otherwise created 100 units along Y from the station;
                                // CreateUIElement may give -1, which the next check handles, and
                                // death_timer is set to 0.05 on every overlapping call.
                                button_id = game.ui_manager[(int)UILayerTypes.BACK].FirstOfType(UIElementType.BUTTON_MESSAGE);
                                if (button_id == -1)
                                    button_id = game.ui_manager[(int)UILayerTypes.BACK].CreateUIElement(position + Vector2.UnitY * 100f, 8000,
                                                        UIElementType.BUTTON_MESSAGE, "ENTER SHOP");
                                if(button_id > -1)
                                    game.ui_manager[(int)UILayerTypes.BACK].ui_element[button_id].death_timer = 0.05f;
                                break;

                            case ItemType.HINT:
                                // Hints are not consumed; ShowHint runs on every call while a
                                // player overlaps.
                                game.ShowHint(alternate);
                                break;

                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Outside pickup range, small gold, and medium gold in new game plus,
                        // drift toward the player. The range is the pickup distance times
                        // sqrt(20), about 4.47, for small and times 4 for medium; e.g. 35 * 4.47
                        // is about 156.
                        if (type == ItemType.GOLD_SMALL || (type == ItemType.GOLD_MED && game.new_game_plus == true))
                        {
                            if (difflen < (size + player_size) * (size + player_size) * (type == ItemType.GOLD_SMALL ? 20f : 16f))
                            {
                                // diff points from the item to the player, so the push moves the
                                // item toward them; small gold gains 0.4 per call and medium 0.3.
                                diff.Normalize();
                                AddMotion(diff * (type == ItemType.GOLD_SMALL ? 0.4f : 0.3f));
                            }
                        }
                    }
                }
            }
        }
    }
}
