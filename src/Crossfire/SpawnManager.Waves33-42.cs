/*
 * Sets up ten fixed enemy layouts, one per method, by writing shared fields of the partial class
 * and calling its helpers. Every method follows the same order: clear spawn_count, set the row
 * speed, accel_max, ufo_can_spawn and the six row-pattern flags, issue a run of AddEnemy calls,
 * then set accel_start and derive num_spawns from spawn_count. Whatever a method writes stays in
 * the fields afterwards, so the settings in force come from the last wave method that ran. Within
 * each wave, the calls are sorted by their first integer argument and then by their second, and no
 * pair of integers repeats.
 */
namespace Crossfire
{
    /// <summary>
    /// Wave 33-42 definition
    /// </summary>
    public partial class SpawnManager
    {
        /// <summary>
        /// Adds 34 enemies whose first integer is 1 to 4. In each of these four groups the second
        /// value 6 is never used. The value 5 appears only in groups 1 and 3, and both times it
        /// holds a MEGABOMBER.
        /// </summary>
        public void Wave33()
		{
			// This reset has to come before the AddEnemy calls, because num_spawns at the end is
			// read from spawn_count after them. Without it, any value left in spawn_count from
			// earlier would carry into this wave's num_spawns.
			spawn_count = 0;
			// Row speed rises by 0.05 every two waves in this file: 1.7 here, then 1.75, 1.8 and
			// 1.85, reaching 1.9 in Wave40. It then falls to 1.55 in Wave41.
			SetRowMovementSpeed(1.7f);
			// accel_max is 1.75 in Waves 33 to 40 and 1.8 in Waves 41 and 42.
			accel_max = 1.75f;
			// All ten waves here set ufo_can_spawn to false.
			ufo_can_spawn = false;
			// The six flags take one of three shapes in this file. Only the fourth is set in Waves
			// 33, 34, 37 and 38. All are clear in 35, 36, 39 and 40. The first and sixth are set
			// in 41 and 42.
			SetRowMovementPattern(false,false,false,true, false, false);
			// Each call passes an enemy type, a float that is 0.1 in every call here, two integers
			// and two flags. The last flag is false in every call in the file, so only the first
			// flag varies. In this wave it is true for ten of the twelve calls whose second value
			// is 7 to 10, and also at (1,2), (1,3) and (1,5).
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	1, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	2, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	3, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	4, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	1,	5, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	7, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	8, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	9, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	10, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	1, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	2, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	3, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	4, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	7, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	8, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	9, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	10, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	1, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	2, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	3, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	4, false, false);
			// This MEGABOMBER has the first flag false, while the one at (1,5) has it true.
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	3,	5, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	7, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	8, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	9, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	10, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	1, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	2, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	3, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	4, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	7, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	8, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	9, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	10, true, false);
			// accel_start is written after all the enemy calls and changes from wave to wave,
			// ranging from 8.25 to 30 across this file.
			accel_start = 25.5f;
			// num_spawns is one more than whatever spawn_count holds once every AddEnemy call
			// above has run. It must stay after the last call, or later calls would not be
			// reflected. For example, if spawn_count ended at 34 after the 34 calls here,
			// num_spawns would be 35.
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 37 enemies with first integers 0 to 5, mostly WARPER and SUPERVISOR. The first flag
        /// is true only for the MEGABOMBER calls at (1,2) and (1,8). The third MEGABOMBER, at
        /// (4,5), has it false.
        /// </summary>
        public void Wave34()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.75f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			SetRowMovementPattern(false,false,false,true, false, false);
			// Groups 0 and 5 each hold just two WARPER calls, at second values 4 and 7, on either
			// side of the fuller groups 1 to 4.
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	4, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	1, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	1,	2, true, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	4, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	5, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	6, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	7, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	1,	8, true, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	10, false, false);
			// Group 2 is all SUPERVISOR: six calls at second values 1, 4, 5, 6, 7 and 10.
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	1, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	4, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	5, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	6, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	7, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	10, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	1, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		3,	2, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		3,	3, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	4, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	5, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	6, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		3,	8, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		3,	9, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	10, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	1, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	2, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	3, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	4, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	4,	5, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	8, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	9, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	10, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	4, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	7, false, false);
			accel_start = 27.75f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 35 enemies, and the first flag is false on every call. Groups 0, 1, 4 and 5 are all
        /// SPREAD, while groups 2 and 3 hold MINE and MEGABURNER.
        /// </summary>
        public void Wave35()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.75f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			// All six pattern flags are cleared here, unlike the two waves before this one.
			SetRowMovementPattern(false, false, false, false, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		0,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		0,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		0,	7, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		0,	8, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	2, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	5, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	6, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	7, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	8, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	9, false, false);
			// The three MEGABURNER calls sit at second values 1, 5 and 9, four apart, with MINE
			// pairs between them at 3–4 and 7–8.
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,	2,	1, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		2,	3, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		2,	4, false, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,	2,	5, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		2,	7, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		2,	8, false, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,	2,	9, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		3,	3, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		3,	4, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		3,	7, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		3,	8, false, false);
			// Group 4 uses the same second values as group 1 (2 to 9), and group 5 matches group 0
			// (3, 4, 7, 8).
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	2, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	5, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	6, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	7, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	8, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	9, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		5,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		5,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		5,	7, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		5,	8, false, false);
			accel_start = 26.25f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 24 REFLECTOR and MEGAREFLECTOR enemies in groups 1, 2 and 4, leaving group 3 empty.
        /// Only the ten calls in group 4 have the first flag true; the matching ten in group 1 have
        /// it false.
        /// </summary>
        public void Wave36()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.8f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			SetRowMovementPattern(false, false, false, false, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	1, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	2, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	3, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	4, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	5, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	6, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	7, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	8, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	9, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	10, false, false);
			// The MEGAREFLECTOR calls use only the even second values 2, 4, 6 and 8.
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,2,	2, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,2,	4, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,2,	6, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,2,	8, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	1, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	2, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	3, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	4, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	5, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	6, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	7, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	8, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	9, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	10, true, false);
			accel_start = 18f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 28 enemies: 20 DRONE, 4 MINE and 4 MEGAREFLECTOR. The only calls with the first
        /// flag true are the MEGAREFLECTOR pair in group 3 at 4 and 6. The group 1 pair sits
        /// further out, at 2 and 8, with the flag false.
        /// </summary>
        public void Wave37()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.8f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			SetRowMovementPattern(false, false, false, true, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		0,	3, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		0,	4, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		0,	7, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		0,	8, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,1,	2, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		1,	4, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		1,	7, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,1,	8, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	1, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		2,	4, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	5, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	6, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		2,	7, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	10, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	1, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	2, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		3,	3, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,	3,	4, true, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,	3,	6, true, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		3,	8, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	9, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	10, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		4,	3, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		4,	8, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		5,	3, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		5,	4, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		5,	7, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		5,	8, false, false);
			accel_start = 21f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 36 enemies with every flag false, using only second values 1 to 4 and 7 to 10, so 5
        /// and 6 stay empty in every group. WARPER fills groups 0 and 5 at all eight values. Groups
        /// 1 to 4 put BLASTER at 1, 4, 7 and 10, and groups 1 and 3 add MEGABLOCKER at 2 and 8.
        /// </summary>
        public void Wave38()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.85f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			SetRowMovementPattern(false, false, false, true, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	1, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	2, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	3, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	4, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	8, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	9, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		0,	10, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	1, false, false);
			this.AddEnemy(EnemyType.MEGABLOCKER, 0.100000f,	1,	2, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	4, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	7, false, false);
			this.AddEnemy(EnemyType.MEGABLOCKER, 0.100000f,	1,	8, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		1,	10, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	1, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	4, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	7, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	10, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	1, false, false);
			this.AddEnemy(EnemyType.MEGABLOCKER, 0.100000f,	3,	2, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	4, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	7, false, false);
			this.AddEnemy(EnemyType.MEGABLOCKER, 0.100000f,	3,	8, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	10, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	1, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	4, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	7, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		4,	10, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	1, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	2, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	3, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	4, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	8, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	9, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		5,	10, false, false);
			accel_start = 27f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 28 enemies in groups 1 to 4. This is the first wave here to use second values 0 and
        /// 11, going beyond the 1 to 10 span used by Waves 33 to 38.
        /// </summary>
        public void Wave39()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.85f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			SetRowMovementPattern(false, false, false, false, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	1,	2, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	1,	3, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	1,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	5, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		1,	6, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	1,	7, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	1,	8, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	1,	9, false, false);
			// The outer MEGABOMBER calls at 0 and 10 have the first flag true. The inner ones at 4
			// and 6 have it false.
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	2,	0, true, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	2, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		2,	3, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	2,	4, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	2,	6, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		2,	8, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	2,	9, false, false);
			this.AddEnemy(EnemyType.MEGABOMBER, 0.100000f,	2,	10, true, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	2, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		3,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		3,	8, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	3,	9, false, false);
			// Group 4 is the widest in this wave, using 0 to 3 and 8 to 11. Group 2 reaches 0 and
			// 10 but not 11.
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	0, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	4,	1, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	4,	2, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	8, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	4,	9, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,	4,	10, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,		4,	11, false, false);
			accel_start = 21f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 11 enemies, the fewest in the file, and all of them are MEGA types. A single
        /// MEGASPINNER sits at (2,5). Every other call has a partner in the same group whose second
        /// value mirrors it about 5, for example 2 with 8 and 0 with 10.
        /// </summary>
        public void Wave40()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.9f);
			accel_max = 1.75f;
			ufo_can_spawn = false;
			SetRowMovementPattern(false, false, false, false, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,	0,	4, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,	0,	6, false, false);
			// Of the three MEGABURNER mirror pairs, the calls at (1,2), (2,10) and (3,2) have the
			// first flag true, and their partners have it false.
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,		1,	2, true, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,		1,	8, false, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,		2,	0, false, false);
			this.AddEnemy(EnemyType.MEGASPINNER, 0.100000f,		2,	5, false, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,		2,	10, true, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,		3,	2, true, false);
			this.AddEnemy(EnemyType.MEGABURNER, 0.100000f,		3,	8, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,	4,	4, false, false);
			this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.100000f,	4,	6, false, false);
			// This is the lowest accel_start in the file, in the wave with the fewest calls. The
			// next lowest is 18, in Wave36.
			accel_start = 8.25f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 40 enemies, the most of any wave here, and also has the highest accel_start, 30.
        /// The second values mirror about 5.5 in every group, pairing 1 with 10, 2 with 9, 3 with 8
        /// and 4 with 7. The groups also read the same from either end: 0 and 5 are the same four
        /// MINE calls, 1 and 4 match, and 2 and 3 match.
        /// </summary>
        public void Wave41()
		{
			spawn_count = 0;
			// The row speed of 1.55 is lower than in any earlier wave in the file, even though
			// accel_max rises to 1.8.
			SetRowMovementSpeed(1.55f);
			accel_max = 1.8f;
			ufo_can_spawn = false;
			// The first and sixth flags are set, a shape used only by this wave and the next.
			SetRowMovementPattern(true, false, false, false, false, true);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		0,	1, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		0,	4, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		0,	7, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		0,	10, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	1,	1, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	2, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	1,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	1,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	8, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		1,	9, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	1,	10, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	2,	1, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,2,	2, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,2,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	2,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	2,	7, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,2,	8, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,2,	9, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	2,	10, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	3,	1, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,3,	2, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,3,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	3,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	3,	7, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,3,	8, false, false);
			this.AddEnemy(EnemyType.SUPERVISOR, 0.100000f,3,	9, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	3,	10, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	4,	1, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	2, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	3, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	4,	4, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	4,	7, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	8, false, false);
			this.AddEnemy(EnemyType.WARPER, 0.100000f,		4,	9, false, false);
			this.AddEnemy(EnemyType.SPREAD, 0.100000f,	4,	10, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		5,	1, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		5,	4, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		5,	7, false, false);
			this.AddEnemy(EnemyType.MINE, 0.100000f,		5,	10, false, false);
			accel_start = 30f;
			num_spawns = spawn_count+1;
		}

        /// <summary>
        /// Adds 36 enemies in groups 1 to 4, spanning second values 0 to 11. Group 3 fills all
        /// twelve values, and no other group in the file has twelve calls.
        /// </summary>
        public void Wave42()
		{
			spawn_count = 0;
			SetRowMovementSpeed(1.6f);
			accel_max = 1.8f;
			ufo_can_spawn = false;
			SetRowMovementPattern(true, false, false, false, false, true);
			// Every call in group 1 has the first flag true and every call in group 4 has it
			// false. In groups 2 and 3, the true flags fall only on second values 2 to 4 and 7 to
			// 9.
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	0, true, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		1,	1, true, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		1,	4, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	5, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	6, true, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		1,	7, true, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		1,	10, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	1,	11, true, false);
			// In groups 2 and 3, DRONE takes second values 0, 5, 6 and 11, and BLASTER sits beside
			// them at 1, 4, 7 and 10. Every DRONE call has the first flag false.
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	0, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	1, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	4, true, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	5, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	6, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	7, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		2,	10, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		2,	11, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	0, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	1, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	3,	2, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	3,	3, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	4, true, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	5, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	6, false, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	7, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	3,	8, true, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	3,	9, true, false);
			this.AddEnemy(EnemyType.BLASTER, 0.100000f,		3,	10, false, false);
			this.AddEnemy(EnemyType.DRONE, 0.100000f,		3,	11, false, false);
			// Group 4 leaves 0, 5, 6 and 11 empty. REFLECTOR takes 1, 4, 7 and 10, and BURNER
			// takes the pairs 2–3 and 8–9 between them.
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	1, false, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		4,	2, false, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		4,	3, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	4, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	7, false, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		4,	8, false, false);
			this.AddEnemy(EnemyType.BURNER, 0.100000f,		4,	9, false, false);
			this.AddEnemy(EnemyType.REFLECTOR, 0.100000f,	4,	10, false, false);
			accel_start = 27f;
			num_spawns = spawn_count+1;
		}
    }
}
