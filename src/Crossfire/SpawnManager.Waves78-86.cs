/*
 * Configures one enemy wave per method on the shared SpawnManager state, by overwriting the same
 * fields and issuing a fixed list of AddEnemy placements. Every method runs the same steps in the
 * same order. It zeroes spawn_count, sets the row speed, accel_max and ufo_can_spawn, and passes
 * six movement-pattern flags. It then places enemies at a row from 0 to 5 and a column from 0 to
 * 11, and sets accel_start and finally num_spawns. Calling two waves in a row leaves only the
 * later wave's field values, while these methods never clear whatever AddEnemy accumulates. In
 * every wave here accel_start equals 0.75 times the number of AddEnemy calls. Every MEGA-type
 * enemy also sits at column 10 or lower and leaves the next column in its row empty.
 */
namespace Crossfire
{
  public partial class SpawnManager
  {
    /// <summary>
    /// Places 44 enemies: reflector rows 0 and 5 at columns 0–1, 4–7 and 10–11, with drone and MEGA
    /// rows between them. Row 0 passes true as the fourth flag and row 5 passes false, so the two
    /// reflector rows share a layout but not that flag.
    /// </summary>
    public void Wave78()
    {
      // Zeroing first means num_spawns at the end is counted from this wave alone, not from
      // whatever the previous wave left in spawn_count.
      spawn_count = 0;
      SetRowMovementSpeed(1.75f);
      accel_max = 1.9f;
      // Every wave in this set disables ufo_can_spawn, so no wave here inherits a true value from
      // an earlier call.
      ufo_can_spawn = false;
      // Waves 78 to 80 pass this exact flag set, with the first and fourth flags true. Waves 81 to
      // 85 clear the first flag, and Wave86 clears all six.
      SetRowMovementPattern(true, false, false, true, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 0, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 1, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 4, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 5, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 6, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 7, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 10, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 11, true, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 0, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 1, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, false);
      // Column 5 is skipped after this MEGASPINNER, and row 1 resumes at column 6. Likewise the
      // MEGADRONE at column 10 leaves column 11 unused.
      AddEnemy(EnemyType.MEGASPINNER, 0.1f, 1, 4, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 6, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 7, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 9, false, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 10, false, false);
      // Every drone in rows 2 and 3 passes true as the last flag, while the row-3 MEGA types
      // between them pass false.
      AddEnemy(EnemyType.DRONE, 0.1f, 2, 0, false, true);
      AddEnemy(EnemyType.DRONE, 0.1f, 2, 3, false, true);
      AddEnemy(EnemyType.DRONE, 0.1f, 2, 6, false, true);
      AddEnemy(EnemyType.DRONE, 0.1f, 2, 9, false, true);
      // Row 3 spaces its drones three columns apart (2, 5, 8, 11) around the MEGADRONE at 0 and
      // the MEGASPINNER at 6, and keeps columns 1 and 7 empty.
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 0, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 3, 2, false, true);
      AddEnemy(EnemyType.DRONE, 0.1f, 3, 5, false, true);
      AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 6, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 3, 8, false, true);
      AddEnemy(EnemyType.DRONE, 0.1f, 3, 11, false, true);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 2, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 4, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 9, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 10, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 11, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 0, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 1, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 4, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 5, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 6, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 7, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 10, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 11, false, false);
      // Set only after the placements: 44 calls × 0.75 = 33. Adding or dropping an AddEnemy here
      // breaks that ratio unless this value moves with it.
      accel_start = 33f;
      // Derived from spawn_count after the AddEnemy calls, plus one; if nothing changed
      // spawn_count since it was zeroed, this gives 1.
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// Places 34 BURNER, BLASTER and MEGA enemies and leaves row 2 completely empty. Row 0 also
    /// skips columns 6 and 11.
    /// </summary>
    public void Wave79()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.8f);
      accel_max = 1.9f;
      ufo_can_spawn = false;
      SetRowMovementPattern(true, false, false, true, false, false);
      // Unlike Wave78, the flags vary per enemy rather than per row. The fourth flag is true on
      // most of row 0 (but not the BLASTERs at columns 2–3), on the row-1 BLASTERs at 7 and 10,
      // and on the BLASTERs at columns 8–9 in rows 4 and 5.
      AddEnemy(EnemyType.BURNER, 0.1f, 0, 0, true, false);
      // The last flag is set on single enemies: row 0 at columns 1, 4, 8 and 9, and row 5 at 2, 3,
      // 7 and 10.
      AddEnemy(EnemyType.BURNER, 0.1f, 0, 1, true, true);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 2, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 3, false, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 0, 4, true, true);
      AddEnemy(EnemyType.BURNER, 0.1f, 0, 5, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 7, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 8, true, true);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 9, true, true);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 10, true, false);
      // Row 1 places MEGA types at 0, 4 and 8, with columns 1, 5–6 and 9 free. The BLASTERs at 2–3
      // and 7, 10 fill in around them.
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 0, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 1, 3, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 4, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 1, 7, true, false);
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 8, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 1, 10, true, false);
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 2, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 6, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 10, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 4, 1, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 4, 4, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 4, 8, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 4, 9, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 1, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 2, false, true);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 3, false, true);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 4, false, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 5, 6, false, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 5, 7, false, true);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 8, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 9, true, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 5, 10, false, true);
      AddEnemy(EnemyType.BURNER, 0.1f, 5, 11, false, false);
      // 34 placements × 0.75 = 25.5.
      accel_start = 25.5f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// Places 36 enemies with the same speed as Wave79 and the same movement flags as Waves 78–79.
    /// Outer WARPER groups in rows 0 and 5 frame MEGA pairs and drone pairs in rows 1, 3 and 4.
    /// </summary>
    public void Wave80()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.8f);
      accel_max = 1.9f;
      ufo_can_spawn = false;
      SetRowMovementPattern(true, false, false, true, false, false);
      // Row 0 has three WARPERs at each edge (0–2 and 9–11). The two MEGAREFLECTORs at 4 and 6
      // leave 5 and 7 free.
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 0, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 2, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 4, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 6, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 11, false, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 0, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 3, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 8, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 1, 9, false, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 2, false, false);
      // In rows 2 and 3 only the inner WARPERs, at columns 3 and 8, pass true as the last flag;
      // the outer ones at 2 and 9 pass false.
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, true);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, true);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 3, 2, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 3, 3, false, true);
      // The MEGABURNERs at 4 and 6 leave columns 5 and 7 empty, so the inner WARPERs resume at
      // column 8.
      AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 4, false, false);
      AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 6, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 3, 8, false, true);
      AddEnemy(EnemyType.WARPER, 0.1f, 3, 9, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 0, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 2, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 3, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 8, false, false);
      AddEnemy(EnemyType.DRONE, 0.1f, 4, 9, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 3, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 4, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 5, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 6, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 7, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 8, false, false);
      // 36 placements × 0.75 = 27.
      accel_start = 27f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// The first wave here with accel_max 2 and the first movement flag false. It places 33
    /// enemies, and every call passes false for both trailing flags.
    /// </summary>
    public void Wave81()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.7f);
      accel_max = 2f;
      ufo_can_spawn = false;
      SetRowMovementPattern(false, false, false, true, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 3, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 8, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 3, false, false);
      // The MEGASHIELDs at columns 4 and 6 each take the next column as empty space, so the
      // right-hand WARPERs start at 8.
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 4, false, false);
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 6, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 8, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 2, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 3, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 8, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 2, 10, false, false);
      // Row 3 alternates MINEs at 1, 4, 7 and 10 with MEGA types at 2, 5 and 8. Each MEGA type is
      // followed by an empty column (3, 6, 9) before the next MINE.
      AddEnemy(EnemyType.MINE, 0.1f, 3, 1, false, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 2, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 5, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 8, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 10, false, false);
      // Rows 4 and 5 repeat the same four columns (1, 4, 7, 10), three apart.
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 4, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 7, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 4, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 7, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 10, false, false);
      // 33 placements × 0.75 = 24.75.
      accel_start = 24.75f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// Places 37 enemies: reflector rows 0 and 5 across columns 2–9, with SPREAD and MEGA types
    /// filling rows 1 to 4. As in Wave78, only row 0's reflectors pass true as the fourth flag.
    /// </summary>
    public void Wave82()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.7f);
      accel_max = 2f;
      ufo_can_spawn = false;
      SetRowMovementPattern(false, false, false, true, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 2, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 3, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 4, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 5, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 6, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 7, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 8, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 0, 9, true, false);
      // In row 1 the MEGA types at 3, 5 and 7 each leave the following column empty. SPREAD
      // therefore resumes at 9 and 11 on the right, mirroring 0 and 2 on the left.
      AddEnemy(EnemyType.SPREAD, 0.1f, 1, 0, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 3, false, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 5, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 7, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 1, 9, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 0, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 1, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 2, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 9, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 10, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 11, false, false);
      // Row 3 puts MEGABURNERs at the edge columns 0 and 10 and MEGABLOCKERs at 4 and 6. Each has
      // its next column free, and SPREAD sits at 2 and 9.
      AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 0, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 3, 2, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 4, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 6, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 3, 9, false, false);
      AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 10, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 4, 2, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 4, 9, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 2, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 3, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 4, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 5, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 6, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 7, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 8, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 5, 9, false, false);
      // 37 placements × 0.75 = 27.75.
      accel_start = 27.75f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// The smallest wave in this set, with 23 placements, so it also gets the smallest accel_start.
    /// SUPERVISORs appear in every row except row 1 and row 4.
    /// </summary>
    public void Wave83()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.75f);
      accel_max = 2f;
      ufo_can_spawn = false;
      SetRowMovementPattern(false, false, false, true, false, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 1, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 2, false, false);
      // The fourth flag is true only on the BLASTERs at columns 4 and 7 in rows 0–1 and on the
      // row-1 MEGABOMBERs. Rows 2 to 5 pass false throughout.
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 4, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 0, 7, true, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 8, false, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 0, 10, false, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 0, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 1, 4, true, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 1, 7, true, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 1, 10, true, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 2, false, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9, false, false);
      // The MEGASPINNER at 5 between SUPERVISORs at 4 and 7 keeps column 6 empty.
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 4, false, false);
      AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 5, false, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 3, 7, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 4, 2, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 3, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 7, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 4, 9, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 2, false, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 5, false, false);
      AddEnemy(EnemyType.SUPERVISOR, 0.1f, 5, 6, false, false);
      AddEnemy(EnemyType.BLASTER, 0.1f, 5, 9, false, false);
      // 23 placements × 0.75 = 17.25.
      accel_start = 17.25f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// Places 35 enemies: 18 MINEs, 10 SPREADs and 7 MEGA types. All trailing flags are false
    /// except the fourth flag of the MEGABURNER at row 1, column 10.
    /// </summary>
    public void Wave84()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.75f);
      accel_max = 2f;
      ufo_can_spawn = false;
      SetRowMovementPattern(false, false, false, true, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 0, 3, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 0, 4, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 0, 5, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 0, 6, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 0, 7, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 0, 8, false, false);
      AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 0, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 1, 4, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 1, 5, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 1, 7, false, false);
      // Its counterpart at row 1, column 0 passes false, so the two edge MEGABURNERs differ only
      // in this flag.
      AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 10, true, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 3, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 2, 8, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 0, false, false);
      // Row 3 packs four MEGA types at 1, 3, 7 and 9, each followed by an empty column. MINEs take
      // the remaining slots at 0, 5, 6 and 11.
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 1, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 3, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 5, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 6, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 3, 7, false, false);
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 9, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 11, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 4, 0, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 4, 5, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 4, 6, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 4, 11, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 5, 0, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 5, 1, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 5, 4, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 5, 5, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 5, 6, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 5, 7, false, false);
      AddEnemy(EnemyType.SPREAD, 0.1f, 5, 10, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 5, 11, false, false);
      // 35 placements × 0.75 = 26.25.
      accel_start = 26.25f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// Places 27 enemies in rows 0 to 4 only; row 5 is left empty. The fourth flag is true on the
    /// row-0 MEGABOMBERs, the row-1 BURNERs and the outer REFLECTOR pairs of row 3.
    /// </summary>
    public void Wave85()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.8f);
      accel_max = 2f;
      ufo_can_spawn = false;
      SetRowMovementPattern(false, false, false, true, false, false);
      // MEGABOMBERs at 4 and 6 leave columns 5 and 7 free.
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 4, true, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 6, true, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 1, 0, true, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 1, 1, true, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.MEGADRONE, 0.1f, 1, 8, false, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 1, 10, true, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 1, 11, true, false);
      // Row 2 repeats Wave78's reflector columns (0–1, 4–7, 10–11) with both trailing flags false.
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 0, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 1, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 4, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 5, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 6, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 7, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 10, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 2, 11, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 0, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 1, true, false);
      // MEGABOMBER at 2, MEGASPINNER at 5 and MEGABOMBER at 8 are three columns apart. Each leaves
      // its next column empty, with REFLECTOR pairs at the edges.
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 2, false, false);
      AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 5, false, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 3, 8, false, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 10, true, false);
      AddEnemy(EnemyType.REFLECTOR, 0.1f, 3, 11, true, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 0, false, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 4, 4, false, false);
      AddEnemy(EnemyType.BURNER, 0.1f, 4, 7, false, false);
      AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 10, false, false);
      // 27 placements × 0.75 = 20.25.
      accel_start = 20.25f;
      num_spawns = spawn_count + 1;
    }

    /// <summary>
    /// Places 30 enemies: WARPER pairs at columns 1–2 and 9–10 in rows 0, 1, 4 and 5, with MEGA
    /// types and MINEs in the middle rows.
    /// </summary>
    public void Wave86()
    {
      spawn_count = 0;
      SetRowMovementSpeed(1.8f);
      accel_max = 2f;
      ufo_can_spawn = false;
      // This is the only wave in the set that passes false for all six movement-pattern flags.
      SetRowMovementPattern(false, false, false, false, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 2, false, false);
      // The row-0 MEGAREFLECTORs pass true as the fourth flag. The row-4 MEGAREFLECTORs at the
      // same columns 3 and 7 pass false.
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 3, true, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 7, true, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 0, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 2, false, false);
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 5, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 1, 10, false, false);
      // Row 2 places MEGA types at 0, 2, 8 and 10 and MINEs at 4 and 7. Columns 1, 3, 9 and 11
      // stay empty after the MEGA types.
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 0, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 2, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 2, 4, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 2, 7, false, false);
      AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 8, false, false);
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 10, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 4, false, false);
      // The MEGASHIELD at 5 between MINEs at 4 and 7 keeps column 6 empty.
      AddEnemy(EnemyType.MEGASHIELD, 0.1f, 3, 5, false, false);
      AddEnemy(EnemyType.MINE, 0.1f, 3, 7, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 2, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 3, false, false);
      AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 4, 7, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 4, 10, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 1, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 2, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 9, false, false);
      AddEnemy(EnemyType.WARPER, 0.1f, 5, 10, false, false);
      // 30 placements × 0.75 = 22.5.
      accel_start = 22.5f;
      // As in every wave here, num_spawns is written last, from spawn_count after all the
      // placements.
      num_spawns = spawn_count + 1;
    }
  }
}
