/*
 * Builds and runs enemy waves on a fixed pool of spawn groups. Each WaveNN method zeroes
 * spawn_count, sets row speed and movement through game.row_manager, queues groups with AddEnemy,
 * and finally sets accel_start and num_spawns. Update ticks the first num_spawns groups and
 * publishes game.done_spawning. It then rebuilds game.row_manager.accelerator from the remaining
 * enemy count, the difficulty tables, a time_bomb slowdown that also lowers music pitch, and a
 * dead_acc override. During gameplay it also runs the UFO countdown, which alternates between two
 * UFO types using self-correcting odds held in ufo_type.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;

namespace Crossfire
{
    //This class provides an interface for spawning enemies, affects game difficulty, represents the level count, etc.

    public partial class SpawnManager
    {
        /// <summary>
        /// Length of spawn_groups and the range Reset clears; the largest waves here place 40
        /// groups in turbo mode, well inside it.
        /// </summary>
        public const int MAX_SPAWN_GROUPS = 72;
        public const float UFO_SPAWN_HEIGHT = 90.0f;

        //constructor copies reference for easy game access
        public SpawnManager(CrossfireGame g)
        {
            // The array is allocated once at this fixed size, and every wave refills it from index
            // 0 instead of allocating new slots.
            game = g;
            spawn_groups = new SpawnGroup[MAX_SPAWN_GROUPS];
        }
        //spawn manager parameters

        public float accel_start = 10.0f; //at how few enemies destroyed do we start adding to the accelerator?
        /// <summary>
        /// Used with accel_start once spawning is done: Update multiplies it by the difficulty
        /// entry of d_accel_max and by the share of accel_start not yet destroyed. Wave01 through
        /// Wave08 each set it to 1.5.
        /// </summary>
        public float accel_max = 2.5f; //how much will we add to the accelerator?
        /// <summary>
        /// While false, MaybeSpawnUFO returns before touching the timer; Wave01 through Wave08 all
        /// set it false.
        /// </summary>
        public bool ufo_can_spawn = true; //sometimes, we don't spawn a UFO at all

        /// <summary>
        /// Threshold between the two UFO types: a random draw in 0..1 above it spawns UFO1,
        /// otherwise UFO2. Each spawn shifts it by 0.1 so the same type becomes less likely, e.g.
        /// 0.5 becomes 0.6 after a UFO1, so the next UFO1 needs a draw above 0.6.
        /// </summary>
        public float ufo_type = 0.5f; //main variable for controlling which type of UFO spawns

        public CrossfireGame game; //link back to the game

        /// <summary>
        /// Slots are reused per wave: AddEnemy fills indices from 0 upward, and Update only looks
        /// at the first num_spawns of them.
        /// </summary>
        public SpawnGroup[] spawn_groups; //set of spawn groups that the spawn manager groups together for convenience

        /// <summary>
        /// The wave methods set this to spawn_count + 1, so Update's done check covers the slot
        /// just past the last one AddEnemy filled.
        /// </summary>
        public int num_spawns; //active number of spawn groups (does not necessarily represent the amount of actual enemies)

        /// <summary>
        /// Counts down in MaybeSpawnUFO; ResetUFO refills it with game.RandomRange(20, 40).
        /// </summary>
        public float ufo_timer; // timer for when the UFO spawns next

        /// <summary>
        /// While true, MaybeSpawnUFO stops the countdown even when ufo_can_spawn is true.
        /// </summary>
        public bool ufo_spawn_wave;

        //sets flippy saucery effect
        public void SetRowMovementSpeed(float spd)
        {
            // spd goes into both of the last two row settings; 20 and 60 are the same for every
            // wave.
            game.row_manager.SetRowSettings(20.0f, 60.0f, spd, spd);
        }

        public void SetRowMovementPattern(bool xmirror, bool xsplit, bool xalt, bool xhalf, bool ymirror, bool yhalf)
        {
           // The six flags pass straight through; Wave01 through Wave08 all set xmirror, and
           // Wave03, Wave04, Wave07 and Wave08 also set xhalf.
           game.row_manager.SetRowMovement(xmirror, xsplit, xalt, xhalf, ymirror, yhalf);
        }

        //adds an enemy to the set

        float adjust_accel = 0.0f;

        /// <summary>
        /// Either fills slot spawn_count and advances the counter, or drops the call: a turbo entry
        /// is skipped unless game.turbo_mode is on, so waves can list turbo-only enemies next to
        /// the rest. The group gets DIAG_INWARD on an even wave_num or in score attack and
        /// DIAG_OUTWARD otherwise, plus 0.5 on upgrade waves and 0.0 on others; r and c are passed
        /// twice.
        /// </summary>
        public void AddEnemy(EnemyType et, float inc, int r, int c, bool flipped = false, bool turbo = false)
        {
            // Example: Wave01 makes 40 calls, 24 of them turbo, so outside turbo mode it places 16
            // groups and inside it places 40.
            if (turbo && !game.turbo_mode)
            {
                // Each dropped call adds 0.75, and the value keeps adding up across calls;
                // skipping Wave01's 24 turbo calls adds 18.
                adjust_accel += 0.75f;
                return;
            }
            else
            {
                // the clump we put here depends on the wave number (i.e., try to mix up positions without adjusting spawn times)
                spawn_groups[spawn_count].Initialize(game, et, (game.wave_num % 2 == 0 || game.ScoreAttack() ? SpawnPattern.DIAG_INWARD : SpawnPattern.DIAG_OUTWARD), SpawnSwoop.SIDE, (game.UpgradeWave(game.wave_num) ? 0.5f : 0.0f), inc, r, c, r, c);
        

                // This only ever sets the flag to true; passing false leaves the flag as
                // Initialize left it.
                if (flipped)
                {
                    spawn_groups[spawn_count].flipped = true;
                }

                // Only placed groups advance the counter, so it is both the next free slot and the
                // count of groups placed so far.
                spawn_count++;
            }
        }

        /// <summary>
        /// It must be zero before a wave's first AddEnemy, so each wave method resets it before
        /// anything else.
        /// </summary>
        public int spawn_count; //counter for number of spawns placed in the current wave

        //sets all spawns to done (quick form of removal)
        public void Reset()
        {
            // Walks the whole array rather than num_spawns, so slots left over from any earlier
            // wave are marked done too. spawn_count and num_spawns keep their values.
            for (int n = 0; n < MAX_SPAWN_GROUPS; n++)
            {
                spawn_groups[n].done = true;
            }
        }

        //updates all the stuff we're managing here
        public void Update()
        {
            //update counters for number of enemies currently spawned
            int num_done = 0;

            // done is read after the group's own Update, so a group that finishes during this call
            // already counts toward num_done.
            for (int i = 0; i < num_spawns; i++)
            {
                spawn_groups[i].Update();

                if (spawn_groups[i].done)
                {
                    num_done++;
                }
            }

            //if the number completed equals the number of spawns, set done to true
            if (num_done == num_spawns)
            {
                // If num_spawns is 0, both counts are 0 and done_spawning comes out true.
                game.done_spawning = true;
            }
            else
            {
                game.done_spawning = false;
            }

            // The UFO countdown only advances in the GAMEPLAY sub-state, so any other sub-state
            // freezes it where it is.
            if (game.sub_state == (int)GameSubState.GAMEPLAY)
            {
                MaybeSpawnUFO();
            }
            //change background speed cap based on amount of spawns active vs. spawns put on screen

            if (game.dead_acc < 0.0f)
            {

                // This block runs only while dead_acc is negative; a dead_acc of 0 or more skips
                // it and is copied into the accelerator below. dfac stays 1 unless a time bomb is
                // running.
                float dfac = 1.0f;

                if (game.time_bomb > 0.0f)
                {
                    // The bomb timer drops by one FRAMETIME per call and is clamped at 0, so this
                    // branch stops running on the call after it reaches 0.
                    game.time_bomb = Math.Max(0.0f, game.time_bomb - CrossfireGame.FRAMETIME);

                    if (game.time_bomb > 2.0f)
                    {
                        // dfac is held at 0.2 while more than 2 remains, then ramps linearly: 0.2
                        // at 2, 0.6 at 1 and 1.0 at 0, so it meets the normal value without a
                        // jump.
                        dfac = 0.2f;
                    }
                    else
                    {
                        dfac = 0.2f + (0.4f * (2.0f - game.time_bomb));
                    }

                    // The music pitch follows the same curve, from 20 up to 100.
                    game.audio.SetFilter("MusicPitch", dfac * 100.0f);
                }
                else
                {
                    // Setting 100 on each call without a bomb also undoes the last slowed pitch
                    // once the bomb has run out.
                    game.audio.SetFilter("MusicPitch", 100.0f);
                }

                //how many enemies quit spawning?
                if (game.done_spawning)
                {
                    // Extra speed applies only after every counted group is done. The cast
                    // truncates accel_start, which loses nothing for the whole-number values the
                    // waves set.
                    if (game.enemy_manager.num_enemies < (int)accel_start)
                    {
                        // Because accel_start is float, the fraction is not truncated. Example
                        // with accel_start 30, accel_max 1.5 and a d_accel_max entry of 1.0: 15
                        // enemies left gives 1.5 * 1.0 * (15 / 30) = 0.75, so the accelerator is
                        // 1.75; with 0 left it reaches 2.5.
                        float acf = accel_max * (game.d_accel_max[game.difficulty]) * ((accel_start - game.enemy_manager.num_enemies) / accel_start);
                        game.row_manager.accelerator = 1.0f + acf;
                    }
                    else
                    {
                        game.row_manager.accelerator = 1.0f;
                    }
                }
                else
                {
                    // While groups are still spawning, the base speed stays at 1.
                    game.row_manager.accelerator = 1.0f;
                }

                //include dilation factor
                game.row_manager.accelerator *= dfac;
                // Both multipliers apply to whichever base was chosen. Example: a base of 1.75
                // with dfac 0.2 and a d_accelerator entry of 1.0 gives 0.35.
                game.row_manager.accelerator *= game.d_accelerator[game.difficulty];
            }
            else
            {
                // A dead_acc of 0 or more replaces the whole computation. The time bomb is not
                // ticked and the music pitch is not touched while it is in force.
                game.row_manager.accelerator = game.dead_acc;
            }                              
        }

        /// <summary>
        /// MaybeSpawnUFO calls this with false after each spawn so the type odds carry over;
        /// passing true also returns them to an even 0.5.
        /// </summary>
        public void ResetUFO(bool reset_odds)
        {

            if (reset_odds)
            {
                ufo_type = 0.50f;
            }

            ufo_timer = game.RandomRange(20.0f, 40.0f);
        }

        /// <summary>
        /// Runs only when ufo_can_spawn is true and ufo_spawn_wave is false. It counts ufo_timer
        /// down, and on expiry spawns one UFO, shifts the type odds away from that type and
        /// restarts the timer with the odds kept.
        /// </summary>
        public void MaybeSpawnUFO()
        {
            //should be counting down?

            if (!(ufo_can_spawn) || ufo_spawn_wave)
            {
                return;
            }

            // Capping the factor at 1 means a sped-up accelerator does not bring UFOs sooner,
            // while a slowed one (time bomb or a small dead_acc) stretches the wait. An
            // accelerator of 0 holds the timer still.
            ufo_timer -= CrossfireGame.FRAMETIME * Math.Min(1.0f, game.row_manager.accelerator);

            //is it ready to spawn?

            if (ufo_timer <= 0.0f)
            {                     
                //figure out which UFO to spawn

                if (game.RandomRange(0.0f, 1.0f) > ufo_type)
                {
                    // A draw above ufo_type picks UFO1, and raising ufo_type by 0.1 (capped at 1)
                    // makes the next UFO1 less likely.
                    SpawnUFO1();
                    ufo_type = Math.Min(ufo_type + 0.10f, 1.0f);
                }
                else
                {
                    // Lowering ufo_type by 0.1 (floored at 0) makes the next UFO2 less likely, so
                    // over time the two types tend to alternate.
                    SpawnUFO2();
                    ufo_type = Math.Max(ufo_type - 0.10f, 0.0f);
                }

                //reset the timer
                ResetUFO(false);
            }
        }

        /// <summary>
        /// If the player furthest from screen center has a larger Y than the center, UFO1 starts at
        /// (0, 135) unflipped; otherwise it starts at (1280, 585) through CreateEnemyFlipped. Both
        /// grid arguments are -1.
        /// </summary>
        public void SpawnUFO1()
        {
            Vector2 ufo_loc = Vector2.Zero;

            if (game.FurthestPlayer(CrossfireGame.SCREEN_CENTER).position.Y > CrossfireGame.SCREEN_CENTER.Y)
            {
                ufo_loc.Y = 135.0f;
                ufo_loc.X = 0.0f;

                game.enemy_manager.CreateEnemy(ufo_loc, EnemyType.UFO1, -1, -1);
            }
            else
            {
                //other side
                ufo_loc.Y = 585.0f;
                ufo_loc.X = 1280.0f;

                game.enemy_manager.CreateEnemyFlipped(ufo_loc, EnemyType.UFO1, -1, -1);
            }
        }

        /// <summary>
        /// Makes the same choice as SpawnUFO1 with the X coordinates swapped, so for a given player
        /// position the two UFO types start at opposite screen edges.
        /// </summary>
        public void SpawnUFO2()
        {
            
            Vector2 ufo_loc = Vector2.Zero;

            if (game.FurthestPlayer(CrossfireGame.SCREEN_CENTER).position.Y > CrossfireGame.SCREEN_CENTER.Y)
            {
                ufo_loc.Y = 135.0f;
                ufo_loc.X = 1280.0f;

                game.enemy_manager.CreateEnemy(ufo_loc, EnemyType.UFO2, -1, -1);
            }
            else
            {
                //other side
                ufo_loc.Y = 585.0f;
                ufo_loc.X = 0.0f;

                game.enemy_manager.CreateEnemyFlipped(ufo_loc, EnemyType.UFO2, -1, -1);
            }

        }

        /// <summary>
        /// Every wave method follows the same order: zero spawn_count, set row speed, accel_max,
        /// UFO state and row pattern, add the groups, then derive num_spawns from the final
        /// spawn_count. Here 24 of the 40 calls are turbo-only.
        /// </summary>
        public void Wave01()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.1f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, false, false, false);

            // upper diagonal
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 9, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 7, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 9, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 1, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 4, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 7, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 10, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 1, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 4, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 7, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 10, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 7, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 9, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 10, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 9, false, true);          
            
            

            // Set after the adds; AddEnemy never reads it, and Update uses it only once spawning
            // is done.
            accel_start = 30.0f;
            // Outside turbo mode spawn_count is 16 here, giving 17; in turbo mode it is 40, giving
            // 41.
            num_spawns = spawn_count + 1; //correct
        }

        /// <summary>
        /// Adds 32 groups, 16 of them turbo-only, so 16 are placed outside turbo mode.
        /// </summary>
        public void Wave02()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.15f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, false, false, false);

            // warper diag
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 2, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 3, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 8, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 9, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 0, true, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 5, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 6, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 11, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 0, true, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 5, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 6, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 11, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 2, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 3, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 8, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 9, false, true);           

            accel_start = 24.0f;
            // Gives 17 outside turbo mode and 33 in it.
            num_spawns = spawn_count + 1; //correct
        }

        /// <summary>
        /// Adds 28 groups; the 16 blasters are turbo-only, so only the 12 burners are placed
        /// outside turbo mode.
        /// </summary>
        public void Wave03()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.15f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, true, false, false);

            // burner check
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 3, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 8, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 10, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 0, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 1, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 2, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 3, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 4, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 7, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 8, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 10, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 11, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 1, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 3, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 8, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 10, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 11, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 8, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 10, true, true);       
            
            accel_start = 21.0f;
            // Gives 13 outside turbo mode and 29 in it.
            num_spawns = spawn_count + 1; //correct
        }

        /// <summary>
        /// Adds 24 groups; the 8 warpers at columns 0, 5, 6 and 11 are turbo-only, leaving 16
        /// outside turbo mode.
        /// </summary>
        public void Wave04()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.15f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, true, false, false);

            // burner warp check
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 2, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 3, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 9, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 5, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 6, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 11, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 0, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 5, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 6, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 11, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 9, false, false);

            accel_start = 18.0f;
            // Gives 17 outside turbo mode and 25 in it.
            num_spawns = spawn_count + 1; //correct
        }


        /// <summary>
        /// Adds 32 groups; the 12 blasters are turbo-only, so the 20 drones are placed either way.
        /// </summary>
        public void Wave05()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.2f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, false, false, false);

            // drone checker
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 1, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 5, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 10, false, false);



            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 1, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 2, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 4, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 5, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 6, true, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 8, true, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 10, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 1, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 2, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 4, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 5, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 6, true, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 8, true, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 10, true, true);
   

            AddEnemy(EnemyType.DRONE, 0.1f, 4, 1, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 10, false, false);

            accel_start = 24.0f;
            // Gives 21 outside turbo mode and 33 in it.
            num_spawns = spawn_count + 1; //correct
        }

        /// <summary>
        /// Adds 32 groups; only the 4 warpers at columns 3 and 8 of rows 2 and 3 are turbo-only,
        /// leaving 28.
        /// </summary>
        public void Wave06()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.25f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, false, false, false);

            // warper - drone
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2,4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 6, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 7, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 10, true , false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 6, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 7, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 9, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 10, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);

            accel_start = 24.0f;
            // Gives 29 outside turbo mode and 33 in it.
            num_spawns = spawn_count + 1; //correct
        }

        /// <summary>
        /// Adds 40 groups; 16 are turbo-only, the supervisors and blasters in the outer and middle
        /// columns, leaving 24.
        /// </summary>
        public void Wave07()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.25f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, true, false, false);

            // supervisor test
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false , true);          
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 5, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 6, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 7, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 11, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 0, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 5, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 6, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 7, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 11, true, true);     
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, true);        

            accel_start = 30.0f;
            // Gives 25 outside turbo mode and 41 in it.
            num_spawns = spawn_count + 1; //correct
        }
        

        /// <summary>
        /// Adds 40 groups; the 16 supervisors in rows 0, 1, 4 and 5 are turbo-only, while the
        /// burners and the row 2 and 3 supervisors are placed either way.
        /// </summary>
        public void Wave08()
        {
            spawn_count = 0;

            SetRowMovementSpeed(1.3f);

            accel_max = 1.5f;

            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, true, false, false);

            // burner supervisor
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 1, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 7, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 10, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 2, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 3, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 9, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 2, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 3, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 8, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 1, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 7, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 10, false, true);


            accel_start = 30.0f;
            // Gives 25 outside turbo mode and 41 in it.
            num_spawns = spawn_count + 1;
            //correct
        }

    }
}
