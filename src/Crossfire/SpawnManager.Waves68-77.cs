/*
 * Sets up ten enemy waves for SpawnManager, one public method per wave. Each method resets
 * spawn_count and sets row speed, accel_max, ufo_can_spawn and a six-flag movement pattern. It
 * then places enemies through a run of AddEnemy calls and finishes by assigning accel_start and
 * num_spawns. The methods share the class's fields and never call one another, so running one wave
 * reassigns spawn_count, accel_max, ufo_can_spawn, accel_start and num_spawns for whatever ran
 * before. num_spawns is read from spawn_count only after the AddEnemy calls, so the reset, the
 * calls and that final line have to stay in that order.
 */
namespace Crossfire
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Builds wave 68 from 34 AddEnemy calls. The MEGABOMBER entries sit at second integer 5,
        /// and every other entry has a same-type partner whose second integer sums with its own to
        /// 11 (1 and 10, 2 and 9, 3 and 8, 4 and 7).
        /// </summary>
        public void Wave68()
        {
            // spawn_count is zeroed before any AddEnemy call, so the num_spawns result at the end
            // starts from this wave's own calls and not from a value left by the wave that ran
            // before; moving this line below the calls would change that result.
            spawn_count = 0;
            // Row speeds in this file range from 1.6 in waves 71 and 72 up to 1.75 in wave 77.
            SetRowMovementSpeed(1.65f);
            // accel_max is 1.8 for waves 68 to 70 and 1.9 for waves 71 to 77.
            accel_max = 1.8f;
            // Every wave in this file sets ufo_can_spawn to false.
            ufo_can_spawn = false;
            // Of the six pattern flags, only the fourth is set here and in waves 69 and 70; waves
            // 71 to 75 set only the first.
            SetRowMovementPattern(false, false, false, true, false, false);
            // Every AddEnemy call in this file passes 0.1f, a first integer from 0 to 5 and a
            // second from 0 to 11. Calls pass zero, one or two trailing booleans, so AddEnemy
            // accepts four, five or six arguments.
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 1);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 2, false, true);
            // Every MEGA entry in this file leaves three slots unused: the one a step higher in
            // the second integer, the one a step higher in the first, and the one a step higher in
            // both. MEGA entries also never use a first integer above 4 or a second above 10.
            // Here, 0,5 leaves 0,6, 1,5 and 1,6 empty.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 5, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 9, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 10);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 3);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 4);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 8);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 10, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 0);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 1);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 10);
            AddEnemy(EnemyType.BLASTER, 0.1f, 2, 11);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 0);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 1);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 10);
            AddEnemy(EnemyType.BLASTER, 0.1f, 3, 11);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2); 
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 3);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 5);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 7);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 8);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 10, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 1);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 2, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 9, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 10);
            // accel_start is 0.75 times this wave's AddEnemy call count (34 × 0.75 = 25.5), and
            // every wave in this file keeps that ratio. It is a literal, so adding or removing an
            // AddEnemy line leaves it unchanged unless it is edited as well.
            accel_start = 25.5f;
            // num_spawns takes spawn_count as it stands after the final AddEnemy call, plus one. A
            // change to spawn_count made after this line is not reflected in it.
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Builds wave 69 from 36 AddEnemy calls. The MEGAREFLECTOR pairs sit at second integers 3
        /// and 7, which sum to 10, while every other pair mirrors with second integers summing to
        /// 11, such as 0 and 11 or 5 and 6.
        /// </summary>
        public void Wave69()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.7f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, true, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 0);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 11);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1);
            // This MEGAREFLECTOR at 1,3 leaves 1,4, 2,3 and 2,4 empty, following the MEGA spacing
            // kept across the file.
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 1, 3, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 5);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 6);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 1, 7, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 1, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 2, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 5);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 6);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 9, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 10, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 1, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 2, false, true);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 3, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 5);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 6);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 7, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 9, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 10, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 0);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 5);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 6);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 0);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 11);

            // 27 is 36 calls × 0.75.
            accel_start = 27f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Builds wave 70 from 20 AddEnemy calls, with no entry at first integer 4. The MEGASHIELD
        /// and MEGADRONE pairs mirror at second integers 1 and 9 and at 3 and 7; the BURNER pairs
        /// mirror at 0 and 11, 3 and 8, and 5 and 6.
        /// </summary>
        public void Wave70()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.7f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, true, false, false);

            // BURNER entries at first integers 0 and 2 pass true as the fifth argument, while
            // those at 3 and 5 leave it out or pass false.
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 0, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 3, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 8, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 11, true, true);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 1);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 3);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 7);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 9);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 5, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 2, 6, true);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 1);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 3);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 5);
            AddEnemy(EnemyType.BURNER, 0.1f, 3, 6);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 7);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 9);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 0, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 3);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 8);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 11, false, true);

            // 15 is 20 × 0.75.
            accel_start = 15f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Builds wave 71 from 22 AddEnemy calls. It is the first wave here to raise accel_max to
        /// 1.9 and to switch to the first pattern flag alone, and it also lowers row speed to 1.6.
        /// </summary>
        public void Wave71()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false, false, false, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 0);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 6);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 11, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10);
            // First integer 2 holds six MEGA entries at the even second integers 0 to 10. With the
            // MEGA spacing, first integer 3 stays empty, and no call in this wave uses it.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 0);
            // The MEGASPINNER entries at 2,2 and 2,8 pass false and true respectively as their
            // only trailing argument.
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 2, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 4);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 6);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 8, true);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 10);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 0, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 5);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 6, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 11);

            // 16.5 is 22 × 0.75.
            accel_start = 16.5f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Builds wave 72 from 26 AddEnemy calls, with nothing at first integer 5.
        /// </summary>
        public void Wave72()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false, false, false, false, false);
            // The MEGABOMBER entries at 0,4 and 0,6 leave 0,5 free between them. The entries at
            // first integer 1 skip second integers 4 to 7, which keeps the MEGA spacing below
            // both.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 4, true);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 6, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 0);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 1);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 2, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 3, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 8, true, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 1, 9, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 10);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 11);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 0);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 5);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 6);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 10);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 5, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 6, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 0, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 1, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 2);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 4);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 6);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 8, false, true);
            AddEnemy(EnemyType.BURNER, 0.1f, 4, 9);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 10, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 11, true);
            

            // 19.5 is 26 × 0.75; wave 74 has the same count and the same value.
            accel_start = 19.5f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Builds wave 73 from 32 AddEnemy calls, leaving first integer 3 empty below the four
        /// MEGABURNER entries at first integer 2.
        /// </summary>
        public void Wave73()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.65f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false, false, false, false, false);
            // DRONE entries at first integers 0 and 5 pass false and true, while those at 1 and 4
            // pass neither trailing argument.
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 1);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 2);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 4);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 7);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 8);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 10);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 11, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 0);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 5);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 6);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 11);
            // The MEGABURNER entries at second integers 1, 3, 7 and 9 keep second integers 2, 4, 8
            // and 10 unused here, as well as all of first integer 3.
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 1);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 3);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 7);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 9);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 0);
            // The MEGAREFLECTOR entries at 4,2 and 4,8 leave 5,2, 5,3, 5,8 and 5,9 free under the
            // MEGA spacing.
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 2);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 5);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 6);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 8);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 11);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 4);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 7);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 10);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 11, false, true);

            // 24 is 32 × 0.75.
            accel_start = 24f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Builds wave 74 from 26 AddEnemy calls set out as mirrored pairs. MEGA pairs use second
        /// integers summing to 10 (4 and 6, 2 and 8, 0 and 10), and every other pair sums to 11.
        /// </summary>
        public void Wave74()
        {            
            spawn_count = 0;
            SetRowMovementSpeed(1.65f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false, false, false, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 0);
            // At both first integer 0 and 5, the BLASTER entries at 5 and 6 pass true as the fifth
            // argument and the outer ones at 0 and 11 do not.
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 5, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 6, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 11);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 1);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 2, false, true);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 4);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 6);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 9, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 1, false, true);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 2);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 8);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 10, false, true);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 0);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, true);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 4);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 7);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 8, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 0);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 5, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 6, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 11);           

            // 19.5 is 26 × 0.75.
            accel_start = 19.5f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Builds wave 75 from 18 AddEnemy calls, the fewest in this file, with first integers 3
        /// and 5 unused.
        /// </summary>
        public void Wave75()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.7f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false, false, false, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 0, 2);
            // Only the MEGABURNER entries at second integer 8 pass true, at 0,8 and 4,8, so each
            // mirrored pair differs in that argument.
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 0, 8, true);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 1);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 4);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 7);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 10);
            // First integer 2 reuses the even second integers 0 to 10 for MEGA entries, as in wave
            // 71. Here the MEGASPINNER entries at 4 and 6 pass false and true.
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 0);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 2);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 4, false, true);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 6, false, true);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 8);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 10);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 1);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 4, 2);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 4);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 7);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 4, 8, true);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 10);


            // 13.5 is 18 × 0.75.
            accel_start = 13.5f;
            num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Builds wave 76 from 30 AddEnemy calls and, unlike the waves before it, does not mirror
        /// across the second integer. At first integer 0, the REFLECTOR entries lie at 5 or below
        /// and the WARPER entries at 6 or above, and at first integer 5 the two sides are swapped.
        /// </summary>
        public void Wave76()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.7f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            // Sets the first and fourth flags together, a pair that only waves 76 and 77 use;
            // waves 68 to 75 each set only one of them.
            SetRowMovementPattern(true, false, false, true, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 0, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 2, true, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 3, true, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 5, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 6);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 7, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 10, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 11);
            // The MEGABOMBER entries at 1,1 and 1,3 pass true, while those at 3,7 and 3,9 do not.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 1, true);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 3, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 8);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 7);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 10);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 1);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 2);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 4);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 7);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 9);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 0);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 1, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 4, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 5);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 6);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 8, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 9, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 11);

            // 22.5 is 30 × 0.75.
            accel_start = 22.5f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Builds wave 77 from 30 AddEnemy calls at 1.75, the highest row speed in this file, again
        /// without a mirrored layout.
        /// </summary>
        public void Wave77()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.75f);
            accel_max = 1.9f;
            ufo_can_spawn = false;
            SetRowMovementPattern(true, false, false, true, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 0, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 8);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 9);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 2);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 5);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 6);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 1);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 4);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 5, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 8);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9);
            // The MEGABURNER entries at 3,0 and 3,4 bracket SUPERVISOR entries at 3,2 and 3,3.
            // Under the MEGA spacing, 3,1, 4,0, 4,1, 3,5, 4,4 and 4,5 stay free.
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 0);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 2);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 3);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 4);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 7);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 8);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 10);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 11, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 6);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 2);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 3);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 6, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 11, false, true);

            // 22.5 is 30 × 0.75, the same as wave 76, which has the same call count.
            accel_start = 22.5f;
            // As in every wave here, num_spawns comes from spawn_count after the last AddEnemy
            // call, plus one.
            num_spawns = spawn_count + 1;
        }
    }
}
