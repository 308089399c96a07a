/*
 * Ten public methods, Wave58 through Wave67, each load SpawnManager's shared state with one fixed
 * enemy layout and take no input and return nothing. Every method runs the same steps in the same
 * order: zero spawn_count, set the row movement speed and accel_max, set ufo_can_spawn to false,
 * pass six flags to SetRowMovementPattern, queue the enemies with AddEnemy, then set accel_start
 * and derive num_spawns from spawn_count. Each wave exists only as the state these steps leave
 * behind, so running one wave method overwrites every field the previous one assigned directly.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace Crossfire
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Queues 38 entries over rows 0 to 5. Rows 0 and 5 each hold eight REFLECTOR entries at
        /// columns 1–4 and 7–10. Rows 1 to 4 put WARPER entries at columns 1, 4, 7 and 10, and rows
        /// 1 and 3 add mega entries at 2, 5 and 8. Only the row 0 reflectors and the row 3
        /// MEGASPINNER pass true as the first flag, and no entry sets the second flag.
        /// </summary>
        public void Wave58()
        {
            // num_spawns is read back from this field at the end, so it must be zeroed first;
            // otherwise whatever value the previously built wave left here would feed into
            // num_spawns.
            spawn_count = 0;
            // Across Wave58 to Wave67 this argument runs 1.95, 1.95 and 2.0, then drops to 1.5 at
            // Wave61 and rises by 0.05 every two waves, reaching 1.65 at Wave67.
            SetRowMovementSpeed(1.95f);
            // accel_max is 1.85 in Wave58 to Wave60 and 1.8 in every later wave here.
            accel_max = 1.85f;
            // All ten waves here set this to false.
            ufo_can_spawn = false;
            // Only the fourth of the six flags is true, the same pattern Wave66 and Wave67 use;
            // the other seven waves pass all six as false.
            SetRowMovementPattern(false, false, false, true, false, false);
            // Every AddEnemy call here takes the arguments in the same order: an EnemyType, a
            // float that is 0.1f in every call, a first integer that stays within 0–5, a second
            // integer within 0–11, and two flags.
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 1, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 2, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 3, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 4, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 7, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 8, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 9, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 10, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
            // In all ten waves, a mega type always leaves the next column of its own row empty.
            // Here MEGADRONE at 2 leaves 3 free and MEGASPINNER at 5 leaves 6 free. Mirrored mega
            // pairs sit at columns c and 10 − c, while ordinary pairs use c and 11 − c. Putting
            // another entry in that next column would break a rule every layout in this file
            // keeps.
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 1, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 4, false, false);
            // This MEGASPINNER shares column 5 with the row 1 MEGASPINNER but passes true as the
            // first flag, which the row 1 entry does not.
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 5, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 10, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 8, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 10, false, false);
            // accel_start is assigned after the enemies are queued in every wave. From Wave58 to
            // Wave67 it takes 28.5, 24, 12, 18, 15, 21, 30, 16.5, 21 and 27.
            accel_start = 28.5f;
            // This must stay after the last AddEnemy call because it reads spawn_count as those
            // calls left it and adds one. If nothing changed the field after the reset at the top,
            // the result is 0 + 1 = 1.
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 32 entries, and every flag in this wave is false, the only wave here with no
        /// flagged entry. Rows 0 and 5 are identical, each with SPREAD at columns 0, 1, 2, 5, 6, 9,
        /// 10 and 11. Rows 1 and 4 share SPREAD at 0, 1, 10 and 11, and row 1 adds MEGABLOCKER at 4
        /// and 6. Row 2 holds four megas at 0, 2, 8 and 10, and row 3 repeats the MEGABLOCKER pair.
        /// </summary>
        public void Wave59()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.95f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            // The SPREAD column set here skips 3, 4, 7 and 8, which leaves a gap of two columns
            // each side of the central pair at 5 and 6.
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 2, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11, false, false);
            // With MEGAREFLECTOR at 0 and 10 and MEGASHIELD at 2 and 8, each mega's right-hand
            // column (1, 3, 9 and 11) stays empty, so this row has no other entries.
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 9, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 10, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 11, false, false);
            accel_start = 24f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 16 entries, all of them mega types, placed only in rows 0, 2 and 4 and mirrored
        /// at c and 10 − c in each row. Only the row 0 MEGADRONE pair and MEGAREFLECTOR pass true
        /// as the first flag, and no entry sets the second flag. This wave has the highest row
        /// speed (2.0) and the lowest accel_start (12) of the ten.
        /// </summary>
        public void Wave60()
        {
            spawn_count = 0;
            SetRowMovementSpeed(2.0f);
            accel_max = 1.85f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 0, 2, true, false);
            // Column 5 is its own partner under the c to 10 − c mirroring, so one mega here keeps
            // row 0 symmetric.
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 5, true, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 0, 8, true, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 2, false, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 10, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 0, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 10, false, false);
            accel_start = 12f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 24 entries; rows 0 and 5 are left empty. Rows 1 and 4 hold the same types,
        /// REFLECTOR at 1, 4, 7 and 10 and DRONE at 2, 3, 8 and 9, but only the row 4 reflectors
        /// pass true as the first flag. Rows 2 and 3 each have DRONE at 3 and 8.
        /// </summary>
        public void Wave61()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.5f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 10, false, false);
            // The four MEGASPINNER entries in row 2 use each pair of flag values exactly once.
            // Reading left to right they are (false, true), (false, false), (true, false) and
            // (true, true).
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 6, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 2, 10, true, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 1, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 4, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 7, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 10, true, false);
            accel_start = 18f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 20 entries with row 3 left empty. Rows 0 and 5 both hold four BURNER entries, but
        /// row 0 uses columns 1, 4, 7 and 10 with the first flag true, while row 5 uses 2, 3, 8 and
        /// 9 with it false. The SUPERVISOR rows 1 and 4 swap those two column sets.
        /// </summary>
        public void Wave62()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.5f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 1, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 4, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 7, true, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 0, 10, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 0, false, false);
            // As in Wave61, the four row 2 megas cover all four flag pairs. Here the order is
            // (false, false), (false, true), (true, true) and (true, false).
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 4, false, true);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 6, true, true);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 10, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 2, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 3, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 8, false, false);
            AddEnemy(EnemyType.BURNER, 0.1f, 5, 9, false, false);
            accel_start = 15f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 28 entries, all with false as the first flag except the MEGABOMBER pair in row 1.
        /// Rows 0 and 5 each hold a SPREAD pair at the central columns 5 and 6 with the second flag
        /// set.
        /// </summary>
        public void Wave63()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.55f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 0, 6, false, true);

            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 1, 3, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 10, true, false);

            // Rows 2 and 3 are mirror images: SPREAD at 0–3 here matches SPREAD at 8–11 in row 3,
            // with column c matching 11 − c. The second flag follows the mirroring, set at 1 and 2
            // here and at 10 and 9 there. The MINE entries at 4 and 7 and the SPREAD pair at 5 and
            // 6 sit in both rows.
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 0, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 1, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 2, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 3, false, false);

            AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);

            // This MEGABOMBER pair, at 0 and 2, mirrors the row 1 pair at 10 and 8 under the c to
            // 10 − c rule, and it passes false as the first flag where row 1 passes true.
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 0, false, false);
            AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 8, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 9, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 10, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 3, 11, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 8, false, false);
            AddEnemy(EnemyType.SPREAD, 0.1f, 4, 11, false, false);

            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 5, false, true);
            AddEnemy(EnemyType.SPREAD, 0.1f, 5, 6, false, true);
            accel_start = 21f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 40 entries, the most of these waves, with the highest accel_start (30). Rows 0
        /// and 5 are identical, as are rows 1 and 4. The second flag is true on exactly the DRONE
        /// entries in columns 0, 1, 10 and 11. The first flag is true only on the MEGADRONE entries
        /// at 6 and 9 in row 2.
        /// </summary>
        public void Wave64()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.55f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 11, false, true);

            AddEnemy(EnemyType.DRONE, 0.1f, 1, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 1, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 10, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 11, false, true);

            // The mega columns 1, 4, 6 and 9 pair as c and 10 − c. The empty columns 2, 5, 7 and
            // 10 are the ones directly right of each mega.
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 6, true, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, false);
            AddEnemy(EnemyType.MEGADRONE, 0.1f, 2, 9, true, false);

            AddEnemy(EnemyType.WARPER, 0.1f, 3, 3, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 3, 8, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 4, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 1, false, true);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 6, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 10, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 11, false, true);

            AddEnemy(EnemyType.DRONE, 0.1f, 5, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 5, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 6, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 11, false, true);
            accel_start = 30f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 22 entries, with row 3 and row 5 left empty. Rows 1 and 4 each hold two groups of
        /// four BLASTER entries at columns 0–3 and 8–11. Row 4 also has a MEGABURNER at column 5,
        /// which repeats the single row 0 entry.
        /// </summary>
        public void Wave65()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, false, false, false);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 0, 5, true, false);
            // Within each BLASTER group, the second flag is set on the two end columns (0, 3, 8
            // and 11). The first flag is set only on the right group's inner columns 9 and 10, in
            // both rows.
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 0, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 3, false, true);

            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 8, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 1, 11, false, true);

            // MEGABLOCKER at 1, 4, 6 and 9 pairs as c and 10 − c, leaving columns 2, 5, 7 and 10
            // empty.
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 1, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 4, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 9, false, false);

            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 0, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 2, false, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 3, false, true);
            AddEnemy(EnemyType.MEGABURNER, 0.1f, 4, 5, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 8, false, true);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 9, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 10, true, false);
            AddEnemy(EnemyType.BLASTER, 0.1f, 4, 11, false, true);
            accel_start = 16.5f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 28 entries with row 2 left empty. Rows 0 and 5 hold the same types in the same
        /// columns, REFLECTOR at 0, 1, 5, 6, 10 and 11 and SUPERVISOR at 4 and 7. In both rows the
        /// second flag is true on columns 4 to 7, but only row 5's reflectors pass true as the
        /// first flag.
        /// </summary>
        public void Wave66()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.6f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, true, false, false);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 0, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 4, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 5, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 6, false, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 7, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 10, false, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 11, false, false);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 1, false, false);
            // In both row 1 and row 3, the MEGAREFLECTOR at 8 passes true as the first flag and
            // its partner at 2 passes false. The same right-hand split appears with the
            // MEGASPINNER pairs in Wave67.
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 10, false, false);

            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 3, 8, true, false);

            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 4, 10, false, false);

            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 0, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 1, true, false);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 4, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 5, true, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 6, true, true);
            AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 7, false, true);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 10, true, false);
            AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 11, true, false);
            accel_start = 21f;
            num_spawns = spawn_count + 1;
        }

        /// <summary>
        /// Queues 36 entries. Rows 1 and 4 carry DRONE lines, rows 0 and 5 hold four DRONE entries
        /// each at 1, 4, 7 and 10, and rows 2 and 3 hold MINE entries at 0, 5, 6 and 11. Rows 1 and
        /// 3 also hold a MEGASPINNER pair at 2 and 8.
        /// </summary>
        public void Wave67()
        {
            spawn_count = 0;
            SetRowMovementSpeed(1.65f);
            accel_max = 1.8f;
            ufo_can_spawn = false;
            SetRowMovementPattern(false, false, false, true, false, false);

            AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, false);

            // The second flag is set on the DRONE entries at columns 0, 5, 6 and 11 in rows 1 and
            // 4. For the MINE entries in rows 2 and 3, it is set only at the outer columns 0 and
            // 11.
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 1, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 1, 2, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 6, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 7, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 1, 8, true, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 1, 11, false, true);

            AddEnemy(EnemyType.MINE, 0.1f, 2, 0, false, true);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 5, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 6, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 2, 11, false, true);

            AddEnemy(EnemyType.MINE, 0.1f, 3, 0, false, true);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 2, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 5, false, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 6, false, false);
            AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 8, true, false);
            AddEnemy(EnemyType.MINE, 0.1f, 3, 11, false, true);

            AddEnemy(EnemyType.DRONE, 0.1f, 4, 0, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 6, false, true);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 10, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 4, 11, false, true);

            AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 4, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 7, false, false);
            AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            accel_start = 27f;
            num_spawns = spawn_count + 1;
        }
    }
}
