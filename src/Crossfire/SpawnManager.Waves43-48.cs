/*
 * Holds six wave-setup methods on the partial SpawnManager. Each one rewrites the same shared
 * fields and then queues one wave's enemy layout through AddEnemy. Every method follows the same
 * order. It clears spawn_count, then sets row speed, accel_max, the ufo flag and the row movement
 * pattern. Next it makes one AddEnemy call per enemy, naming a type and a position pair: a third
 * argument from 0 to 5 and a fourth from 0 to 11. Last, it sets accel_start and num_spawns.
 * Calling any wave overwrites the tuning left by the previous one, so each must set every field
 * itself.
 */
using Microsoft.Xna.Framework;
namespace Crossfire
{
	public partial class SpawnManager
	{
        /// <summary>
        /// Queues 48 enemies. In each value of the third argument, only fourth-argument values 0,
        /// 1, 4, 5, 6, 7, 10 and 11 are used, so 2, 3, 8 and 9 stay empty (6 × 8 = 48). Types
        /// mirror within a row: position c and position 11 − c always hold the same type.
        /// </summary>
        public void Wave43()
        {
        // Must come before the first AddEnemy call. num_spawns at the end is computed from
        // whatever spawn_count holds after those calls. Without this reset, or with it placed
        // later, the value left by the previous wave would feed into this wave's num_spawns.
        spawn_count = 0;
        // Row speed climbs through this file: 1.6 here, 1.65 in Wave44 and Wave45, 1.7 in Wave46
        // and Wave47, and 1.75 in Wave48.
        SetRowMovementSpeed(1.6f);
        // accel_max is 1.8 in every wave in this file, unlike the speed passed just above.
        accel_max = (1.8f);
        // Set false in all six waves here. It is a shared field, so each wave assigns it instead
        // of relying on what an earlier wave left.
        ufo_can_spawn = (false);

        // Takes six flags, the same count as the distinct third-argument values (0 to 5) used
        // below. Here only the first flag is true; Wave45 and Wave46 also set the last one.
        SetRowMovementPattern(true, false, false, false, false, false);

        // Every AddEnemy call in this file passes .1f as the second argument and false as the
        // sixth. Only the type, the position pair and the fifth flag vary from call to call.
        AddEnemy(EnemyType.WARPER, .1f, 0, 0, false, false);
        // The fifth flag is not tied to the type. These row-0 Burners pass true, while the Burners
        // at the same positions under third argument 5 pass false.
        AddEnemy(EnemyType.BURNER, .1f, 0, 1, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 4, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 0, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 0, 6, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 7, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 10, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 0, 11, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 0, false, false);
        // Under third arguments 1 and 4, the Blasters at 1 and 4 pass false while their mirror
        // images at 7 and 10 pass true. The flag is therefore asymmetric even where the types are
        // mirrored.
        AddEnemy(EnemyType.BLASTER, .1f, 1, 1, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 4, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 7, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 10, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 11, false, false);
        // Groups 2 and 3 are identical: Mines at 0, 5, 6 and 11, and Warpers at 1, 4, 7 and 10,
        // all with the fifth flag false.
        AddEnemy(EnemyType.MINE, .1f, 2, 0, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 1, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 4, false, false);
        AddEnemy(EnemyType.MINE, .1f, 2, 5, false, false);
        AddEnemy(EnemyType.MINE, .1f, 2, 6, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 7, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 10, false, false);
        AddEnemy(EnemyType.MINE, .1f, 2, 11, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 0, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 1, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 4, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 5, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 6, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 7, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 10, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 11, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 0, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 1, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 4, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 7, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 10, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 11, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 5, 0, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 1, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 4, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 5, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 5, 6, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 7, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 10, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 5, 11, false, false);

        // 36 is three quarters of the 48 AddEnemy calls above. Every wave in this file keeps that
        // ratio (56 calls give 42, 64 give 48), so adding or removing a call without updating this
        // value departs from it.
        accel_start = (36);
        // Computed only after the last AddEnemy call, so it reflects the final spawn_count. It is
        // one more than that final count.
        num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Queues 56 enemies. Groups 0 and 5 hold only four Spreads each, at 1, 4, 7 and 10, and
        /// groups 1 to 4 are full at 12 each (4 + 48 + 4 = 56).
        /// </summary>
        public void Wave44()
        {
        spawn_count = 0;
        // The same speed as Wave45, with the same pattern flags as Wave43.
        SetRowMovementSpeed(1.65f);
        accel_max = (1.8f);
        ufo_can_spawn = (false);

        SetRowMovementPattern(true, false, false, false, false, false);

        AddEnemy(EnemyType.SPREAD, .1f, 0, 1, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 0, 4, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 0, 7, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 0, 10, false, false);
        // Groups 1 and 4 share one layout: Supervisors at 0, 5, 6 and 11, Spreads at 1, 4, 7 and
        // 10, and Drones at 2, 3, 8 and 9.
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 1, 1, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 2, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 3, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 1, 4, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 5, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 6, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 1, 7, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 8, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 1, 10, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 11, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 0, false, false);
        // Groups 2 and 3 put Reflectors everywhere except 0, 5, 6 and 11, which take Supervisors.
        // Only group 3's Reflectors pass true as the fifth flag.
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 1, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 2, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 3, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 4, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 5, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 6, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 7, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 8, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 9, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 10, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 11, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 0, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 1, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 2, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 3, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 4, true, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 5, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 6, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 7, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 8, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 9, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 10, true, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 11, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 4, 1, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 2, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 3, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 4, 4, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 5, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 6, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 4, 7, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 8, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 4, 10, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 11, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 5, 1, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 5, 4, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 5, 7, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 5, 10, false, false);

