/*
 * Represents one controllable ship. Update runs each frame: it first fades the ship in after a
 * spawn, then reads the gamepad, moves, shields and fires. ApplyDamage, Destroy and Exit end a
 * life by turning carried ammo and gold into dropped items, drone ammo or banked gold. Respawn
 * resets per-life state and claims an inclusive range of friendly slots plus two UI elements,
 * whose indices later calls use directly. PlayShake queues rumble into a 20-slot ring, and
 * UpdateShakes mixes the ring into vibr_left and vibr_right using a keyframe table.
 */
namespace Detonator
{
    public class Player : EntityBase
    {
        public const int MAX_ACTIVE_SHAKES = 20;
        /// <summary>
        /// Parallel per-slot arrays sized MAX_ACTIVE_SHAKES: each slot holds a shake's table row,
        /// strength multiplier, elapsed time and whether it is still playing.
        /// </summary>
        public VibrationType[] shake_type;
        public float[] shake_strength;
        public float[] shake_time;
        public bool[] shake_active;
        /// <summary>
        /// Ring index of the slot PlayShake writes next; it wraps at MAX_ACTIVE_SHAKES and
        /// overwrites that slot even if it is still active.
        /// </summary>
        public int next_shake;
        /// <summary>
        /// Squared distance, 37 × 37, under which two live players push apart in AvoidPlayers;
        /// comparing squares avoids a square root.
        /// </summary>
        public const float PLAYER_RANGE_SQ = 1369;
        public int player_num;
        public int quad;
        /// <summary>
        /// Spawn fade from 0 to 1; while it is below 1 the ship is fading in and ApplyDamage
        /// ignores hits.
        /// </summary>
        public float alpha;
        public Microsoft.Xna.Framework.Color color0, color, color2, color3;
        public Microsoft.Xna.Framework.Vector2 scale;
        public float pulse, pulse_out;
        public bool damage_flash;
        public float damage_timer;
        /// <summary>
        /// Shield charge kept between 0 and 1: MaybePhase drains it and AddPhasePower refills it.
        /// </summary>
        public float phase_energy;
        public bool phased;
        /// <summary>
        /// Base shield drain per call while phased, scaled by shield_use; at shield level 0 on a
        /// nonzero difficulty, a full charge lasts 120 calls.
        /// </summary>
        public const float PHASE_USE = 1.0f / 120.0f;
        /// <summary>
        /// Minimum energy needed to raise the shield.
        /// </summary>
        public const float PHASE_INIT = 0.05f;
        /// <summary>
        /// Upgrade levels; the speed, shield and push levels index the three-entry tables below, so
        /// they must stay in 0..2.
        /// </summary>
        public int upgrade_health, upgrade_speed, upgrade_shield, upgrade_push, upgrade_rapid, upgrade_power, upgrade_spread, upgrade_homing;
        public int ammo_bombs, ammo_drones, ammo_keys;
        public int max_health, health;
        /// <summary>
        /// Inclusive range of slots in friendly_manager.friendly owned by this player, set in
        /// Respawn and walked by every friendly loop here.
        /// </summary>
        public int first_friend, last_friend;
        public InputHandler input;
        public float vibr_left, vibr_right;
        /// <summary>
        /// Indices of this player's ring element in the back UI layer and stats element in the
        /// front layer, or -1 when creation returned no element.
        /// </summary>
        public int ui_ring, ui_stats;
        /// <summary>
        /// Calls of MaybeFire left before the next volley.
        /// </summary>
        public int refire;
        public int lives;
        /// <summary>
        /// Counted down by FRAMETIME in Update; while it is nonzero, Update skips all gameplay and
        /// only waits to call Respawn.
        /// </summary>
        public float respawn_delay;
        private const float quick_in = 0.2f;
        private const float quick_out = 0.8f;
        public bool exited;
        public int gold;
        /// <summary>
        /// Push-stun countdown that MaybePhase uses while the shield is up.
        /// </summary>
        public int phase_refire;
        /// <summary>
        /// Rumble envelopes, one row per VibrationType value cast to int. Each row is a list of
        /// keys, and each key is three columns: time, left strength and right strength. The first
        /// key is at time 0, and a key with a negative time ends the row. The lookups walk each row
        /// until that end key, so every row needs one within its 13 columns.
        /// </summary>
        public float[,] vibration = new float[,] {
        {0.0f, 0.2f, 0.2f, 0.1f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // MENU_ENTER:
        {0.0f, 0.45f, 0.3f, 0.1f, 0.25f, 0.1f, 0.4f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // MENU_PRESS:
        {0.0f, 0.0f, 0.7f, 0.05f, 0.0f, 0.3f, 0.3f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // MENU_NAV:
        {0.0f, 0.5f, 1.0f, 0.15f, 0.3f, 0.5f, 0.5f, 0.2f, 0.2f, 1.0f, 0.0f, 0.0f, -1}, // BLAST_STRONG:
        {0.0f, 1.0f, 0.5f, 0.3f, 0.2f, 0.0f, 0.6f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // BLAST_WEAK:
        {0.0f, 0.7f, 0.7f, 0.4f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // ENEMY_DEATH:
        {0.0f, 1.0f, 1.0f, 0.4f, 0.7f, 0.3f, 1.0f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // BOSS_DEATH:
        {0.0f, 0.0f, 0.45f, 0.3f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // PLAYER_DEATH:
        {0.0f, 0.0f, 0.6f, 0.2f, 0.0f, 0.3f, 0.4f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // PLAYER_DAMAGE:
        {0.0f, 0.7f, 0.25f, 0.25f, 0.2f, 0.0f, 0.7f, 0.0f, 0.0f, -1, 0.0f, 0.0f, -1}, // PLAYER_SHIELD_DOWN:
        };

        /// <summary>
        /// Per-level tables indexed by upgrade level: top speed, shield refill and drain
        /// multipliers, and push stun distance and strength. Level 0 push is never read, because
        /// MaybePhase pushes only when upgrade_push &gt; 0.
        /// </summary>
        public float[] max_normal_speed = { 6.0f, 6.85f, 7.5f };
        public float[] shield_refresh = { 1, 1.5f, 2.0f };
        public float[] shield_use = { 1, 0.75f, 0.5f };
        public float[] push_dist = { 0, 250, 400 };
        public float[] push_strength = { 0, 1.2f, 1.8f };

        /// <summary>
        /// Builds an inactive player with empty shake slots. The input field is not set here and
        /// must be assigned before Update or the menu queries read it.
        /// </summary>
        public Player(BrivoLor g)
        {
            game = g;
            alive = false;
            shake_type = new VibrationType[MAX_ACTIVE_SHAKES];
            shake_strength = new float[MAX_ACTIVE_SHAKES];
            shake_time = new float[MAX_ACTIVE_SHAKES];
            shake_active = new bool[MAX_ACTIVE_SHAKES];
            next_shake = 0;
        }
        /// <summary>
        /// Starts a rumble of type vt scaled by s. With replace, an already playing shake of the
        /// same type restarts at time 0 with the new strength instead of taking a slot. Otherwise,
        /// or if no such shake is playing, the next ring slot is taken, so with all 20 busy the
        /// oldest-written shake is cut off.
        /// </summary>
        public void PlayShake(VibrationType vt, float s, bool replace)
        {
            if (replace)
            {
                for (int i = 0; i < MAX_ACTIVE_SHAKES; i++)
                {
                    if (vt == shake_type[i] && shake_active[i])
                    {
                        shake_time[i] = 0;
                        shake_strength[i] = s;
                        return;
                    }
                }
            }
            shake_type[next_shake] = vt;
            shake_time[next_shake] = 0;
            shake_strength[next_shake] = s;
            shake_active[next_shake] = true;
            next_shake = (next_shake + 1) % MAX_ACTIVE_SHAKES;
        }
        /// <summary>
        /// Samples each active shake at its elapsed time, scales it by strength and keeps the
        /// per-motor maximum, so overlapping shakes do not add up. With pause_only set, only rows 0
        /// and 1 are sampled and advanced; the others stay frozen at their current time until a
        /// later unpaused call.
        /// </summary>
        public void UpdateShakes(bool pause_only)
        {
            float lm = 0;
            float rm = 0;
            float l = 0, r = 0;
            for (int i = 0; i < MAX_ACTIVE_SHAKES; i++)
            {
                if (shake_active[i])
                {
                    if (!pause_only || (int)shake_type[i] <= 1)
                    {
                        l = GetLeftVibration((int)shake_type[i], shake_time[i]) * shake_strength[i];
                        r = GetRightVibration((int)shake_type[i], shake_time[i]) * shake_strength[i];
                        // The end key yields -1, which stays negative for a positive strength and
                        // frees the slot; only samples still inside the envelope advance the time.
                        if (l >= 0)
                        {
                            lm = System.Math.Max(lm, l);
                            rm = System.Math.Max(rm, r);
                            shake_time[i] += BrivoLor.FRAMETIME;
                        }
                        else
                        {
                            shake_active[i] = false;
                        }
                    }
                }
            }
            // With vibration turned off the outputs are zeroed, but the shakes above have still
            // advanced and expired.
            if (game.option_vibration)
            {
                vibr_left = lm;
                vibr_right = rm;
            }
            else
            {
                vibr_left = vibr_right = 0;
            }
        }
        /// <summary>
        /// Returns the left strength of row v at time t by walking its keys three columns at a
        /// time. An exact key time returns that key's value. A time before the current key passes
        /// the previous and current key times, t, and their left values to game.MapRange. Reaching
        /// the end key returns -1. Example on row 1, with keys at 0, 0.1 and 0.4 then -1: t = 0.05
        /// stops at index 3 and maps between times 0 and 0.1 with values 0.45 and 0.25, while t =
        /// 0.5 passes all keys and returns -1.
        /// </summary>
        public float GetLeftVibration(int v, float t)
        {
            bool found = false;
            int index = 0;
            while (!found)
            {
                if (t == vibration[v, index])
                {
                    return vibration[v, index + 1];
                }
                else if (t < vibration[v, index])
                {
                    // When t comes from shake_time it starts at 0, so the first key matches
                    // exactly and index - 3 is never below 0 when this branch is reached.
                    return game.MapRange(vibration[v, index - 3],
                        vibration[v, index], t,
                        vibration[v, index - 2], vibration[v, index + 1]);
                }
                // Tested after the comparisons because a t of 0 or more is never below -1, so only
                // the end key stops the walk.
                if (vibration[v, index] < 0)
                {
                    return -1;
                }
                index += 3;
            }
            return 0;
        }
        /// <summary>
        /// Same walk as GetLeftVibration, but reads the right-motor column (offset 2) of each key.
        /// </summary>
        public float GetRightVibration(int v, float t)
        {
            bool found = false;
            int index = 0;
            while (!found)
            {
                if (t == vibration[v, index])
                {
                    return vibration[v, index + 2];
                }
                else if (t < vibration[v, index])
                {
                    return game.MapRange(vibration[v, index - 3],
                        vibration[v, index], t,
                        vibration[v, index - 1], vibration[v, index + 2]);
                }
                if (vibration[v, index] < 0)
                {
                    return -1;
                }
                index += 3;
            }
            return 0;
        }
        /// <summary>
        /// Resets upgrades and ammo for a new run and sets health to the base maximum of 3; Respawn
        /// and Create set gold and lives.
        /// </summary>
        public void InitializePlayerData()
        {
            upgrade_health = 0;
            upgrade_speed = 0;
            upgrade_shield = 0;
            upgrade_push = 0;
            upgrade_rapid = 0;
            upgrade_power = 0;
            upgrade_spread = 0;
            upgrade_homing = 0;
            ammo_bombs = 0;
            ammo_drones = 0;
            ammo_keys = 0;
            max_health = 3;
            health = max_health;
        }
        /// <summary>
        /// First spawn: Respawn does the per-life setup, then the player gets a single life and the
        /// given facing.
        /// </summary>
        public void Create(Microsoft.Xna.Framework.Vector2 p, float rot, int p_num)
        {
            Respawn(p, p_num);
            lives = 1;
            position = p;
            rotation = rot;
        }
        /// <summary>
        /// Resets per-life state and claims UI elements. Alpha goes to 0, so the next Update runs
        /// the fade-in and creates this player's friendlies.
        /// </summary>
        public void Respawn(Microsoft.Xna.Framework.Vector2 p, int p_num)
        {
            player_num = p_num;
            entity_num = player_num;
            entity_type = EntityType.PLAYER;
            alpha = 0;
            UpdateColor();
            size = 30;
            scale.X = scale.Y = 220.0f * 0.001f;
            direction = Microsoft.Xna.Framework.Vector2.Zero;
            movement = Microsoft.Xna.Framework.Vector2.Zero;
            speed = 0;
            max_speed = max_normal_speed[0];
            vibr_left = 0.0f;
            vibr_right = 0.0f;
            refire = 0;
            pulse = 0;
            pulse_out = 0.5f;
            respawn_delay = 0;
            alive = true;
            // Hit-immunity time comes from the per-difficulty table; Update keeps it topped up
            // until the fade-in ends.
            damage_timer = game.d_player_flash[game.difficulty];
            phased = false;
            phase_energy = 1;
            damage_flash = false;
            exited = false;
            // Gold carried this life starts empty; Exit banks it and Destroy drops it.
            gold = 0;
            // Friendly slots are split by player count. With one player it owns slots 0 to 2. With
            // two players, player 0 owns 0 to 1 and player 1 owns 2 to 3. With any other count,
            // each player owns only the slot matching its number.
            first_friend = player_num;
            last_friend = player_num;
            if (game.player_manager.num_players == 1)
            {
                last_friend = 2;// (int)FriendlyType.DRONE;
            }
            else if (game.player_manager.num_players == 2)
            {
                if (player_num == 0)
                {
                    last_friend = 1;// (int)FriendlyType.BEAM;
                }
                else
                {
                    first_friend = 2;// (int)FriendlyType.SHIELD;
                    last_friend = 3;// (int)FriendlyType.DRONE;
                }
            }
            // A UI element's player link is set only when CreateUIElement returns an index above
            // -1.
            ui_ring = game.ui_manager[(int)UILayerTypes.BACK].CreateUIElement(position, 1000, UIElementType.PLAYER_RING);
            if (ui_ring > -1)
            {
                game.ui_manager[(int)UILayerTypes.BACK].ui_element[ui_ring].player = this;
            }
            ui_stats = game.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, 1000, UIElementType.PLAYER_STATS);
            if (ui_stats > -1)
            {
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].player = this;
            }
        }
        public void SpawnHeal()
        {
            health = max_health;
        }
        /// <summary>
        /// Recomputes max health as 3 plus the health upgrade, and a player at full health stays
        /// full. Example: at 3 of 3, one upgrade gives 4 of 4, while 2 of 3 becomes 2 of 4. The
        /// clamp covers a lowered maximum.
        /// </summary>
        public void UpdateMaxHealth()
        {
            int old_max_health = max_health;
            max_health = 3 + upgrade_health;
            if (old_max_health == health)
            {
                health = max_health;
            }
            if (health > max_health)
            {
                health = max_health;
            }
        }
        /// <summary>
        /// Sum of all eight upgrade levels.
        /// </summary>
        public int TotalUpgrade()
        {
            return upgrade_health + upgrade_homing + upgrade_power + upgrade_push + upgrade_rapid + upgrade_shield + upgrade_speed + upgrade_spread;
        }
        /// <summary>
        /// Leaves the level alive: marks the player exited, fades its UI, shows an exit label,
        /// converts each active friendly into one drone of ammo and banks the carried gold.
        /// </summary>
        public void Exit()
        {
            alive = false;
            exited = true;
            game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 10, 0.5f, 1.5f, color, color2, 0.25f, 0.35f, 0.02f, 1.2f, 1.5f, 1f);
            game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 50, 4f, 6f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.15f, 0.25f, -0.003f, 0.45f, 0.65f, 1.5f);
            game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 50, 0.25f, 1.5f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.25f, 0.4f, -0.003f, 0.4f, 0.6f, 1.5f);
            PlayShake(VibrationType.PLAYER_DEATH, 0.8f, false);
            game.ui_manager[(int)UILayerTypes.BACK].ui_element[ui_ring].FadeAndDie();
            game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].FadeAndDie();
            int ui = game.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, 1500, UIElementType.PLAYER_DONE, "EXITED");
            if (ui > -1)
            {
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].player = this;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].PostInitialize();
            }
            // then transmute drones into ammo
            for (int i = first_friend; i <= last_friend; i++)
            {
                // Active friendlies are destroyed and refunded as drone ammo; inactive ones get a
                // respawn timer of 2 instead.
                if (game.friendly_manager.friendly[i].active)
                {
                    game.friendly_manager.friendly[i].Destroy(true);
                    ammo_drones++;
                }
                else
                {
                    game.friendly_manager.friendly[i].respawn_timer = 2;
                }
            }
            // then turn gold into level completion
            game.AddTotalGold(gold);
            // Clearing the gold after banking keeps the same gold from being banked or dropped
            // twice.
            gold = 0;
            game.AddLevelGold();
            game.audio.PlayCue("player_exit");
        }
        /// <summary>
        /// Ends a life: takes one life, fires death effects and scatters carried keys, drone ammo
        /// and bombs as items with random speed and direction, then drops gold. With lives left the
        /// player stays alive during the respawn wait, and a respawn_delay of 1 makes Update count
        /// down and then call Respawn.
        /// </summary>
        public void Destroy()
        {
            lives--;
            if (lives <= 0)
            {
                alive = false;
            }
            else
            {
                respawn_delay = 1;
                alpha = 0;
            }
            // bigger sparks (green)
            game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 10, 0.5f, 1.5f, color, color2, 0.2f, 0.3f, 0.03f, 1.2f, 1.5f, 1f);
            // first green explosions
            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, 0.2f, 0.02f, 0.025f, 1f, 1.5f, 1f);
            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, 0.15f, 0.008f, 0.016f, 1.2f, 1.8f, 1.25f);
            game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 50, 3.5f, 5.5f, color, color2, 0.2f, 0.25f, 0.005f, 1f, 1.5f, 1f);
            game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 50, 3.5f, 6.0f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.2f, 0.3f, -0.004f, 0.4f, 0.7f, 1.5f);
            game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 60, 2.5f, 3.5f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.3f, 0.35f, -0.005f, 0.5f, 0.7f, 1.5f);
            PlayShake(VibrationType.PLAYER_DEATH, 1.0f, false);
            game.camera.PlayShake(CameraShakeType.BIG_EXPLOSION, 1f, true);
            game.audio.PlayCue("player_death");
            alpha = 0;
            game.ui_manager[(int)UILayerTypes.BACK].ui_element[ui_ring].FadeAndDie();
            game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].FadeAndDie();
            int ui = game.ui_manager[(int)UILayerTypes.FRONT].CreateUIElement(position, 1500, UIElementType.PLAYER_DONE, "KILLED");
            if (ui > -1)
            {
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].player = this;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui].PostInitialize();
            }
            // lose any ammo
            int new_ent = -1;
            for (int i = 0; i < ammo_keys; i++)
            {
                new_ent = game.item_manager.CreateItem(position, ItemType.AMMO_KEY);
                game.item_manager.item[new_ent].speed = game.RandomRange(2, 5);
                game.item_manager.item[new_ent].direction = game.RandomUnitVector();
            }
            ammo_keys = 0;
            // destroy any friendlies
            for (int i = first_friend; i <= last_friend; i++)
            {
                // Unlike Exit, destroyed friendlies are not refunded here; the carried drone ammo
                // is dropped as items below.
                if (game.friendly_manager.friendly[i].active)
                {
                    game.friendly_manager.friendly[i].Destroy(true);
                }
                else
                {
                    game.friendly_manager.friendly[i].respawn_timer = 2;
                }
            }
            for (int i = 0; i < ammo_drones; i++)
            {
                new_ent = game.item_manager.CreateItem(position, ItemType.AMMO_DRONE);
                game.item_manager.item[new_ent].speed = game.RandomRange(2, 4);
                game.item_manager.item[new_ent].direction = game.RandomUnitVector();
            }
            ammo_drones = 0;
            for (int i = 0; i < ammo_bombs; i++)
            {
                new_ent = game.item_manager.CreateItem(position, ItemType.AMMO_BOMB);
                game.item_manager.item[new_ent].speed = game.RandomRange(2, 4);
                game.item_manager.item[new_ent].direction = game.RandomUnitVector();
            }
            ammo_bombs = 0;
            DropGold();
            game.AddLevelGold();
        }
        /// <summary>
        /// Spills carried gold as coin items. First come a few medium and then a few small coins,
        /// each spawned only while enough gold remains. The rest is then paid out greedily in
        /// large, medium and small coins, and any remainder below one small coin is discarded by
        /// the final reset. Example: with gold worth exactly two medium coins and a first draw of
        /// 3, two medium coins fall and the third pass spawns nothing.
        /// </summary>
        public void DropGold()
        {
            int new_item = -1;
            // The upper bounds are exclusive, giving 1..3 and 2..4 coins.
            int num_first = game.RandomByteRange(1, 4);
            for (int i = 0; i < num_first; i++)
            {
                if (gold >= game.gold_medium)
                {
                    new_item = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
                    game.item_manager.item[new_item].speed = game.RandomRange(1, 3);
                    game.item_manager.item[new_item].direction = game.RandomUnitVector();
                    gold -= game.gold_medium;
                }
            }
            num_first = game.RandomByteRange(2, 5);
            for (int i = 0; i < num_first; i++)
            {
                if (gold >= game.gold_small)
                {
                    new_item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                    game.item_manager.item[new_item].speed = game.RandomRange(1, 4);
                    game.item_manager.item[new_item].direction = game.RandomUnitVector();
                    gold -= game.gold_small;
                }
            }
            while (gold >= game.gold_large)
            {
                new_item = game.item_manager.CreateItem(position, ItemType.GOLD_LARGE);
                game.item_manager.item[new_item].speed = game.RandomRange(1, 2);
                game.item_manager.item[new_item].direction = game.RandomUnitVector();
                gold -= game.gold_large;
            }
            while (gold >= game.gold_medium)
            {
                new_item = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
                game.item_manager.item[new_item].speed = game.RandomRange(1, 3);
                game.item_manager.item[new_item].direction = game.RandomUnitVector();
                gold -= game.gold_medium;
            }
            while (gold >= game.gold_small)
            {
                new_item = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                game.item_manager.item[new_item].speed = game.RandomRange(1, 4);
                game.item_manager.item[new_item].direction = game.RandomUnitVector();
                gold -= game.gold_small;
            }
            gold = 0;
        }
        /// <summary>
        /// Per-frame step. While respawn_delay is zero, the ship fades in over about 75 calls and
        /// then plays normally; otherwise only the respawn countdown runs.
        /// </summary>
        public void Update()
        {
            // A disconnected controller pauses the game, except in dbl_control mode, where
            // ProcessInput remaps players onto two controllers.
            if (!input.Controllers[player_num].Connected && !game.dbl_control)
            {
                game.paused = true;
            }
            if (respawn_delay == 0)
            {
                if (alpha < 1)
                {
                    // Holding the timer at full during the fade makes the hit-immunity window
                    // start only once the ship is fully visible.
                    damage_timer = game.d_player_flash[game.difficulty];
                    // The first fade call spawns this player's friendlies into its slot range and
                    // links them back to this player.
                    if (alpha == 0)
                    {
                        for (int i = first_friend; i <= last_friend; i++)
                        {
                            game.friendly_manager.CreateFriendly(position, rotation, i);
                            game.friendly_manager.friendly[i].player = this;
                            game.friendly_manager.friendly[i].SetColor();
                        }
                    }
                    if (alpha > 0)
                    {
                        game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 1, 0.5f + 1.5f * alpha, 1f + 3f * alpha, color, color2, 0.15f, 0.2f, 0.01f, 1.2f, 1.5f, 1f);
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 2, 1f + 1.5f * alpha, 1.5f + 3f * alpha, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.15f, 0.2f, -0.004f, 0.8f, 1f, 1.2f);
                    }
                    // Adding 1/75 per call reaches 1 in about 75 calls. Min clamps any overshoot,
                    // so the exact alpha == 1 test below fires the arrival burst once, and after
                    // that the else branch takes over.
                    alpha = System.Math.Min(1, alpha + 1.0f / 75.0f);
                    if (alpha == 1)
                    {
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, 0.25f, 0.015f, 0.025f, 1f, 1.5f, 1f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, 0.2f, 0.008f, 0.016f, 1.2f, 1.8f, 1.25f);
                        game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 30, 3f, 4f, color, color2, 0.2f, 0.3f, 0.01f, 1.2f, 1.5f, 1f);
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 40, 3f, 4.5f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.2f, 0.25f, -0.004f, 0.8f, 1.0f, 1.5f);
                        PlayShake(VibrationType.PLAYER_SHIELD_DOWN, 1.0f, false);
                    }
                }
                else
                {
                    // Counts down the hit-immunity window; damage_flash shows whether any of it is
                    // left.
                    damage_timer = System.Math.Max(0, damage_timer - BrivoLor.FRAMETIME);
                    if (damage_timer > 0)
                    {
                        damage_flash = true;
                    }
                    else
                    {
                        damage_flash = false;
                    }
                    // The pulse phase wraps at 2π, and pulse_out swings between 0 and 1.
                    pulse = (pulse + 0.05f) % (2.0f * (float)System.Math.PI);
                    pulse_out = 0.5f + (float)System.Math.Sin(pulse) * 0.5f;
                    // Order matters: input sets movement before UpdateMotionPlayer moves the ship,
                    // and player avoidance and collisions then act on the moved position.
                    ProcessInput();
                    UpdateColor();
                    UpdateMotionPlayer();
                    AvoidPlayers();
                    CollideWithBorders();
                    CollideWithBlockers();
                    // With any speed upgrade, each frame leaves a trail particle whose last
                    // argument grows with speed.
                    if (upgrade_speed > 0)
                    {
                        game.particle_manager[(int)ParticleType.DOT].CreateSimpleExplosion(position, 1, game.C_ui_fg1, game.C_ui_bg2, 0.5f, -0.002f, -0.001f, 0.35f, 0.4f, 0.1f + 0.01f * speed);
                    }
                }
            }
            else
            {
                // Respawn happens on the call where the countdown reaches zero; alpha is 0, so the
                // next call starts the fade-in.
                respawn_delay = System.Math.Max(0, respawn_delay - BrivoLor.FRAMETIME);
                if (respawn_delay <= 0)
                {
                    Respawn(BrivoLor.ARENA_CENTER, player_num);
                }
            }
        }
        /// <summary>
        /// Adds picked-up gold to this life's carried gold, which Destroy scatters as items unless
        /// Exit banks it first.
        /// </summary>
        public void AddGold(int g)
        {
            gold += g;
            game.AddLevelGold();
        }
        /// <summary>
        /// Heals one point when below maximum and restarts the hit-immunity window; returns false
        /// at full health.
        /// </summary>
        public bool AddHealth()
        {
            if (health < max_health)
            {
                health++;
                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color3, color2, 0.4f, 0.01f, 0.025f, 1.2f, 1.5f, 1f);
                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color3, color2, 0.45f, 0.02f, 0.035f, 1.2f, 1.5f, 1f);
                PlayShake(VibrationType.PLAYER_SHIELD_DOWN, 0.5f, false);
                damage_timer = game.d_player_flash[game.difficulty];
                return true;
            }
            return false;
        }
        /// <summary>
        /// The ammo helpers return whether the count changed and flash the matching slot on the
        /// stats element: slot 4 for drones, 3 for bombs and 2 for keys. Caps are 99 drones, 10
        /// bombs and 10 keys.
        /// </summary>
        public bool UseDrone()
        {
            if (ammo_drones > 0)
            {
                ammo_drones--;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].highlight[4] = 1f;
                return true;
            }
            return false;
        }
        public bool AddDrone()
        {
            if (ammo_drones < 99)
            {
                ammo_drones++;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].highlight[4] = 1f;
                return true;
            }
            return false;
        }
        public bool UseBomb()
        {
            if (ammo_bombs > 0)
            {
                ammo_bombs--;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].highlight[3] = 1f;
                return true;
            }
            return false;
        }
        public bool AddBomb()
        {
            if (ammo_bombs < 10)
            {
                ammo_bombs++;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].highlight[3] = 1f;
                return true;
            }
            return false;
        }
        public bool UseKey()
        {
            if (ammo_keys > 0)
            {
                ammo_keys--;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].highlight[2] = 1f;
                return true;
            }
            return false;
        }
        public bool AddKey()
        {
            if (ammo_keys < 10)
            {
                ammo_keys++;
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].highlight[2] = 1f;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Raises the stats element's anim_state4 by 0.1 per call, up to 1, so it takes 10 calls to
        /// reach full.
        /// </summary>
        public void ShowConvertHint()
        {
            game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].anim_state4 = System.Math.Min(1, game.ui_manager[(int)UILayerTypes.FRONT].ui_element[ui_stats].anim_state4 + 0.1f);
        }
        /// <summary>
        /// Pushes apart each pair of live players closer than 37 units, giving each 0.8 along the
        /// line between them in opposite directions. Only higher-numbered players are checked, so
        /// each pair is handled once, when the lower-numbered player updates.
        /// </summary>
        public void AvoidPlayers()
        {
            for (int i = player_num + 1; i < PlayerManager.MAX_PLAYERS; i++)
            {
                if (game.player_manager.player[i].alive)
                {
                    Microsoft.Xna.Framework.Vector2 dist = game.player_manager.player[i].position - this.position;
                    if (dist.LengthSquared() < PLAYER_RANGE_SQ)
                    {
                        dist.Normalize();
                        this.AddMotion(dist * -0.8f);
                        game.player_manager.player[i].AddMotion(dist * 0.8f);
                    }
                }
            }
        }
        /// <summary>
        /// Picks four palette shades by player number: player 0 uses the game's friendly colors and
        /// players 1 to 3 use fixed colors. Any other number leaves the colors unchanged.
        /// </summary>
        public void UpdateColor()
        {
            switch (player_num)
            {
                case 0:
                    color0 = game.C_friendly0;
                    color = game.C_friendly1;
                    color2 = game.C_friendly2;
                    color3 = game.C_friendly3;
                    break;
                case 1:
                    color0 = new Microsoft.Xna.Framework.Color(0, 110, 60);
                    color = new Microsoft.Xna.Framework.Color(10, 160, 135);
                    color2 = new Microsoft.Xna.Framework.Color(40, 195, 190);
                    color3 = new Microsoft.Xna.Framework.Color(60, 240, 245);
                    break;
                case 2:
                    color0 = new Microsoft.Xna.Framework.Color(140, 0, 0);
                    color = new Microsoft.Xna.Framework.Color(190, 50, 50);
                    color2 = new Microsoft.Xna.Framework.Color(210, 130, 130);
                    color3 = new Microsoft.Xna.Framework.Color(235, 165, 165);
                    break;
                case 3:
                    color0 = new Microsoft.Xna.Framework.Color(0, 130, 0);
                    color = new Microsoft.Xna.Framework.Color(40, 180, 30);
                    color2 = new Microsoft.Xna.Framework.Color(135, 205, 110);
                    color3 = new Microsoft.Xna.Framework.Color(190, 235, 150);
                    break;
            }
        }
        /// <summary>
        /// Moves by the current movement vector, splitting its length into direction and speed so
        /// those fields stay in step with movement.
        /// </summary>
        public void UpdateMotionPlayer()
        {
            speed = movement.Length();
            // A NaN length means movement holds NaN; resetting it to rest keeps NaN out of
            // position.
            if (float.IsNaN(speed))
            {
                movement = Microsoft.Xna.Framework.Vector2.Zero;
                speed = 0;
            }
            direction = movement;
            if (speed > 0)
            {
                direction.X = movement.X / speed;
                direction.Y = movement.Y / speed;
            }
            else
            {
                direction.X = 0;
                direction.Y = 0;
            }
            movement.X = direction.X * speed;
            movement.Y = direction.Y * speed;
            position.X += movement.X;
            position.Y += movement.Y;
        }
        /// <summary>
        /// Applies one hit. A shielded player takes no damage: projectile hits only show sparks at
        /// pos, and the shield-hit sound plays only while game.sound_player_shield is below 1.
        /// Unshielded, health drops only when the immunity timer is spent and the fade-in is
        /// complete. Reaching 0 health calls Destroy; otherwise the timer restarts.
        /// </summary>
        public void ApplyDamage(Microsoft.Xna.Framework.Vector2 pos, Microsoft.Xna.Framework.Vector2 dir, bool proj)
        {
            if (alive)
            {
                if (!phased)
                {
                    if (damage_timer <= 0)
                    {
                        if (alpha >= 1)
                        {
                            health--;
                            if (health <= 0)
                            {
                                Destroy();
                            }
                            else
                            {
                                game.audio.PlayCue("player_damage");
                                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color2, color, 0.4f, 0.02f, 0.03f, 1.2f, 1.5f, 1f);
                                game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 30, 3f, 4f, color, color2, 0.15f, 0.25f, 0.005f, 1.2f, 1.5f, 1f);
                                game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 30, 3.5f, 4.5f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.2f, 0.25f, -0.004f, 0.8f, 1.0f, 1.0f);
                                PlayShake(VibrationType.PLAYER_DAMAGE, 1.0f, false);
                                game.camera.PlayShake(CameraShakeType.PLAYER_HIT, 1.5f, false);
                                damage_timer = game.d_player_flash[game.difficulty];
                            }
                        }
                    }
                }
                else
                {
                    if (proj)
                    {
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(pos, game.reduced_effects? 25 : 40, 3, 5, color2, color, -0.015f, -0.012f, Microsoft.Xna.Framework.Vector2.UnitX * 0.35f + Microsoft.Xna.Framework.Vector2.UnitY * 0.6f);
                        if (game.sound_player_shield < 1)
                        {
                            game.audio.PlayCue("player_shield_hit");
                            game.sound_player_shield++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Eases movement toward the stick target: each call keeps 80% of the old vector and adds
        /// 20% of move times max_speed. From rest with full stick at speed level 0, the target is 6
        /// and speed goes 1.2, 2.16, 2.93 and approaches 6.
        /// </summary>
        public void SetMoveSpeed(Microsoft.Xna.Framework.Vector2 move)
        {
            max_speed = max_normal_speed[upgrade_speed];
            Microsoft.Xna.Framework.Vector2 temp_move = move * max_speed;
            movement = movement * 0.8f + temp_move * 0.2f;
        }
        /// <summary>
        /// Reads this player's gamepad for one frame: movement, aim and fire, shield, bomb, pause
        /// and the cheat buttons.
        /// </summary>
        public void ProcessInput()
        {
		    // In dbl_control mode, players 0 and 1 read controller 0 and players 2 and 3 read
		    // controller 1. player_num is borrowed for the lookups and restored at the end, since
		    // other methods index by it.
		    int previous_player_num = player_num;
            if (game.dbl_control)
            {
                player_num = (player_num < 2) ? 0 : 1;
            }
            Microsoft.Xna.Framework.Vector2 left = input.Controllers[player_num].LeftStick;
            Microsoft.Xna.Framework.Vector2 right = input.Controllers[player_num].RightStick;
            // Flips the left stick's Y and the right stick's X before they are used for movement
            // and aim.
            left.Y = left.Y * -1;
            right.X = right.X * -1;
            if (left.LengthSquared() > 1)
            {
                left.Normalize();
            }
            // Dead zone: lengths up to 0.25 give 0, and the rest rescales to 0..1. Because left
            // keeps its own length, the speed fraction is length × mag. Full stick gives 1 × 1 =
            // 1, and a stick at 0.625 gives 0.625 × 0.5 ≈ 0.31.
            float mag = System.Math.Max(0, (System.Math.Abs(left.Length()) - 0.25f) / 0.75f);
            SetMoveSpeed(left * mag);
            // Aiming past the dead zone turns the ship and fires. The refire countdown runs only
            // on these calls, and never while the shield is up.
            if (right.Length() > 0.25f)
            {
                rotation = game.VectorToAngle(right);
                if (!phased)
                {
                    MaybeFire();
                }
            }
            // Holding RB or RT keeps the shield going through MaybePhase, and releasing both drops
            // it. Energy refills only while released and unshielded, by 0.005 × shield_refresh per
            // frame, with 25% more on difficulty 0. At shield level 0 on a higher difficulty,
            // empty to full takes 200 frames.
            if (input.Controllers[player_num].ButtonRB > 0 || input.Controllers[player_num].ButtonRT > 0)
            {
                MaybePhase();
            }
            else
            {
                if (phased)
                {
                    StopPhase();
                }
                else
                {
                    AddPhasePower(0.0050000004f * shield_refresh[upgrade_shield] * (game.difficulty > 0 ? 1 : 1.25f));
                }
            }
            // Cheat input: adds 1000 to the game's total gold.
            if (input.Controllers[player_num].DPadUp == 1 && game.cheats)
            {
                game.AddTotalGold(1000);
            }
            // Cheat input: moves the player onto a live small gold item; when there are several,
            // the one at the highest index wins.
            if (input.Controllers[player_num].ButtonBack == 1 && game.cheats)
            {
                for (int i = 0; i < ItemManager.MAX_ITEMS; i++)
                {
                    if (game.item_manager.item[i].alive)
                    {
                        if (game.item_manager.item[i].type == ItemType.GOLD_SMALL)
                        {
                            this.position = game.item_manager.item[i].position;
                        }
                    }
                }
            }
            if (input.Controllers[player_num].ButtonLB == 1 || input.Controllers[player_num].ButtonLT == 1)
            {
                DetonateBomb();
            }
            // Start pauses only in the gameplay substate.
            if (input.Controllers[player_num].ButtonStart == 1 && game.sub_state == (int)GameSubState.GAMEPLAY)
            {
                PlayShake(VibrationType.MENU_PRESS, 1.0f, false);
                game.audio.PlayCue("ui_select");
                game.paused = true;
            }
            if (game.dbl_control)
            {
                player_num = previous_player_num;
            }
        }
        /// <summary>
        /// Spends one bomb for a screen-wide explosion with camera and rumble shakes; without bombs
        /// it does nothing.
        /// </summary>
        public void DetonateBomb()
        {
            if (ammo_bombs > 0)
            {
                UseBomb();
                game.CreateScreenExplosion();
                game.camera.PlayShake(CameraShakeType.BIG_EXPLOSION, 1.0f, false);
                PlayShake(VibrationType.BLAST_STRONG, 1.0f, false);
                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color2, color, 0.4f, 0.03f, 0.05f, 1.3f, 1.6f, 1f);
                game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 100, 6, 11, color, color3, -0.015f, -0.01f, Microsoft.Xna.Framework.Vector2.UnitX * 0.35f + Microsoft.Xna.Framework.Vector2.UnitY * 0.8f);
                game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 80, 5, 6, color, color2, -0.012f, -0.007f, Microsoft.Xna.Framework.Vector2.UnitX * 0.4f + Microsoft.Xna.Framework.Vector2.UnitY * 0.7f);
                game.ScreenFlash(0.5f);
                game.audio.PlayCue("player_bomb_use");
            }
        }
        /// <summary>
        /// Adds energy, capped at 1.
        /// </summary>
        public void AddPhasePower(float pow)
        {
            phase_energy = System.Math.Min(phase_energy + pow, 1.0f);
        }
        /// <summary>
        /// Called each frame while the shield button is held. Unshielded, it raises the shield only
        /// if energy is above PHASE_INIT, charging one frame of drain at once and shielding the
        /// active friendlies. Shielded, it drains energy, stuns nearby enemies when there is a push
        /// upgrade, and drops the shield when energy reaches 0. Returns true while the shield is
        /// still up after the call.
        /// </summary>
        public bool MaybePhase()
        {
            if (!phased)
            {
                if (phase_energy > PHASE_INIT)
                {
                    phased = true;
                    // Drain is scaled by shield level (1, 0.75 or 0.5) and cut to 80% on
                    // difficulty 0; at level 0 on other difficulties it is 1/120 per frame.
                    phase_energy -= PHASE_USE * shield_use[upgrade_shield] * (game.difficulty > 0? 1 : 0.8f);
                    game.particle_manager[(int)ParticleType.RING_THICK].CreateSimpleExplosion(position, 1, color2, color, 0.65f, -0.01f, -0.015f, -2f, -1.5f, 0);
                    game.particle_manager[(int)ParticleType.RING_THICK].CreateSimpleExplosion(position, 1, color, color2, 0.8f, -0.01f, -0.015f, -2f, -1.5f, 0);
                    game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color3, color2, 0.5f, 0.007f, 0.01f, 1.5f, 1.8f, 0.8f);
                    phase_refire = 0;
                    for (int i = first_friend; i <= last_friend; i++)
                    {
                        if (game.friendly_manager.friendly[i].active)
                        {
                            game.friendly_manager.friendly[i].Shield();
                        }
                    }
                    game.audio.PlayCue("player_shield_up");
                    return true;
                }
            }
            else
            {
                // Clamped at 0, so StopPhase can tell a drained shield from a released one.
                phase_energy = System.Math.Max(0, phase_energy - PHASE_USE * shield_use[upgrade_shield] * (game.difficulty > 0 ? 1 : 0.8f));
                if (upgrade_push > 0)
                {
                    // The counter is decremented before the test and set to 1 after a stun, so it
                    // is back at 0 on the next call. The stun therefore runs on every shielded
                    // call, using push_dist and push_strength for the push level.
                    phase_refire = System.Math.Max(0, phase_refire - 1);
                    game.particle_manager[(int)ParticleType.DOT].CreateDotExplosionOffset(position, upgrade_push * 2, push_strength[upgrade_push] * 2, push_strength[upgrade_push] * 3, game.C_ui_bg2, game.C_ui_fg1, 0.2f, 0.25f, 0.01f, 0.5f, 0.7f, 0.3f, 35.0f);
                    if (phase_refire <= 0)
                    {
                        game.particle_manager[(int)ParticleType.RING_THICK].CreateSimpleExplosion(position, 1, game.C_ui_bg2, game.C_ui_fg1, 0.55f, push_strength[upgrade_push] * 0.02f, push_strength[upgrade_push] * 0.025f, 0.15f, 0.2f, 0.1f);
                        game.StunNearbyEnemies(position, push_dist[upgrade_push], push_strength[upgrade_push]);
                        phase_refire = 1;
                    }
                }
                if (phase_energy <= 0)
                {
                    StopPhase();
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Drops the shield with effects and turns off friendly shields. A full-strength rumble
        /// plays when energy ran out (exactly 0, because MaybePhase clamps it), and a faint one
        /// plays when the button was released early.
        /// </summary>
        public void StopPhase()
        {
            PlayShake(VibrationType.PLAYER_SHIELD_DOWN, phase_energy == 0 ? 1.0f : 0.1f, false);
            game.particle_manager[(int)ParticleType.RING_THICK].CreateSimpleExplosion(position, 2, color2, color, 0.45f, 0.02f, 0.03f, 1.3f, 1.7f, 1f);
            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, 0.5f, 0.012f, 0.02f, 1.3f, 1.5f, 1f);
            game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, (game.reduced_effects) ? 10 : 20, 2f, 3f, color, color2, 0.15f, 0.2f, 0.005f, 1.2f, 1.5f, 1f);
            game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, (game.reduced_effects) ? 15 : 25, 2.5f, 3f, Microsoft.Xna.Framework.Color.White, Microsoft.Xna.Framework.Color.White, 0.15f, 0.2f, -0.004f, 0.8f, 1.0f, 1f);
            phased = false;
            for (int i = first_friend; i <= last_friend; i++)
            {
                if (game.friendly_manager.friendly[i].active)
                {
                    game.friendly_manager.friendly[i].ShieldOff();
                }
            }
            game.audio.PlayCue("player_shield_down");
        }
        /// <summary>
        /// Called on each aiming frame; fires a volley when the refire countdown reaches 0.
        /// upgrade_spread sets two, three or four shots, each jittered randomly within ±sp, and
        /// every active friendly fires with the same settings.
        /// </summary>
        public void MaybeFire()
        {
            refire--;
            if (refire <= 0)
            {
                // The power and homing upgrades pick the projectile type: vulcan, laser, homing or
                // homing laser.
                ProjectileType pt = (upgrade_power > 0) ? ProjectileType.PLAYER_LASER : ProjectileType.PLAYER_VULCAN;
                if (upgrade_homing > 0)
                {
                    pt = (upgrade_power > 0) ? ProjectileType.PLAYER_HOMING_LASER : ProjectileType.PLAYER_HOMING;
                }
                // Jitter grows with the rapid and homing levels: rapid 1 with homing 0 gives
                // 0.025, and spread 1 then scales it by 1.2 to 0.03.
                float sp = 0.015f + upgrade_rapid * 0.01f + upgrade_homing * 0.03f;
                if (upgrade_spread == 2)
                {
                    sp *= 1.4f;
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.21f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.07f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.07f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.21f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                }
                else if (upgrade_spread == 1)
                {
                    sp *= 1.2f;
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.14f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.14f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                }
                else
                {
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.07f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.07f + game.RandomRange(-sp, sp), pt, upgrade_rapid, upgrade_homing, upgrade_power, this);
                }
                for (int i = first_friend; i <= last_friend; i++)
                {
                    if (game.friendly_manager.friendly[i].active)
                    {
                        game.friendly_manager.friendly[i].Fire(pt, sp, upgrade_rapid, upgrade_homing, upgrade_power, upgrade_spread);
                    }
                }
                // Delay until the next volley, in calls, is 6 plus spread minus rapid. Spread 2
                // with rapid 0 waits 8, and rapid 2 with spread 0 waits 4.
                refire = 6 + upgrade_spread - upgrade_rapid;
                // The sound cue matches the projectile type chosen above.
                if (upgrade_homing > 0)
                {
                    if (upgrade_power > 0)
                    {
                        game.audio.PlayCue("player_fire_super_homing");
                    }
                    else
                    {
                        game.audio.PlayCue("player_fire_homing");
                    }
                }
                else
                {
                    if (upgrade_power > 0)
                    {
                        game.audio.PlayCue("player_fire_super");
                    }
                    else
                    {
                        game.audio.PlayCue("player_fire_normal");
                    }
                }
            }
        }
        /// <summary>
        /// The menu queries below read this player's own controller, without the dbl_control
        /// remapping: Start for Unpause, Start or A for Select, X for EasySelect, Back or B for
        /// Deselect, the menu directions for MenuUp and MenuDown, and Y for MenuHidden.
        /// </summary>
        public bool Unpause()
        {
            if (input.Controllers[player_num].ButtonStart == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stops this controller's rumble directly, bypassing the shake slots, which keep their
        /// state.
        /// </summary>
        public void PauseVibration()
        {
            input.SetControllerVibration(player_num, 0, 0);
        }
        public bool Select()
        {
            if (input.Controllers[player_num].ButtonStart == 1 || input.Controllers[player_num].ButtonA == 1)
            {
                return true;
            }
            return false;
        }
        public bool EasySelect()
        {
            if (input.Controllers[player_num].ButtonX == 1)
            {
                return true;
            }
            return false;
        }
        public bool Deselect()
        {
            if (input.Controllers[player_num].ButtonBack == 1 || input.Controllers[player_num].ButtonB == 1)
            {
                return true;
            }
            return false;
        }
        public bool MenuUp()
        {
            if (input.Controllers[player_num].MenuUp == 1)
            {
                return true;
            }
            return false;
        }
        public bool MenuDown()
        {
            if (input.Controllers[player_num].MenuDown == 1)
            {
                return true;
            }
            return false;
        }
        public bool MenuHidden()
        {
            if (input.Controllers[player_num].ButtonY == 1)
            {
                return true;
            }
            return false;
        }
    }
}
