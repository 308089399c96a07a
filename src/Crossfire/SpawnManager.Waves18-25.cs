/*
 * Eight public methods on SpawnManager each lay out one fixed enemy wave by writing into fields
 * shared across the class. Every method follows the same order. It resets spawn_count to zero,
 * sets the row speed, accel_max, ufo_can_spawn and a six-flag row movement pattern, then places
 * enemies with a run of AddEnemy calls, and finally sets accel_start and num_spawns. num_spawns is
 * read from spawn_count only after every AddEnogy call has run, so that step has to stay last.
 * Each wave overwrites the same fields, so whichever method ran most recently decides the layout.
 */
using System;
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

        #region Old Single player waves

        /// <summary>
        /// Uses only the third-argument values 1 to 4, for 28 AddEnemy calls in all. It is the only
        /// wave in this file whose movement pattern sets the sixth flag alone.
        /// </summary>
        public void Wave18()
        {
            //We start the wave count at zero
            
            spawn_count = 0;
            // The starting speed equals the accel_max set on the next line, both 1.6.
            SetRowMovementSpeed(1.6f);
            accel_max = 1.6f;
            ufo_can_spawn = false;
          
            // Only the sixth of the six flags is true. The six flags match the six third-argument
            // values 0 to 5 that appear across these waves.
            SetRowMovementPattern(false, false, false, false, false, true);

            // Every AddEnemy call in this file passes 0.1f as its second argument. In this first
            // group the fourth arguments pair up to sum to 11 (0 with 11, 1 with 10, 4 with 7, 5
            // with 6), and the third-argument-4 group repeats it exactly.
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 11, false, false);

            // SUPERVISOR entries here set the sixth flag. MEGABURNER entries sit at 1, 3, 7 and 9,
            // whose outer and inner pairs each sum to 10 rather than 11.
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 5, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 6, false, true);
            // Across this file the fifth argument is true only for BLASTER, MEGABURNER and
            // MEGADRONE entries on the higher-index side of a mirrored pair, as with these two.
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 7, true, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 11, false, true);

           // This group keeps only the SUPERVISOR entries of the third-argument-2 group, at 0, 5,
           // 6 and 11, each with the sixth flag still set.
           AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 5, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 11, false, true);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 11, false, false);


            // The value is 0.75 times this method's 28 AddEnemy calls. Each wave here keeps that
            // same three-quarter ratio, so adding or removing a call leaves the ratio off unless
            // this figure changes too.
            this.accel_start = 21f;
            // spawn_count is read only here, after all placements. Moving this line above any
            // AddEnemy call would change the value it captures.
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Made of 27 AddEnemy calls, mostly SPREAD, on third-argument values 1 to 4. The
        /// third-argument-1 and third-argument-4 groups are identical.
        /// </summary>
        public void Wave19()
        {
            //We start the wave count at zero

            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.6f;
            ufo_can_spawn = false;

            // All six movement flags are false, the same as in Wave20.
            SetRowMovementPattern(false, false, false, false, false, false);


            // The sixth flag is true across the whole of this group and the matching
            // third-argument-4 group, but false in the two groups between them.
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 4, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 5, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 6, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 7, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11, false, true);

            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 0, false, false);
            // The MEGABLOCKER entries at 1, 5 and 9 sum to 10 around the middle value 5. The
            // SPREAD entries at 0, 4, 7 and 11 pair to 11.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 11, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 11, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 0, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 4, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 5, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 6, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 7, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 10, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11, false, true);


            // This is 27 calls times 0.75, giving 20.25.
            this.accel_start = 20.25f;
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// The smallest wave here, with 12 AddEnemy calls spread over third-argument values 0 to 4.
        /// The 0 and 4 groups are identical, as are the 1 and 3 groups.
        /// </summary>
        public void Wave20()
        {
            //We start the wave count at zero

            spawn_count = 0;
            SetRowMovementSpeed(1.65f);
            accel_max = 1.6f;
            ufo_can_spawn = false;

            SetRowMovementPattern(false, false, false, false, false, false);
            

            // The MEGADRONE positions pair up to sum to 10 (2 and 8, 0 and 10, 4 and 6). In each
            // pair only the higher index sets the fifth flag.
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 0, 2, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 0, 8 , true, false);

            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 0, false, true);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 10, true, true);

            // Both MEGABLOCKER entries keep the fifth flag false, even at the higher index 8.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 2,  false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 6, true, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 8, false, false);

            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 0, false, true);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 10, true, true);

            AddEnemy(EnemyType.MEGADRONE, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 4, 8, true, false);

            // This is 12 calls times 0.75, giving 9.
            this.accel_start = 9f;
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Made of 52 AddEnemy calls on all six third-argument values, 0 to 5. The 0 and 5 groups
        /// are identical, as are 1 and 4, and 2 and 3. Fourth-argument values 0 and 11 are never
        /// used.
        /// </summary>
        public void Wave21()
        {
            //We start the wave count at zero
            spawn_count = 0;
            // The starting speed of 1.5 is set below the cap of 1.7 on the next line.
            SetRowMovementSpeed(1.5f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            // The first and fourth flags are true, the same as in Wave22 and Wave25.
            SetRowMovementPattern(true, false, false, true, false, false);

            // Every DRONE entry in this wave sets the sixth flag, and no other type does.
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 4, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 7, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 9, false, true);

            AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 2, 1, false, false);
            // MINE entries fill 2 to 4 and 7 to 9 in the middle two groups, with WARPER entries at
            // 1, 5, 6 and 10 around them.
            AddEnemy(EnemyType.MINE, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 5, 2, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 3, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 4, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 7, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 8, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 9, false, true);


            // This is 52 calls times 0.75, giving 39.
            this.accel_start = 39f;
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Made of 48 AddEnemy calls. Its groups mirror top to bottom, with 0 and 5, 1 and 4, and 2
        /// and 3 identical.
        /// </summary>
        public void Wave22()
        {
            //We start the wave count at zero
            spawn_count = 0;
            SetRowMovementSpeed(1.55f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, true, false, false);

            // The SUPERVISOR entries skip 3 and 8. The sixth flag is true at 2, 4, 7 and 9, whose
            // pairs sum to 11.
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 7, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 9, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 10, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 1, false, false);
            // MINE entries at 2 to 4 and 7 to 9 sit inside SPREAD entries at 1, 5, 6 and 10. The
            // third-argument-4 group repeats this.
            AddEnemy(EnemyType.MINE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 2, false, false);
            // Within each block of three SPREAD entries, only the middle one (3 or 8) sets the
            // sixth flag.
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 3, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 8, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 9, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 3, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 8, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 9, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 10, false, false);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 2, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 4, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 7, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 9, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 10, false, false);


            // This is 48 calls times 0.75, giving 36.
            this.accel_start = 36f;
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Made of 56 AddEnemy calls, the largest count here, with groups 0 and 5, 1 and 4, and 2
        /// and 3 identical.
        /// </summary>
        public void Wave23()
        {
            //We start the wave count at zero
            spawn_count = 0;
            SetRowMovementSpeed(1.55f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            // Only the first flag is true, the same as in Wave24.
            SetRowMovementPattern(true, false, false, false, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, false);
            // BLASTER entries sit at 2 and 3 and at the mirrored 8 and 9. Only the 8 and 9 pair
            // sets the fifth flag, in every group that has blasters.
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 6, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 9, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 11, false, true);

            // WARPER entries at 1, 4, 7 and 10 set the sixth flag in this group and the
            // third-argument-4 group, but not in the two groups between them.
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 4, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 9, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, true);

            AddEnemy(EnemyType.WARPER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 10, false, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 7, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 9, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, true);

            AddEnemy(EnemyType.DRONE, 0.1f, 5, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 6, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 9, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 11, false, true);


            // This is 56 calls times 0.75, giving 42.
            this.accel_start = 42f;
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Made of 48 AddEnemy calls from DRONE, SUPERVISOR and SPREAD only. Groups 0 and 5, 1 and
        /// 4, and 2 and 3 are identical.
        /// </summary>
        public void Wave24()
        {
            //We start the wave count at zero
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, false, false, false);

            // Only the DRONE entries at 0, 5, 6 and 11 set the sixth flag, and no entry in this
            // wave sets the fifth.
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 11, false, true);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false, false);

            // The middle two groups hold only four SPREAD entries each, at 2, 3, 8 and 9.
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 9, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 9, false, false);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 5, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 11, false, true);


            // This is 48 calls times 0.75, giving 36.
            this.accel_start = 36f;
            this.num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Made of 48 AddEnemy calls from MINE, SUPERVISOR and BLASTER. Groups 0 and 5, 1 and 4,
        /// and 2 and 3 are identical.
        /// </summary>
        public void Wave25()
        {
            //We start the wave count at zero
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.7f;
            ufo_can_spawn = false;

            SetRowMovementPattern(true, false, false, true, false, false);

            // MINE entries at 1, 4, 7 and 10 pair up to sum to 11.
            AddEnemy(EnemyType.MINE, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 10, false, false);

            AddEnemy(EnemyType.MINE, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 10, false, false);

            AddEnemy(EnemyType.MINE, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 1, false, false);
            // The BLASTER entries follow the Wave23 layout: 2 and 3 plain, and the mirrored 8 and
            // 9 with the fifth flag. The MINE entries at 0, 5, 6 and 11 set the sixth flag.
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 5, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 6, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 9, true, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 11, false, true);

            AddEnemy(EnemyType.MINE, 0.1f, 3, 0, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 5, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 6, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 8, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 9, true, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 11, false, true);

            AddEnemy(EnemyType.MINE, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 10, false, false);

            AddEnemy(EnemyType.MINE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 10, false, false);

            // This is 48 calls times 0.75, giving 36.
            this.accel_start = 36f;
            // As in every wave here, this runs after the last placement so that it reads the final
            // spawn_count.
            this.num_spawns = spawn_count + 1;
        }

        #endregion
    }
}