        // 42 is 56 × 3 / 4, matching the ratio used in the other waves.
        accel_start = (42);
        // As in Wave43, this must stay after the last AddEnemy call so it reads the finished
        // count.
        num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Queues 48 enemies in groups of 8, 12, 4, 4, 12 and 8. Groups 1 and 4 are full rows of
        /// Blasters, and groups 2 and 3 hold only Spreads, at 2, 3, 8 and 9.
        /// </summary>
        public void Wave45()
        {
        spawn_count = 0;
        SetRowMovementSpeed(1.65f);
        accel_max = (1.8f);
        ufo_can_spawn = (false);

        // Both the first and the last flags are true here, a pair shared only with Wave46 in this
        // file.
        SetRowMovementPattern(true, false, false, false, false, true);

        // Group 0 is lopsided: Burners at 1 to 4 and Reflectors at 6, 7, 10 and 11, all with the
        // fifth flag true. Group 5 swaps sides, with Reflectors at 0, 1, 4 and 5 and Burners at 7
        // to 10, and passes false throughout.
        AddEnemy(EnemyType.BURNER, .1f, 0, 1, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 2, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 3, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 4, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 0, 6, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 0, 7, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 0, 10, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 0, 11, true, false);
        // In both Blaster groups, positions 2, 3, 8 and 9 pass false as the fifth flag and the
        // other eight positions pass true.
        AddEnemy(EnemyType.BLASTER, .1f, 1, 0, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 1, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 2, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 3, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 4, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 5, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 6, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 7, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 8, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 9, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 10, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 11, true, false);
        // These Spreads sit at exactly the four positions where the neighbouring Blaster groups
        // pass false.
        AddEnemy(EnemyType.SPREAD, .1f, 2, 2, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 2, 3, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 2, 8, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 2, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 3, 2, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 3, 3, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 3, 8, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 3, 9, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 0, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 1, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 2, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 3, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 4, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 5, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 6, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 7, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 8, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 9, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 10, true, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 11, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 5, 0, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 5, 1, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 5, 4, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 5, 5, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 7, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 8, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 9, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 10, false, false);

        // 36 for 48 calls, the same pair as Wave43.
        accel_start = (36);
        num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Queues 56 enemies with unmirrored gaps; the groups hold 10, 10, 8, 8, 10 and 10 of the
        /// 12 positions. For example, position 1 is used only in groups 4 and 5, while position 10
        /// is used only in groups 0 and 1.
        /// </summary>
        public void Wave46()
        {
        spawn_count = 0;
        // 1.7, the same speed as Wave47.
        SetRowMovementSpeed(1.7f);
        accel_max = (1.8f);
        ufo_can_spawn = (false);

        SetRowMovementPattern(true, false, false, false, false, true);

        // No call in this wave passes true as the fifth flag.
        AddEnemy(EnemyType.DRONE, .1f, 0, 0, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 2, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 3, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 5, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 6, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 7, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 8, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 9, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 10, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 11, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 0, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 2, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 3, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 5, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 6, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 7, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 8, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 9, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 1, 10, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 1, 11, false, false);
        // Groups 2 and 3 repeat one layout: Mines at 0, 5, 6 and 11, and Warpers at 2, 3, 8 and 9.
        AddEnemy(EnemyType.MINE, .1f, 2, 0, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 2, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 3, false, false);
        AddEnemy(EnemyType.MINE, .1f, 2, 5, false, false);
        AddEnemy(EnemyType.MINE, .1f, 2, 6, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 8, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 9, false, false);
        AddEnemy(EnemyType.MINE, .1f, 2, 11, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 0, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 2, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 3, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 5, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 6, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 8, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 9, false, false);
        AddEnemy(EnemyType.MINE, .1f, 3, 11, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 0, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 1, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 2, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 3, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 4, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 5, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 6, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 8, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 4, 9, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 4, 11, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 0, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 1, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 2, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 3, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 4, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 5, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 6, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 8, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 9, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 11, false, false);

        // 42 for 56 calls, keeping the three-quarter ratio.
        accel_start = (42);
        num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Queues 64 enemies. Groups 0 and 5 hold 8 each, leaving 2, 3, 8 and 9 empty, and groups 1
        /// to 4 are full (8 + 48 + 8 = 64).
        /// </summary>
        public void Wave47()
        {
        spawn_count = 0;
        SetRowMovementSpeed(1.7f);
        accel_max = (1.8f);
        ufo_can_spawn = (false);

        SetRowMovementPattern(true, false, false, false, false, false);

        AddEnemy(EnemyType.SUPERVISOR, .1f, 0, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 0, 1, false, false);
        // In every group, the Blaster at position 4 passes true as the fifth flag and the Blaster
        // at 7 passes false. Spreads fill positions 1 and 10 in all six groups.
        AddEnemy(EnemyType.BLASTER, .1f, 0, 4, true, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 0, 5, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 0, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 0, 7, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 0, 10, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 0, 11, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 1, 1, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 2, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 3, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 4, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 1, 7, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 8, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 1, 10, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 1, 11, false, false);
        // Groups 2 and 3 share a layout with Supervisor pairs at 2 and 3 and at 8 and 9. Groups 1
        // and 4 put Warpers in those four places instead.
        AddEnemy(EnemyType.WARPER, .1f, 2, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 2, 1, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 2, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 3, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 2, 4, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 2, 7, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 8, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 2, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 2, 10, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 2, 11, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 3, 1, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 2, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 3, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 3, 4, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 3, 7, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 8, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 3, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 3, 10, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 3, 11, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 4, 1, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 2, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 3, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 4, true, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 5, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 4, 7, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 8, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 9, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 4, 10, false, false);
        AddEnemy(EnemyType.WARPER, .1f, 4, 11, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 5, 0, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 5, 1, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 5, 4, true, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 5, 5, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 5, 6, false, false);
        AddEnemy(EnemyType.BLASTER, .1f, 5, 7, false, false);
        AddEnemy(EnemyType.SPREAD, .1f, 5, 10, false, false);
        AddEnemy(EnemyType.SUPERVISOR, .1f, 5, 11, false, false);

        // 48 is 64 × 3 / 4.
        accel_start = (48);
        num_spawns = spawn_count + 1;
        }
        /// <summary>
        /// Queues 64 enemies in groups of 12, 8, 12, 12, 8 and 12. Groups 1 and 4 leave positions
        /// 1, 4, 7 and 10 empty.
        /// </summary>
        public void Wave48()
        {
        spawn_count = 0;
        // 1.75 is the highest row speed in this file.
        SetRowMovementSpeed(1.75f);
        accel_max = (1.8f);
        ufo_can_spawn = (false);

        SetRowMovementPattern(true, false, false, false, false, false);

        // Burners sit at 0, 5, 6 and 11 in groups 0, 1, 4 and 5. They pass true as the fifth flag
        // in groups 0 and 1 and false in groups 4 and 5.
        AddEnemy(EnemyType.BURNER, .1f, 0, 0, true, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 1, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 2, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 3, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 4, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 5, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 6, true, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 7, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 8, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 9, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 0, 10, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 0, 11, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 1, 0, true, false);
        AddEnemy(EnemyType.MINE, .1f, 1, 2, false, false);
        AddEnemy(EnemyType.MINE, .1f, 1, 3, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 1, 5, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 1, 6, true, false);
        AddEnemy(EnemyType.MINE, .1f, 1, 8, false, false);
        AddEnemy(EnemyType.MINE, .1f, 1, 9, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 1, 11, true, false);
        // Two full groups of Reflectors follow. Group 2 passes false as the fifth flag at all
        // twelve positions, and group 3 passes true at all twelve.
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 0, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 1, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 2, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 3, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 4, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 5, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 6, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 7, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 8, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 9, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 10, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 2, 11, false, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 0, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 1, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 2, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 3, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 4, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 5, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 6, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 7, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 8, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 9, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 10, true, false);
        AddEnemy(EnemyType.REFLECTOR, .1f, 3, 11, true, false);
        AddEnemy(EnemyType.BURNER, .1f, 4, 0, false, false);
        AddEnemy(EnemyType.MINE, .1f, 4, 2, false, false);
        AddEnemy(EnemyType.MINE, .1f, 4, 3, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 4, 5, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 4, 6, false, false);
        AddEnemy(EnemyType.MINE, .1f, 4, 8, false, false);
        AddEnemy(EnemyType.MINE, .1f, 4, 9, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 4, 11, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 0, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 1, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 2, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 3, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 4, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 5, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 6, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 7, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 8, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 9, false, false);
        AddEnemy(EnemyType.DRONE, .1f, 5, 10, false, false);
        AddEnemy(EnemyType.BURNER, .1f, 5, 11, false, false);

        // 48 for 64 calls, the same value as Wave47.
        accel_start = (48);
        // Like every wave here, this is the final step, so nothing added after it would be
        // counted.
        num_spawns = spawn_count + 1;
        }
    }
}
