/*
 * Sets up seven wave layouts, Wave26 through Wave32, as parameterless methods on the partial
 * SpawnManager that write into fields the class shares. Every method runs the same steps in the
 * same order. It resets spawn_count to zero, sets the movement speed, accel_max and ufo_can_spawn,
 * and passes six flags to SetRowMovementPattern. It then makes one AddEnemy call per slot, sets
 * accel_start, and finally sets num_spawns from spawn_count. Calling any of them overwrites
 * whatever an earlier wave left in those fields, and in each one accel_start equals three quarters
 * of the number of AddEnemy calls it makes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Crossfire
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Builds 48 enemies across all six values of the first integer argument. Values 0 and 5
        /// are full twelve-slot lines of reflectors with blasters at 2, 3, 8 and 9. Values 1 and 4
        /// hold four warpers at 0, 5, 6 and 11. Values 2 and 3 add blasters at 2, 3, 8 and 9
        /// between those warpers. Types mirror left to right, since slot n and slot 11 − n always
        /// hold the same type.
        /// </summary>
        public void Wave26()
        {
            // Reset before any AddEnemy call so that the count read into num_spawns at the end
            // covers only the calls made by this wave.
            spawn_count = 0;
            // 1.65 is the lowest starting speed in this file and is shared with Wave27 and Wave31;
            // the others use 1.7, except Wave30 at 2.0.
            SetRowMovementSpeed(1.65f);
            // accel_max is 1.7 here and in Wave27 through Wave30, and 1.75 in Wave31 and Wave32.
            accel_max = 1.7f;
            // Every wave in this file clears this flag itself, so no value carries over from the
            // wave that ran before.
            ufo_can_spawn = false;

            // Six flags, the same count as the values 0 to 5 taken by the first integer argument
            // of AddEnemy; here the first and fourth are set, the same pattern Wave29 uses.
            SetRowMovementPattern(true, false, false, true, false, false);
            // After the type come a constant 0.1 (used in every call in this file), an integer
            // from 0 to 5, an integer from 0 to 11 and two flags. In this line the second flag is
            // true only on the four blasters, and the first flag is true on every slot except 8
            // and 9, so the flags do not follow the left-right mirror of the types.
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 0, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 1, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 2, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 3, true, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 4, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 5, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 6, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 7, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 8, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 9, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 10, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 11, true, false);

            // Four warpers with both flags false; the line with value 4 repeats these exactly.
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 11, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 2, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 3, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 11, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 2, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 3, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 11, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 11, false, false);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 0, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 2, true, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 3, true, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 8, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 9, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 11, false, false);

            // 36 is three quarters of the 48 AddEnemy calls above (12 + 4 + 8 + 8 + 4 + 12). Every
            // wave here keeps that 0.75 ratio, so adding or removing enemies leaves this number
            // out of step with the ratio unless it is recomputed.
            accel_start = 36;
            // Set last, after every AddEnemy call, so it sees the final spawn_count. It is one
            // more than that count, so if spawn_count ends at 48 here, num_spawns becomes 49.
            num_spawns = spawn_count + 1;
        }


        public void Wave27()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.65f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            // Only the first of the six flags is set, the same pattern as Wave28.
            SetRowMovementPattern(true, false, false, false, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 0, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 1, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 4, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 5, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 9, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 11, false, false);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 3, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 9, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 11, false, false);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 0, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 1, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 3, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 4, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 5, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 6, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 7, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 9, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 10, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 11, true, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 11, false, false);

            // Three quarters of this wave's 48 calls, four lines of twelve.
            accel_start = 36;
            // Read only after the last AddEnemy call, as in Wave26.
            num_spawns = spawn_count + 1;
        }

        public void Wave28()
        {
            spawn_count = 0;
            // Speed rises to 1.7 from the 1.65 of the two previous waves, and accel_max stays at
            // 1.7.
            SetRowMovementSpeed(1.7f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, false, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 0, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 11, true, false);

            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 0, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 3, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 9, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 11, true, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 10, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 10, false, false);

            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 0, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 8, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 9, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 11, true, false);

            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 0, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 11, true, false);

            // Three quarters of the 48 calls: 4 + 12 + 8 + 8 + 12 + 4.
            accel_start = 36;
            num_spawns = spawn_count + 1;
        }

        public void Wave29()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.7f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            // Same six flags as Wave26: the first and fourth are set.
            SetRowMovementPattern(true, false, false, true, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 4, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 7, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, true);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 11, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 10, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 10, false, false);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 0, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 1, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 4, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 5, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 6, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 7, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 10, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 11, true, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 4, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 7, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, true);

            // Three quarters of 48 (4 + 12 + 8 + 8 + 12 + 4), the same as Wave26 to Wave28.
            accel_start = 36;
            num_spawns = spawn_count + 1;
        }

        public void Wave30()
        {
            spawn_count = 0;
            // 2.0 is the highest starting speed in this file and is above this wave's accel_max of
            // 1.7; every other wave here starts at or below its accel_max.
            SetRowMovementSpeed(2.0f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            // The first, third and fourth flags are set; no other wave in this file sets the
            // third.
            SetRowMovementPattern(true, false, true, true, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 3, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 8, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 9, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 10, false, false);

            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 6, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 7, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 11, true, false);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 11, false, false);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 11, false, false);

            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 6, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 7, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 11, true, false);

            AddEnemy(EnemyType.MINE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 3, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 8, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 9, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 10, false, false);

            // 42 is three quarters of 56 (8 + 8 + 12 + 12 + 8 + 8). It is the only value above 36
            // in this file, matching the largest enemy count.
            accel_start = 42;

            num_spawns = spawn_count + 1;
        }

        public void Wave31()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.65f);
            // accel_max rises to 1.75 for this wave and Wave32.
            accel_max = 1.75f;
            ufo_can_spawn = false;

            // All six flags are false, as in Wave32.
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 8, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 2, 1, false, false);
            // The megaspinners are spaced three apart, at 2, 5 and 8, unlike the mirrored warpers
            // at 1 and 10 around them.
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 5, true, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 8, false, false);
            // 20.25 is three quarters of this wave's 27 calls (2 + 8 + 5 + 2 + 8 + 2); the
            // fraction comes from 27 not being a multiple of four.
            accel_start = 20.25f;
            num_spawns = spawn_count + 1;
        }

        public void Wave32()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.7f);
            accel_max = 1.75f;
            ufo_can_spawn = false;

            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 11, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 1, false, false);
            // The megadrones at 2, 5 and 8 follow the same three-apart spacing as Wave31's
            // megaspinners, so this line is not mirrored left to right.
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 10, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 10, false, false);

            AddEnemy(EnemyType.MINE, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 11, false, false);

            // Same value as Wave31, since both waves make 27 AddEnemy calls (8 + 7 + 4 + 8 here)
            // and three quarters of 27 is 20.25.
            accel_start = 20.25f;
            // Set last, after every AddEnemy call, so that any change those calls make to
            // spawn_count is included.
            num_spawns = spawn_count + 1;
        }
    }
}
