/*
 * Sets up enemy waves nine through seventeen on the partial SpawnManager class, one public method
 * per wave, all sharing the same fields. Each method follows the same order. It zeroes
 * spawn_count, sets the row movement speed, accel_max, ufo_can_spawn and a six-flag row movement
 * pattern, then makes a fixed run of AddEnemy calls. It finishes by writing accel_start and
 * num_spawns. No wave method calls another, and each one overwrites the same fields, so the values
 * left in place are those of whichever wave ran last. The end of each method must come after its
 * AddEnemy calls, because num_spawns is computed from spawn_count at that point.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;

namespace Crossfire
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Builds four groups, third argument 1 to 4, of eight enemies each, for 32 AddEnemy calls
        /// in all, mixing DRONE and SPREAD. Every DRONE call passes true as the last argument and
        /// every SPREAD call passes false. Only the first flag of SetRowMovementPattern is set.
        /// </summary>
        public void Wave09()
        {
            // Keep this ahead of every AddEnemy call. The last line of the method derives
            // num_spawns from spawn_count, so without this reset a value left over from the
            // previous wave would be read back into it.
            spawn_count = 0;
            // Across this file the speed climbs unevenly, from 1.3 here to 1.55 in Wave16 and
            // Wave17, and Wave11's 1.4 sits below Wave10's 1.6. accel_max is 1.5 in Wave09 and
            // Wave10 and 1.6 in every later wave.
            SetRowMovementSpeed(1.3f);
            accel_max = 1.5f;
            // Cleared in all nine waves here, so no wave in this range leaves it set from an
            // earlier one.
            ufo_can_spawn = false;
            // The six flags are passed by position. In this file only the first, third and sixth
            // are ever true: the first here, the first and third in Wave10, the sixth in Wave13,
            // Wave14 and Wave17, and none in the others.
            SetRowMovementPattern(true, false,
                false, false, false, false);

            // Every call in this file passes .1f as the second argument and a fourth argument from
            // 0 to 11. Calls are listed grouped by the third argument, and within a group they
            // differ in the fourth.
            AddEnemy(EnemyType.DRONE, .1f, 1, 0, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 5, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 1, 6, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 11, false, true);

            // Groups 2 and 3 use fourth arguments 1 to 4 and 7 to 10. Groups 1 and 4 use 0, 1, 4
            // to 7, 10 and 11. So the two outer groups share one layout and the two inner groups
            // share another.
            AddEnemy(EnemyType.SPREAD, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 2, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 3, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 8, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 9, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 10, false, false);

            AddEnemy(EnemyType.SPREAD, .1f, 3, 1, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 2, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 3, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 8, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 9, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 10, false, false);

            AddEnemy(EnemyType.DRONE, .1f, 4, 0, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 5, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 4, 6, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 10, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 11, false, true);
            // In every wave of this file, accel_start equals three quarters of that wave's
            // AddEnemy call count: here 32 × 0.75 = 24.0. The value is written by hand, so adding
            // or removing a call above leaves it unchanged.
            accel_start = 24.0f;
            // This runs after all AddEnemy calls, so it takes whatever they left in spawn_count
            // and adds one. Moved above them, it would read the zero set at the top and give 1.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Fills four full groups of twelve (fourth arguments 0 to 11) with SPREAD and SUPERVISOR,
        /// for 48 calls, the most in this file. Groups 1 and 4 match call for call, with the last
        /// flag true at fourth arguments 0, 5, 6 and 11. Groups 2 and 3 also match each other, with
        /// the last flag true at 2, 3, 8 and 9.
        /// </summary>
        public void Wave10()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.5f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false,
                true, false, false, false);

            AddEnemy(EnemyType.SPREAD, .1f, 1, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 2, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 5, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 8, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 10, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 11, false, true);

            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 0, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 3, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 6, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 8, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 9, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 11, false, false);

            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 0, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 3, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 6, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 8, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 9, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 11, false, false);

            AddEnemy(EnemyType.SPREAD, .1f, 4, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 2, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 5, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 8, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 10, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 11, false, true);
            // 48 × 0.75 = 36.0, the largest accel_start here, matching the largest call count.
            accel_start = 36.0f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Uses groups 0 to 5 and only DRONE and MEGADRONE, for 39 calls, with every flag of
        /// SetRowMovementPattern false. Groups 1 and 4 are full rows of twelve DRONEs with both
        /// flags false. Groups 0 and 5 each hold two DRONEs at fourth arguments 4 and 7, with the
        /// last flag true.
        /// </summary>
        public void Wave11()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.4f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, false);

            AddEnemy(EnemyType.DRONE, .1f, 0, 4, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 0, 7, false, true);

            AddEnemy(EnemyType.DRONE, .1f, 1, 0, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 1, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 3, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 5, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 6, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 8, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 9, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 11, false, false);

            AddEnemy(EnemyType.DRONE, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.MEGADRONE, .1f, 2, 2, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 4, false, true);
            AddEnemy(EnemyType.MEGADRONE, .1f, 2, 5, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 7, false, true);
            AddEnemy(EnemyType.MEGADRONE, .1f, 2, 8, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 10, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 1, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 4, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 7, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 10, false, false);
            
            AddEnemy(EnemyType.DRONE, .1f, 4, 0, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 2, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 3, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 5, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 6, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 8, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 9, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 10, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 11, false, false);

            AddEnemy(EnemyType.DRONE, .1f, 5, 4, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 5, 7, false, true);
            // 39 × 0.75 = 29.25, which is why this value is not a whole number.
            accel_start = 29.25f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Uses groups 0 to 5, for 34 calls: BLASTER throughout, with MEGADRONE at fourth arguments
        /// 2 and 8 in groups 0, 2 and 4. The fifth argument is true exactly on the BLASTER calls
        /// whose fourth argument is 4 to 7. The last flag is true for every call in groups 0 and 5,
        /// for only the two MEGADRONEs in group 4, and for nothing in groups 1 to 3.
        /// </summary>
        public void Wave12()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.45f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, false);

            AddEnemy(EnemyType.BLASTER, .1f, 0, 1, false, true);
            AddEnemy(EnemyType.MEGADRONE, .1f, 0, 2, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 0, 4, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 0, 7, true, true);
            AddEnemy(EnemyType.MEGADRONE, .1f, 0, 8, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 0, 10, false, true);
            
            AddEnemy(EnemyType.BLASTER, .1f, 1, 1, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 4, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 5, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 6, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 7, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 10, false, false);

            AddEnemy(EnemyType.BLASTER, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.MEGADRONE, .1f, 2, 2, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 2, 4, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 2, 7, true, false);
            AddEnemy(EnemyType.MEGADRONE, .1f, 2, 8, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 2, 10, false, false);

            AddEnemy(EnemyType.BLASTER, .1f, 3, 1, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 3, 4, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 3, 7, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 3, 10, false, false);

            AddEnemy(EnemyType.BLASTER, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.MEGADRONE, .1f, 4, 2, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 4, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 5, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 6, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 7, true, false);
            AddEnemy(EnemyType.MEGADRONE, .1f, 4, 8, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 10, false, false);
            
            AddEnemy(EnemyType.BLASTER, .1f, 5, 1, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 5, 4, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 5, 7, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 5, 10, false, true);
            // 34 × 0.75 = 25.5, the same as Wave15 and Wave17, which also make 34 calls each.
            accel_start = 25.5f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Makes 40 calls in groups 1 to 4, with the sixth SetRowMovementPattern flag set.
        /// REFLECTORs come in pairs: at fourth arguments 0–1, 4–5 and 8–9 in group 1, and at 2–3,
        /// 6–7 and 10–11 in group 4, with DRONE in the remaining slots. Only group 1's REFLECTORs
        /// pass true as the fifth argument; group 4's pass false.
        /// </summary>
        public void Wave13()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.45f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, true);

            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 0, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 1, true, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 4, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 5, true, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 6, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 7, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 8, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 9, true, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 11, false, false);

            // Groups 2 and 3 are identical: eight DRONEs at fourth arguments 0, 2, 3, 5, 6, 8, 9
            // and 11, with the last flag true at 0, 5, 6 and 11.
            AddEnemy(EnemyType.DRONE, .1f, 2, 0, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 2, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 3, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 5, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 6, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 2, 8, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 9, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 11, false, true);

            AddEnemy(EnemyType.DRONE, .1f, 3, 0, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 2, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 3, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 5, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 6, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 3, 8, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 9, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 11, false, true);

            AddEnemy(EnemyType.DRONE, .1f, 4, 0, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 2, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 3, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 5, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 6, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 8, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 11, false, false);
            // 40 × 0.75 = 30.0.
            accel_start = 30.0f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Makes 32 calls in groups 1 to 4, with the sixth SetRowMovementPattern flag set. Group 1
        /// has SPREAD at fourth arguments 0 to 5 and REFLECTOR at 6 to 11. Group 4 swaps them:
        /// REFLECTOR at 0 to 5 and SPREAD at 6 to 11. The fifth argument is true only for group 1's
        /// REFLECTORs. The last flag is true at 2, 3, 6 and 11 in group 1 and at 0, 5, 8 and 9 in
        /// group 4.
        /// </summary>
        public void Wave14()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.5f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, true);

            AddEnemy(EnemyType.SPREAD, .1f, 1, 0, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 2, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 3, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 1, 5, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 6, true, true);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 7, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 8, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 9, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 10, true, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 1, 11, true, true);

            // Groups 2 and 3 each hold four SPREADs at fourth arguments 1, 4, 7 and 10, with both
            // flags false.
            AddEnemy(EnemyType.SPREAD, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 2, 10, false, false);

            AddEnemy(EnemyType.SPREAD, .1f, 3, 1, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 3, 10, false, false);

            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 0, false, true);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 2, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.REFLECTOR, .1f, 4, 5, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 6, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 7, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 8, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 9, false, true);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 10, false, false);
            AddEnemy(EnemyType.SPREAD, .1f, 4, 11, false, false);
            // 32 × 0.75 = 24.0, equal to Wave09, which also makes 32 calls.
            accel_start = 24.0f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Uses groups 0 to 5, for 34 calls: DRONE throughout, except MEGASPINNER at fourth
        /// arguments 2 and 8 in group 2. The fifth argument is true for fourth arguments 1 and 10
        /// in every group and false everywhere else. The last flag is true for every call in groups
        /// 0 and 5 and for none in groups 1 to 4.
        /// </summary>
        public void Wave15()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.5f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, false);

            AddEnemy(EnemyType.DRONE, .1f, 0, 1, true, true);
            AddEnemy(EnemyType.DRONE, .1f, 0, 4, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 0, 5, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 0, 6, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 0, 7, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 0, 10, true, true);

            AddEnemy(EnemyType.DRONE, .1f, 1, 1, true, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 5, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 6, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 1, 10, true, false);

            // Groups 0, 1, 4 and 5 all place enemies at 1, 4, 5, 6, 7 and 10. Here group 2 keeps
            // 1, 4, 7 and 10 and adds the two MEGASPINNERs, and group 3 keeps only 1, 4, 7 and 10.
            AddEnemy(EnemyType.DRONE, .1f, 2, 1, true, false);
            AddEnemy(EnemyType.MEGASPINNER, .1f, 2, 2, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 7, false, false);
            AddEnemy(EnemyType.MEGASPINNER, .1f, 2, 8, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 2, 10, true, false);

            AddEnemy(EnemyType.DRONE, .1f, 3, 1, true, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 3, 10, true, false);

            AddEnemy(EnemyType.DRONE, .1f, 4, 1, true, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 5, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 6, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, .1f, 4, 10, true, false);
            
            AddEnemy(EnemyType.DRONE, .1f, 5, 1, true, true);
            AddEnemy(EnemyType.DRONE, .1f, 5, 4, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 5, 5, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 5, 6, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 5, 7, false, true);
            AddEnemy(EnemyType.DRONE, .1f, 5, 10, true, true);
            // 34 × 0.75 = 25.5.
            accel_start = 25.5f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Makes 23 calls, the fewest in this file: WARPER throughout, with MEGASPINNER at fourth
        /// arguments 1, 5 and 9 in group 2. Groups 1 and 4 share the layout 1, 2, 5, 6, 9 and 10.
        /// The fifth argument is true only in group 1, at 1, 2, 9 and 10. The last flag is true at
        /// those same positions in groups 1 and 4, and on the MEGASPINNER at 5.
        /// </summary>
        public void Wave16()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.55f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, false);

            AddEnemy(EnemyType.WARPER, .1f, 1, 1, true, true);
            AddEnemy(EnemyType.WARPER, .1f, 1, 2, true, true);
            AddEnemy(EnemyType.WARPER, .1f, 1, 5, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 1, 6, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 1, 9, true, true);
            AddEnemy(EnemyType.WARPER, .1f, 1, 10, true, true);

            AddEnemy(EnemyType.MEGASPINNER, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 2, 3, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGASPINNER, .1f, 2, 5, false, true);
            AddEnemy(EnemyType.WARPER, .1f, 2, 7, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 2, 8, false, false);
            AddEnemy(EnemyType.MEGASPINNER, .1f, 2, 9, false, false);
            // Group 3 follows group 2 without a blank line. Its four WARPERs at 3, 4, 7 and 8
            // repeat group 2's WARPER positions.
            AddEnemy(EnemyType.WARPER, .1f, 3, 3, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 3, 4, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 3, 7, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 3, 8, false, false);
            
            AddEnemy(EnemyType.WARPER, .1f, 4, 1, false, true);
            AddEnemy(EnemyType.WARPER, .1f, 4, 2, false, true);
            AddEnemy(EnemyType.WARPER, .1f, 4, 5, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 4, 6, false, false);
            AddEnemy(EnemyType.WARPER, .1f, 4, 9, false, true);
            AddEnemy(EnemyType.WARPER, .1f, 4, 10, false, true);
            // 23 × 0.75 = 17.25, the smallest accel_start in this file.
            accel_start = 17.25f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Makes 34 calls in groups 1 to 4, with the sixth SetRowMovementPattern flag set: BLASTER
        /// throughout, with MEGABURNER at fourth arguments 2 and 8 in group 2. In every group the
        /// fifth argument is true for fourth arguments 6 and above and false for 5 and below. The
        /// last flag is true only at 2, 3, 8 and 9 in groups 1 and 4, which are identical.
        /// </summary>
        public void Wave17()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.55f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false,
                false, false, false, true);

            AddEnemy(EnemyType.BLASTER, .1f, 1, 0, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 1, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 2, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 3, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 4, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 5, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 6, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 7, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 8, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 9, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 10, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 1, 11, true, false);
            
            // Groups 2 and 3 keep BLASTERs at 1, 4, 7 and 10, and group 2 adds the two
            // MEGABURNERs. The split at 6 still holds: the MEGABURNER at 8 passes true and the one
            // at 2 passes false.
            AddEnemy(EnemyType.BLASTER, .1f, 2, 1, false, false);
            AddEnemy(EnemyType.MEGABURNER, .1f, 2, 2, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 2, 4, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 2, 7, true, false);
            AddEnemy(EnemyType.MEGABURNER, .1f, 2, 8, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 2, 10, true, false);

            AddEnemy(EnemyType.BLASTER, .1f, 3, 1, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 3, 4, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 3, 7, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 3, 10, true, false);

            AddEnemy(EnemyType.BLASTER, .1f, 4, 0, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 1, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 2, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 3, false, true);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 4, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 5, false, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 6, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 7, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 8, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 9, true, true);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 10, true, false);
            AddEnemy(EnemyType.BLASTER, .1f, 4, 11, true, false);
            // 34 × 0.75 = 25.5, the same as Wave12 and Wave15.
            accel_start = 25.5f;
            num_spawns = spawn_count + 1;
        }
	}
}
