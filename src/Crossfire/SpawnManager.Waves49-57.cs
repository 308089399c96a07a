/*
 * Nine methods of SpawnManager, Wave49 through Wave57, each rebuild the shared spawn fields for
 * one wave in the same fixed order. Each one clears spawn_count, sets the row speed, accel_max and
 * ufo_can_spawn, passes six flags to SetRowMovementPattern, queues enemies with AddEnemy, and
 * finishes by setting accel_start and num_spawns. The methods never call one another and all
 * assign the same fields, so the one that ran last decides their values. In every wave,
 * accel_start is exactly three quarters of that wave's AddEnemy call count, and num_spawns is read
 * from spawn_count only after those calls.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Crossfire
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Wave49 makes 56 AddEnemy calls, and unlike the later waves its layout is not mirrored
        /// left to right. With third argument 0, DRONE takes fourth arguments 0 to 5 and BURNER
        /// takes 6 to 11. The mines and supervisors in the middle groups are also placed
        /// off-centre.
        /// </summary>
        public void Wave49()
        {
            // Cleared before any AddEnemy call, so the value read into num_spawns at the end
            // depends only on this wave's calls and not on what an earlier wave left in the shared
            // field.
            spawn_count = 0;
            // Across this file the speed passed here goes 1.75, 1.8, 1.75, 1.8, 1.8, 1.85, 1.85,
            // 1.9, 1.9 for Wave49 to Wave57.
            SetRowMovementSpeed(1.75f);
            // accel_max is 1.80 in Wave49 and Wave50 and 1.85 in every later wave of this file.
            accel_max = 1.80f;
            // Set to false in all nine waves here; it is assigned before any AddEnemy call in each
            // of them.
            ufo_can_spawn = false;
            // The first and last of the six flags are true here. Wave50 adds the third; Wave51,
            // 52, 55 and 56 pass all false; Wave53, 54 and 57 set only the fourth.
            SetRowMovementPattern(true, false, false, false, false, true);
            // In every AddEnemy call of this file, the third argument stays within 0 to 5 and the
            // fourth within 0 to 11. The second argument is always 0.1f and the sixth is always
            // false. Only the type, the two position values and the fifth flag vary.
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 5, false, false);
            // These six BURNER entries pass true as the fifth argument, while the six BURNER
            // entries with third argument 5 pass false. Across the file, only BURNER, REFLECTOR,
            // MEGABURNER and MEGABOMBER entries ever receive true there.
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 6, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 7, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 8, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 9, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 10, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 11, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 11, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 11, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 11, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 11, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 0, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 11, false, false);
            // Three quarters of this wave's call count: 56 AddEnemy calls × 0.75 = 42. Adding or
            // removing an AddEnemy line breaks that relation unless this value is updated too.
            accel_start = 42;
            // Placed after the last AddEnemy call so it reads spawn_count only once the whole wave
            // is queued; the +1 makes num_spawns one more than that count. Any AddEnemy call moved
            // below this line would be missed.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave50 makes 64 AddEnemy calls and is mirrored both ways. An entry at fourth argument c
        /// has a same-type partner at 11 − c, and third-argument groups 0 and 5, 1 and 4, and 2 and
        /// 3 hold the same types in the same positions.
        /// </summary>
        public void Wave50()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.8f);
            accel_max = 1.80f;
            ufo_can_spawn = false;
            // The only wave in this file that sets three flags: the first, the third and the last.
            SetRowMovementPattern(true, false, true, false, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 0, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0, false, false);
            // REFLECTOR entries with third argument 1 pass true as the fifth argument, while the
            // REFLECTOR entries at the same positions with third argument 4 pass false. That is
            // the only thing that breaks the top-to-bottom mirror.
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 1, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 2, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 3, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 4, true, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 7, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 9, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 10, true, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 0, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 5, 11, false, false);
            // 64 AddEnemy calls × 0.75 = 48, the largest accel_start in this file because this
            // wave has the most calls.
            accel_start = 48;
            // Kept last for the same reason as in Wave49: spawn_count is read only after all 64
            // AddEnemy calls have run.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave51 makes 30 AddEnemy calls and places nothing with third argument 3. Single entries
        /// use fourth arguments 1, 4, 7 and 10, which mirror under c → 11 − c. The six MEGA entries
        /// use the even values 0 to 10, which mirror under c → 10 − c.
        /// </summary>
        public void Wave51()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.75f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            // All six flags are false, the same as in Wave52, Wave55 and Wave56.
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 1, 10, false, false);
            // In every wave of this file, a MEGA-type entry at third and fourth arguments (r, c)
            // has no other entry at (r, c + 1), (r + 1, c) or (r + 1, c + 1). Such entries also
            // never use r = 5 or c = 11. Here that leaves the odd fourth arguments of this group,
            // and the whole of group 3, empty.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 10, false, false);
            // 30 AddEnemy calls × 0.75 = 22.5; a fractional value is fine because accel_start
            // takes a float.
            accel_start = 22.5f;
            // Reads spawn_count after the last BLASTER call, so all 30 queued entries are
            // included.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave52 makes 26 AddEnemy calls, none with third argument 0 or 5. Single entries mirror
        /// under c → 11 − c, for example WARPER at 1, 2, 3 and 10, 9, 8. MEGA entries mirror under
        /// c → 10 − c.
        /// </summary>
        public void Wave52()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.8f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 3, false, false);
            // MEGABURNER at fourth arguments 4 and 6 pair up under c → 10 − c. Each keeps c + 1 (5
            // and 7) free in this group and in group 2 below.
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);
            // MEGABLOCKER at 0 and 10 mirror under c → 10 − c. Fourth arguments 1 and 11 stay
            // empty here and in group 3, as the MEGA spacing requires.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);
            // 26 AddEnemy calls × 0.75 = 19.5, the same value as Wave53 and Wave57, which also
            // make 26 calls.
            accel_start = 19.5f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave53 makes 26 AddEnemy calls, mirrored left to right, and is built mostly from SPREAD
        /// entries around three MEGADRONE and three MEGAREFLECTOR entries. Only MINE entries use
        /// third arguments 0 and 5.
        /// </summary>
        public void Wave53()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.8f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            // Only the fourth of the six flags is set, as in Wave54 and Wave57.
            SetRowMovementPattern(false, false, false, true, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 1, false, false);
            // At fourth argument 5, this MEGAREFLECTOR is its own mirror under c → 10 − c. Fourth
            // argument 6 stays empty here and in group 2, so it has no partner entry.
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, false);
            // The MEGADRONE at (3, 5) keeps (3, 6), (4, 5) and (4, 6) free; group 4 holds only the
            // SPREAD entries at 0 and 11.
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 5, 10, false, false);
            // 26 AddEnemy calls × 0.75 = 19.5.
            accel_start = 19.5f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave54 makes 22 AddEnemy calls, the fewest in this file. DRONE entries sit at fourth
        /// arguments 1 and 10 in every group, and MEGABOMBER, MEGAREFLECTOR and SUPERVISOR entries
        /// fill the middle in mirrored pairs.
        /// </summary>
        public void Wave54()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.85f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, true, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 1, false, false);
            // MEGABOMBER entries with third argument 1 pass true as the fifth argument. The ones
            // at the same fourth arguments 2 and 8 with third argument 3 pass false.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 2, true, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            // 22 AddEnemy calls × 0.75 = 16.5, the smallest accel_start in this file.
            accel_start = 16.5f;
            // Reads spawn_count after all 22 AddEnemy calls.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave55 makes 37 AddEnemy calls, an odd count because the lone MEGASHIELD at fourth
        /// argument 5 has no partner. Groups 0 and 5 are identical runs of eight BLASTER entries at
        /// 2 to 9, and every entry passes false as the fifth argument.
        /// </summary>
        public void Wave55()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.85f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 8, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 0, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            // MEGABLOCKER at 3 and 7 mirror under c → 10 − c. Fourth arguments 4 and 8 are left
            // empty in this group and in group 2.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 2, false, false);
            // At fourth argument 5, the MEGASHIELD is its own mirror under c → 10 − c. It keeps
            // (2, 6), (3, 5) and (3, 6) free; group 3 uses only 1, 2, 3, 7, 9 and 10.
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 8, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 5, 9, false, false);
            // 37 AddEnemy calls × 0.75 = 27.75.
            accel_start = 27.75f;
            // spawn_count is read only here, after the last of the 37 calls.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave56 makes 25 AddEnemy calls of SPREAD, REFLECTOR, MEGABURNER and MEGASHIELD types.
        /// The speed set next is 1.9, above the 1.85 given to accel_max, and Wave57 uses the same
        /// pair of values.
        /// </summary>
        public void Wave56()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.9f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 4, false, false);
            // Of the two MEGABURNER entries in this group, only the one at fourth argument 6
            // passes true; the one at 4 passes false. The same split repeats in group 3.
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 6, true, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 1, false, false);
            // MEGASHIELD at fourth arguments 2 and 8 mirror under c → 10 − c, leaving 3 and 9 free
            // in this group and in group 3.
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 11, false, false);
            // All four REFLECTOR entries with third argument 3 pass true. The four at the same
            // fourth arguments with third argument 2 pass false.
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 0, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 1, true, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 6, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 10, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 11, true, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 10, false, false);
            // Group 5 has three SPREAD entries, at fourth arguments 0, 6 and 11, while group 0 has
            // four.
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 11, false, false);
            // 25 AddEnemy calls × 0.75 = 18.75.
            accel_start = 18.75f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Wave57 makes 26 AddEnemy calls built around six MEGABOMBER and four MEGABLOCKER entries,
        /// mirrored left to right. Eight MINE entries sit in the middle at fourth arguments 4 to 7
        /// in groups 2 and 3.
        /// </summary>
        public void Wave57()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.9f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, true, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, false);
            // MEGABOMBER entries with third argument 0 or 1 pass true as the fifth argument; those
            // with third argument 3 or 4 pass false.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 5, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 11, false, false);
            // Each MEGABLOCKER at fourth argument 0 or 10 leaves 1 or 11 empty in its own group
            // and in the next group, in line with the MEGA spacing used throughout.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 2, true, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 10, false, false);
            // At (4, 5), this MEGABOMBER keeps (4, 6), (5, 5) and (5, 6) free; group 5 holds only
            // DRONE entries at 0, 1, 10 and 11.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 0, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 11, false, false);
            // 26 AddEnemy calls × 0.75 = 19.5, matching Wave52 and Wave53, which have the same
            // call count.
            accel_start = 19.5f;
            // Kept last so the full set of 26 queued entries is included when spawn_count is read.
            num_spawns = spawn_count + 1;
        }
    }
}
