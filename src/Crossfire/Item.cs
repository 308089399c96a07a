/*
 * Keeps a fixed pool of 1000 pickups that are allocated once and reused: ItemManager hands out
 * dead slots, and Item holds each pickup's state. CreateItem fills the slot cached in next_item
 * and then searches for the next dead slot. Each frame Update moves every live item and, for
 * unlocked ones, tests it against the players. A touching player calls Destroy with that player's
 * index, which grants power, score, a shield or a time_bomb, while Destroy(-1) only plays an
 * extinguish effect. Orbs drift vertically away from the nearest player until they reach an arena
 * edge and fade, and collected powerups pulse while fading out.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Crossfire
{
    public class ItemManager
    {
        /// <summary>
        /// Count of items not yet destroyed: CreateItem adds one, Item.Destroy subtracts one, and
        /// both DestroyAll methods reset it to 0, so fading powerups still marked alive are no
        /// longer counted.
        /// </summary>
        public int num_items;
        /// <summary>
        /// Slot CreateItem fills next, or -1 when the last search found the pool full; as an int
        /// field it starts at 0, which matches the freshly built pool.
        /// </summary>
        public int next_item;
        public static Int32 MAX_ITEMS = 1000;
        public Item[] item;
        public CrossfireGame game;
        /// <summary>
        /// Builds every slot up front so creating an item later never allocates.
        /// </summary>
        public ItemManager(CrossfireGame g)
        {
            game = g;
            item = new Item[MAX_ITEMS];
            for (int i = 0; i < MAX_ITEMS; i++)
                item[i] = new Item(game);
        }

        /// <summary>
        /// Each live slot gets Destroy(-1) and its extinguish effect; powerups only start fading
        /// and stay alive until Update finishes them, yet the count is forced to 0.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_ITEMS; i++)
                if (item[i].alive)
                    item[i].Destroy(-1);
            num_items = 0;
        }
        /// <summary>
        /// Marks every slot dead at once with no effects and no fade.
        /// </summary>
        public void DestroyAllClear()
        {
            for (int i = 0; i < MAX_ITEMS; i++)
                item[i].alive = false;
            num_items = 0;
        }
        /// <summary>
        /// Uses an open interval on X, so with x1=100 and x2=200 an item at exactly 100 survives;
        /// powerups that are already fading are skipped, orbs are destroyed either way, and Destroy
        /// adjusts num_items.
        /// </summary>
        public void DestroyRange(float x1, float x2)
        {
            for (int i = 0; i < MAX_ITEMS; i++)
                if (item[i].alive && item[i].position.X > x1 && item[i].position.X < x2)
                    if (!item[i].fade_die || item[i].type == ItemType.ORB)
                        item[i].Destroy(-1);
        }
        /// <summary>
        /// Returns the slot index used, or -1 when no slot could be had; r and c are stored as the
        /// item's row and column.
        /// </summary>
        public int CreateItem(Vector2 pos, ItemType pt, int r, int c)
        {
            // A -1 from an earlier full pool is retried here, because items may have died since
            // then.
            if (next_item < 0)
                FindNextItem();
            if (num_items < MAX_ITEMS && next_item >= 0)
            {
                item[next_item].Create(pos, next_item, pt, r, c);
                num_items++;
                int result = next_item;
                // Searches right after filling, so the next call can usually use the cached slot
                // without a scan.
                FindNextItem();
                return result;
            }
            else
                return -1;
        }
        /// <summary>
        /// The linear scan from 0 picks the lowest dead slot; num_items serves as a quick check for
        /// a full pool before scanning.
        /// </summary>
        public void FindNextItem()
        {
            if (num_items < MAX_ITEMS)
            {
                for (int i = 0; i < MAX_ITEMS; i++)
                {
                    if (!item[i].alive)
                    {
                        next_item = i;
                        return;
                    }
                }
            }
            else
                next_item = -1;
        }
        /// <summary>
        /// Each item moves first and may destroy itself; collision then runs on the updated
        /// position.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < MAX_ITEMS; i++)
            {
                if (item[i].alive)
                {
                    item[i].Update();
                    // CollideWithPlayers checks alive again itself, which covers an item that
                    // Update just destroyed.
                    if(!item[i].locked)
                        item[i].CollideWithPlayers();
                }
            }
        }
        /// <summary>
        /// Returns a flag, not a count: 1 if any live slot holds a powerup of any kind, including
        /// one still fading after pickup, and 0 otherwise.
        /// </summary>
        public int CurrentPowerups()
        {
            for (int i = 0; i < MAX_ITEMS; i++)
            {
                if (item[i].alive)
                {
                    if (item[i].type == ItemType.POWERUP_BOMB ||
                        item[i].type == ItemType.POWERUP_SHIELD ||
                        item[i].type == ItemType.POWERUP_ORB)
                        return 1;
                }
            }
            return 0;
        }

    }
    public class Item
        : EntityBase
    {
        public int item_num;
        public int texture_index;
        public int texture_index2;
        /// <summary>
        /// Index of the player pulling this orb, or -1 when no player has claimed it; set in
        /// CollideWithPlayers and cleared in Create.
        /// </summary>
        public int attract_player = -1;

        /// <summary>
        /// Opacity from 0 to 1; Update raises it toward 1 until fade_die is set, then lowers it.
        /// </summary>
        public float alpha;

        public Color color;
        public Color color2;
        public Color color3;

        public Vector2 scale;
        /// <summary>
        /// Ranges over 0..1, taken from the sine of timer for powerups.
        /// </summary>
        public float pulse_out;
        public float fade_speed;

        public int counter;
        public float timer;

        public ItemType type;
        /// <summary>
        /// Grows by 0.03 on each frame the orb is pulled, and its square is the pull weight.
        /// </summary>
        public float closeness;

        /// <summary>
        /// True makes the orb move toward smaller Y.
        /// </summary>
        public Boolean flipped;
        /// <summary>
        /// Set once the orb is clamped at the arena top or bottom, after which it only fades.
        /// </summary>
        public Boolean hit_border;
        /// <summary>
        /// Marks the fade-out stage; for powerups it also blocks a second pickup or destroy.
        /// </summary>
        public Boolean fade_die;
        /// <summary>
        /// A locked item is pinned each frame to its row and column on the row_manager grid, and
        /// ItemManager.Update skips its collision.
        /// </summary>
        public Boolean locked;

        public int row;
        public int column;

        public Item(CrossfireGame g)
        {
            game = g;
        }
        /// <summary>
        /// p is the collecting player's index, with -1 meaning destroyed without pickup. Orbs die
        /// at once, but powerups only set fade_die and are freed by Update when alpha reaches 0. In
        /// every case, including types outside the switch, the manager count drops by one.
        /// </summary>
        public void Destroy(int p)
        {
            if (p > -1)
            {
                switch (type)
                {
                    case ItemType.ORB:
                        alive = false;

                        game.player_manager.player[p].AddPower(0.01f);
                        game.AddScoreNoBonus(25);
                        game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, (game.running_slow ? 20 : 30), 4, 7, color, color2,
                            -0.02f, -0.012f, Vector2.UnitX * 0.3f + Vector2.UnitY * 0.3f);
                        game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, (game.running_slow ? 15 : 20), 0, 2, 0.125f, color, color2,
                            -0.005f, -0.004f);
                        // The pickup cue plays only while game.sound_ammo is below 1, and playing
                        // it raises the value, so several orbs collected before it is lowered
                        // again give one sound.
                        if (game.sound_ammo < 1)
                        {
                            game.sound_ammo++;
                            game.audio.PlayCue("pickup_dot");
                        }
                        break;
                    case ItemType.POWERUP_BOMB:
                    case ItemType.POWERUP_ORB:
                    case ItemType.POWERUP_SHIELD:
                        fade_die = true;
                        game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 100, 4, 7, color2, color3,
                            -0.01f, -0.008f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.5f);
                        game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, 100, 0, 4, 0.25f, color2, color3,
                            -0.012f, -0.01f);
                        // The popup UI element lives 1.75 units of death_timer, and the branches
                        // below set its player_index to 0 for the orb powerup, 1 for the bomb and
                        // 2 for the shield.
                        int index = game.ui_manager[(int)UILayerTypes.BACK].CreateUIElement(position, UIManager.SORT_HIGH3, UIElementType.POWERUP_UI);
                        game.ui_manager[(int)UILayerTypes.BACK].ui_element[index].death_timer = 1.75f;
                        if (type == ItemType.POWERUP_ORB)
                        {
                            game.player_manager.player[p].AddPower(1f);
                            game.player_manager.player[p].meter_flash = 1.0f;
                            game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, 100, 3.5f, 4.5f, 0.25f, color2, color3,
                            -0.01f, -0.007f);
                            game.audio.PlayCue("pickup_superammo");
                            game.ui_manager[(int)UILayerTypes.BACK].ui_element[index].player_index = 0;
                        }
                        else if (type == ItemType.POWERUP_BOMB)
                        {
                            game.time_bomb = 8.5f;
                            game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 120, 3.5f, 4.5f, color2, color3,
                                -0.003f, -0.002f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.6f);
                            game.audio.PlayCue("pickup_slowdown");
                            game.ui_manager[(int)UILayerTypes.BACK].ui_element[index].player_index = 1;
                        }
                        else
                        {
                            game.player_manager.player[p].StartShieldTimer();
                            game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 100, 3, 4, color2, color3, -0.03f, -0.02f, 0.35f, 0.5f, 0.7f, -0.01f, 0.01f, 20.0f);
                            game.ui_manager[(int)UILayerTypes.BACK].ui_element[index].player_index = 2;
                        }

                        game.bloom.brightness_overload = 0.2f;
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case ItemType.ORB:
                        alive = false;
                        // ammo extinguish!
                        game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, (game.running_slow ? 10 : 15), 2, 3, 0.125f, color, color2,
                            -0.01f, -0.007f);
                        game.particle_manager[(int)ParticleType.FLARE].CreateFlareExplosion(position, color, color2, 0.03f, 0.04f, Vector2.UnitX * 0.15f + Vector2.UnitY * 0.2f, 3.0f);

                        break;
                    case ItemType.POWERUP_BOMB:
                    case ItemType.POWERUP_ORB:
                    case ItemType.POWERUP_SHIELD:

                        fade_die = true;
                        game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, 80, 0, 3, 0.25f, color2, color3,
                            -0.01f, -0.008f);
                        game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 80, 3f, 6, color2, color3,
                            -0.01f, -0.008f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.4f);

                        break;

                }
            }
            // Runs for collected and uncollected items alike, even when the slot stays alive while
            // fading.
            game.item_manager.num_items--;
        }

        /// <summary>
        /// The slot is reused, so every per-life field is reset here: shared defaults first, then
        /// per-type overrides.
        /// </summary>
        public void Create(Vector2 pos, int i_num, ItemType it, int r, int c)
        {
            position = pos;

            item_num = i_num;
            entity_num = item_num;
            size = 10f;

            scale.X = scale.Y = 0.3f;
            alpha = 0;
            color = game.C_white;

            counter = 0;
            timer = 0;

            type = it;
            rotation = 0;

            alive = true;
            closeness = 0f;
            hit_border = false;
            fade_die = false;
            fade_speed = 2.0f;
            pulse_out = 0;
            locked = false;

            row = r;
            column = c;

            attract_player = -1;

            texture_index = (int)TextureList.DIAMOND;

            switch (type)
            {
                case ItemType.ORB:
                    texture_index = (int)TextureList.GEM_FILL;
                    texture_index2 = (int)TextureList.GEM_OUTLINE;
                    scale.X = scale.Y = 0.12f;
                    size = 6;
                    fade_speed = 10.0f;
                    color = game.C_p0_0s;
                    color2 = game.C_p0_3s;
                    // Offsets the pulse phase by X, so orbs spawned side by side pulse out of
                    // step; for example X=640 gives 0.64 % 0.5 = 0.14.
                    timer = pos.X * 0.001f % 0.5f;
                    // Relies on position already being set above, since it picks the direction
                    // from the nearest player to the new position.
                    AvoidClosestPlayer();
                    break;
                case ItemType.POWERUP_BOMB:
                    texture_index = (int)TextureList.POWERUP_FILL;
                    texture_index2 = (int)TextureList.POWERUP_BOMB;
                    scale.X = scale.Y = 0.4f;
                    // Gives a collision size of (int)(55 * 0.4) = 22.
                    size = (int)(55 * scale.X);
                    color = new Color((byte)0, (byte)200, (byte)90);
                    color2 = new Color((byte)100, (byte)250, (byte)200);
                    color3 = new Color((byte)190, (byte)255, (byte)230);
                    timer = 0;
                    fade_speed = 3.0f;
                    break;
                case ItemType.POWERUP_ORB:
                    texture_index = (int)TextureList.POWERUP_FILL;
                    texture_index2 = (int)TextureList.POWERUP_ORB;
                    scale.X = scale.Y = 0.4f;
                    size = (int)(55 * scale.X);
                    color = new Color((byte)150, (byte)0, (byte)140);
                    color2 = new Color((byte)250, (byte)100, (byte)200);
                    color3 = new Color((byte)255, (byte)200, (byte)250);
                    timer = 0;
                    fade_speed = 3.0f;
                    break;
                case ItemType.POWERUP_SHIELD:
                    texture_index = (int)TextureList.POWERUP_FILL;
                    texture_index2 = (int)TextureList.POWERUP_SHIELD;
                    scale.X = scale.Y = 0.4f;
                    size = (int)(55 * scale.X);
                    color = game.C_shield_color;
                    color2 = game.C_shield_color2;
                    color3 = game.C_shield_color3;
                    timer = 0;
                    fade_speed = 3.0f;
                    break;
            }
            // Only powerups get a spawn burst, because orbs appear in large numbers.
            if (type != ItemType.ORB)
            {
                game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(position, 80, 4, 6, color2, color3,
                    -0.01f, -0.008f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.5f);
                game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, 60, 2, 4, 0.25f, color2, color3,
                    -0.012f, -0.01f);
            }
        }
        public void AvoidClosestPlayer()
        {
            FacePosition(game.ClosestPlayerPosition(position));
        }
        /// <summary>
        /// Sets flipped when the target lies below (greater Y), and flipped moves the orb upward,
        /// so the orb heads away from that position.
        /// </summary>
        public void FacePosition( Vector2 pos)
        {
            if (pos.Y > position.Y)
                flipped = true;
            else
                flipped = false;
        }
        /// <summary>
        /// Fade-in adds FRAMETIME * fade_speed each frame, so a larger fade_speed reaches full
        /// opacity sooner: 10 for orbs and 3 for powerups.
        /// </summary>
        public void Update()
        {
            if (!fade_die && alpha < 1f)
                alpha = Math.Min(1f, alpha + (CrossfireGame.FRAMETIME * fade_speed));

            float scale_pulse;

            switch (type)
            {
                case ItemType.ORB:
                    // On the help screen orbs neither move nor fade, but they still pulse and
                    // spark below.
                    if (game.game_state != GameState.GS_HELP)
                    {
                        if (!hit_border)
                        {
                            // Moves 1.5 units per frame, or 2.4 in turbo mode.
                            if (flipped)
                                position.Y -= 1.5f * (game.turbo_mode ? 1.6f : 1);
                            else
                                position.Y += 1.5f * (game.turbo_mode ? 1.6f : 1);

                            // Clamps the orb 5 units inside the edge and sets alpha to 1, so the
                            // slow fade-out always starts from full opacity.
                            if (position.Y < CrossfireGame.ARENA_TOP + 5)
                            {
                                hit_border = true;
                                position.Y = CrossfireGame.ARENA_TOP + 5;
                                alpha = 1f;
                            }
                            else if (position.Y > CrossfireGame.ARENA_BOTTOM - 5)
                            {
                                hit_border = true;
                                position.Y = CrossfireGame.ARENA_BOTTOM - 5;
                                alpha = 1f;
                            }
                        }
                        else
                        {
                            fade_die = true;
                            // Falls by a fixed 0.0025 per frame regardless of fade_speed, so a
                            // full orb takes 400 frames to vanish.
                            alpha = Math.Max(0f, alpha - 0.0025f);
                            if (alpha <= 0)
                                Destroy(-1);
                        }
                    }

                    counter++;
                    // Emits a trail spark every 4th frame, or every 6th when the game runs slow,
                    // then resets the counter.
                    if (counter % (game.running_slow ? 6 : 4) == 0)
                    {
                        counter = 0;
                        game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, 1, 0, 1, 0.125f, color, color2,
                            -0.005f, -0.004f);
                    }

                    // timer advances 0.1 radians per frame and wraps at 2π, so the scale
                    // oscillates between 0.11 and 0.13.
                    timer = (timer + 0.1f) % MathHelper.TwoPi;
                    scale_pulse = (float)Math.Sin(timer) * 0.01f;
                    scale.X = 0.12f + scale_pulse;
                    scale.Y = 0.12f + scale_pulse;
                    break;
                case ItemType.POWERUP_BOMB:
                case ItemType.POWERUP_ORB:
                case ItemType.POWERUP_SHIELD:
                    if (fade_die)
                    {
                        alpha = Math.Max(0f, alpha - (CrossfireGame.FRAMETIME * fade_speed));
                        if (alpha <= 0)
                            alive = false;
                    }
                    // Scale follows alpha: it is 0.6 at spawn (alpha 0), shrinks to 0.4 as the
                    // item fades in, and swells back toward 0.6 while it fades out after pickup.
                    scale.X = scale.Y = 0.4f + (1f - alpha) * 0.2f;
                    timer = (timer + 0.12f) % MathHelper.TwoPi;
                    pulse_out = 0.5f + (float)Math.Sin(timer) * 0.5f;
                    counter++;
                    // Shields shed gradient debris every frame, while the other powerups spark
                    // every second frame.
                    if (type == ItemType.POWERUP_SHIELD)
                    {
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 1, 0.25f, 0.75f, color3, color2, -0.015f, -0.012f, 0.3f, 0.3f, 0.4f, -0.001f, 0.001f, 20.0f);
                    }
                    else if (counter % 2 == 0)
                    {
                        counter = 0;
                        game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, 1, 1, 2, 0.25f, color2, color3,
                            -0.01f, -0.008f);
                    }
                    break;
            }
            // Overrides any movement above by pinning the item 28 units below its grid cell.
            if(locked)
                position = game.row_manager.CalculatePosition(row, column) + Vector2.UnitY * 28;
        }
        /// <summary>
        /// Compares squared distances to avoid a square root. The attraction test scales (sum of
        /// sizes)² by the player's attraction, and the pickup test scales it by collision_check. A
        /// locked item's 0.25 means half the contact distance: with sizes 6 and 10, an unlocked
        /// item is taken within 16 units and a locked one within 8.
        /// </summary>
        public void CollideWithPlayers()
        {
            Vector2 relative = Vector2.Zero;
            float rel_length;
            float collision_check = locked ? 0.25f : 1.0f;
            for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
            {
                if (alive && game.player_manager.player[i].alive && game.player_manager.player[i].alpha > 0f)
                {
                    relative = game.player_manager.player[i].position - position;
                    rel_length = relative.LengthSquared();
                    // Once a player has claimed an orb through attract_player, that player keeps
                    // pulling it even outside the attraction radius.
                    if (rel_length < ((size + game.player_manager.player[i].size) * (size + game.player_manager.player[i].size) * game.player_manager.player[i].attraction) || attract_player == i)
                    {
                        if (rel_length < ((size + game.player_manager.player[i].size) * (size + game.player_manager.player[i].size) * collision_check))
                        {
                            // A powerup that is already fading cannot be collected again, but orbs
                            // are always collectable here.
                            if (!fade_die || type == ItemType.ORB)
                                Destroy(i);
                        }
                        else
                        {
                            // Only orbs are pulled; a powerup inside the attraction radius but not
                            // touching is left where it is.
                            if (type == ItemType.ORB)
                            {
                                // The first frame in range only claims the orb, and pulling starts
                                // on the next frame; while one player holds the claim, the others
                                // cannot take it.
                                if (attract_player == i)
                                {
                                    // The spark count is (int)(closeness * 8), or * 5 when running
                                    // slow, so none appear until closeness reaches 0.125 at normal
                                    // speed.
                                    game.particle_manager[(int)ParticleType.SPARK].CreateSparkExplosion(position, (int)(closeness * (game.running_slow ? 5 : 8)), 0, 1, 0.125f, color, color2,
                            -0.005f, -0.004f);
                                    closeness += 0.03f;
                                    // Blends toward the player with weight closeness², so the pull
                                    // accelerates: after 10 pulled frames closeness is 0.3 and the
                                    // orb moves 9% of the remaining gap that frame.
                                    position = position * (1f - closeness * closeness) + game.player_manager.player[i].position * closeness * closeness;
                                }
                                else if (attract_player == -1)
                                    attract_player = i;
                            }
                        }
                    }
                }
            }
        }
    }
}
