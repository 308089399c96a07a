/*
 * Defines the enemy layouts for waves 87 to 100 and the dispatcher that picks a wave method by
 * number, then settles acceleration and UFO rules. Each wave method resets spawn_count, sets row
 * movement speed and pattern, calls AddEnemy once per enemy, then sets accel_start and num_spawns.
 * SpawnNextWave zeroes adjust_accel before calling the wave method and subtracts it from
 * accel_start afterwards. It then overwrites ufo_can_spawn from the game's wave number and mode.
 * Waves 91 to 100 place no enemies.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;


namespace Crossfire
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Builds a 33-enemy layout mixing drones with supervisors, megabombers, megaburners and
        /// megaspinners. The third and fourth AddEnemy arguments stay within 0 to 5 and 0 to 11
        /// here, as they do in every wave of this file.
        /// </summary>
        public void Wave87()
        {
            // Zeroed first so that num_spawns at the end is computed from this wave's calls only,
            // not from the previous wave's leftover count.
            this.spawn_count = 0;
            // Row speed rises across these waves: 1.85 here and in Wave88, 1.9 in Wave89 and 2 in
            // Wave90. Waves 91 to 100 use 1.
            this.SetRowMovementSpeed(1.85f);
            // accel_max is 2 in every wave of this file.
            this.accel_max = 2f;
            // SpawnNextWave assigns ufo_can_spawn again after this method returns, so its rule at
            // the end of that method decides the final value.
            this.ufo_can_spawn = false;
            // Six flags, all false in every wave of this file.
            this.SetRowMovementPattern(false, false, false, false, false, false);
            // The second argument is 0.1 and the sixth is false in every AddEnemy call in this
            // file.
            this.AddEnemy(EnemyType.DRONE, 0.1f, 0, 1, false, false);
            // The fifth argument is true only for the two megabombers in this wave; in the other
            // waves it is true only for enemies whose third argument is 0 or 1.
            this.AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 4, true, false);
            this.AddEnemy(EnemyType.MEGABOMBER, 0.1f, 0, 6, true, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 0, 10, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 1, 0, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 1, 1, false, false);
            this.AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 3, false, false);
            this.AddEnemy(EnemyType.SUPERVISOR, 0.1f, 1, 8, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 1, 10, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 1, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 0, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 1, false, false);
            this.AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 2, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 3, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 5, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 2, 7, false, false);
            this.AddEnemy(EnemyType.SUPERVISOR, 0.1f, 2, 9, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 10, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 3, 0, false, false);
            this.AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 1, false, false);
            this.AddEnemy(EnemyType.MEGASPINNER, 0.1f, 3, 9, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 3, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 0, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 4, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 5, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 6, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 7, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 5, 5, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 5, 6, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            // Equals 0.75 per AddEnemy call above: 33 × 0.75 = 24.75. Waves 88 to 90 follow the
            // same ratio, so changing the enemy list without changing this value breaks that
            // match.
            this.accel_start = 24.75f;
            // Read after the AddEnemy calls, so any change those calls make to spawn_count is
            // included; with no calls it comes out as 1.
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Builds a 27-enemy layout led by spreads, with reflectors, megablockers, megaspinners and
        /// megadrones placed among them.
        /// </summary>
        public void Wave88()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1.85f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);
            this.AddEnemy(EnemyType.MEGADRONE, 0.1f, 0, 3, false, false);
            this.AddEnemy(EnemyType.MEGASPINNER, 0.1f, 0, 7, false, false);
            // These three reflectors take true as the fifth argument, while the three reflectors
            // with third argument 4 take false.
            this.AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 0, true, false);
            this.AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 1, true, false);
            this.AddEnemy(EnemyType.REFLECTOR, 0.1f, 1, 2, true, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 1, 5, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 1, 6, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 1, 9, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 1, 10, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 1, 11, false, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 2, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 2, 4, false, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 5, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 2, 7, false, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 2, 8, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 3, 4, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 3, 7, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 4, 0, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 4, 1, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 4, 2, false, false);
            this.AddEnemy(EnemyType.MEGASPINNER, 0.1f, 4, 3, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 4, 5, false, false);
            this.AddEnemy(EnemyType.SPREAD, 0.1f, 4, 6, false, false);
            this.AddEnemy(EnemyType.MEGADRONE, 0.1f, 4, 7, false, false);
            // The second reflector group, mirroring the first group's columns but with the fifth
            // argument false.
            this.AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 9, false, false);
            this.AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 10, false, false);
            this.AddEnemy(EnemyType.REFLECTOR, 0.1f, 4, 11, false, false);

            // 27 × 0.75 = 20.25, the same per-enemy ratio as Wave87.
            this.accel_start = 20.25f;
            // With 27 AddEnemy calls, num_spawns depends on what they leave in spawn_count, plus
            // one.
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Builds a 35-enemy layout, the largest in this file: drones around megareflectors,
        /// megashields, megaburners and burners.
        /// </summary>
        public void Wave89()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1.9f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 0, 0, false, false);
            this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 2, false, false);
            // Burners take true as the fifth argument only in this upper group; the five burners
            // with third argument 5 take false.
            this.AddEnemy(EnemyType.BURNER, 0.1f, 0, 4, true, false);
            this.AddEnemy(EnemyType.BURNER, 0.1f, 0, 7, true, false);
            this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 0, 8, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 0, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 1, 0, false, false);
            this.AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 4, false, false);
            this.AddEnemy(EnemyType.MEGASHIELD, 0.1f, 1, 6, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 1, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 0, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 1, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 2, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 3, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 8, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 9, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 10, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 2, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 3, 0, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 3, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 3, 5, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 3, 6, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 3, 7, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 3, 11, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 0, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 1, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 4, 5, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 10, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 4, 11, false, false);
            // Burners in this last group alternate with drones toward both ends of the range.
            this.AddEnemy(EnemyType.BURNER, 0.1f, 5, 0, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 5, 1, false, false);
            this.AddEnemy(EnemyType.BURNER, 0.1f, 5, 3, false, false);
            this.AddEnemy(EnemyType.BURNER, 0.1f, 5, 8, false, false);
            this.AddEnemy(EnemyType.DRONE, 0.1f, 5, 10, false, false);
            this.AddEnemy(EnemyType.BURNER, 0.1f, 5, 11, false, false);

            // 35 × 0.75 = 26.25, matching the ratio used by the other populated waves.
            this.accel_start = 26.25f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Builds a 14-enemy layout made only of mega types, at the fastest row speed in this file.
        /// </summary>
        public void Wave90()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(2f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 0, 3, false, false);
            // Three enemies in this wave take true as the fifth argument: this megaspinner and the
            // two megaburners that follow the next megablocker.
            this.AddEnemy(EnemyType.MEGASPINNER, 0.1f, 0, 5, true, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 0, 7, false, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 0, true, false);
            this.AddEnemy(EnemyType.MEGABURNER, 0.1f, 1, 10, true, false);
            this.AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 2, false, false);
            this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 2, 4, false, false);
            this.AddEnemy(EnemyType.MEGAREFLECTOR, 0.1f, 2, 6, false, false);
            this.AddEnemy(EnemyType.MEGASHIELD, 0.1f, 2, 8, false, false);
            this.AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 0, false, false);
            this.AddEnemy(EnemyType.MEGADRONE, 0.1f, 3, 10, false, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 4, 2, false, false);
            this.AddEnemy(EnemyType.MEGABOMBER, 0.1f, 4, 5, false, false);
            this.AddEnemy(EnemyType.MEGABLOCKER, 0.1f, 4, 8, false, false);

            // 14 × 0.75 = 10.5, matching the same per-enemy ratio.
            this.accel_start = 10.5f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Sets the shared fields to defaults and adds no enemies: row speed 1, accel_max 2,
        /// accel_start 0 and the UFO flag false.
        /// </summary>
        public void Wave91()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            // 0 × 0.75 = 0, consistent with the ratio the populated waves use.
            this.accel_start = 0f;
            // With spawn_count just reset to 0 and no AddEnemy calls, num_spawns comes out as 1.
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave92()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            // Again 0 + 1 = 1, since spawn_count was just zeroed.
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave93()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave94()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave95()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave96()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave97()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave98()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added.
        /// </summary>
        public void Wave99()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Same settings as Wave91, with no enemies added, ending num_spawns at 1.
        /// </summary>
        public void Wave100()
        {
            this.spawn_count = 0;
            this.SetRowMovementSpeed(1f);
            this.accel_max = 2f;
            this.ufo_can_spawn = false;
            this.SetRowMovementPattern(false, false, false, false, false, false);


            this.accel_start = 0f;
            this.num_spawns = this.spawn_count + 1;
        }

        /// <summary>
        /// Sets up a wave by its number. It picks the wave method from one of two ranges depending
        /// on game.score_attack, applies the acceleration adjustment, then decides whether a UFO
        /// may appear.
        /// </summary>
        public void SpawnNextWave(int wave)
        {
            // Zeroed before the wave method runs, so only changes made during this call are
            // subtracted from accel_start afterwards.
            this.adjust_accel = 0f;
            // When score_attack is false only waves 1 to 60 are dispatched; otherwise only waves
            // 61 to 90 are.
            if (!game.score_attack)
            {
                // A number outside the active range, such as 70 with score_attack false, matches
                // no case, so no wave method runs and the spawn fields keep their previous values.
                switch (wave)
                {
                    case 1:
                        this.Wave01();
                        break;
                    case 2:
                        this.Wave02();
                        break;
                    case 3:
                        this.Wave03();
                        break;
                    case 4:
                        this.Wave04();
                        break;
                    case 5:
                        this.Wave05();
                        break;
                    case 6:
                        this.Wave06();
                        break;
                    case 7:
                        this.Wave07();
                        break;
                    case 8:
                        this.Wave08();
                        break;
                    case 9:
                        this.Wave09();
                        break;
                    case 10:
                        this.Wave10();
                        break;
                    case 11:
                        this.Wave11();
                        break;
                    case 12:
                        this.Wave12();
                        break;
                    case 13:
                        this.Wave13();
                        break;
                    case 14:
                        this.Wave14();
                        break;
                    case 15:
                        this.Wave15();
                        break;
                    case 16:
                        this.Wave16();
                        break;
                    case 17:
                        this.Wave17();
                        break;
                    case 18:
                        this.Wave18();
                        break;
                    case 19:
                        this.Wave19();
                        break;
                    case 20:
                        this.Wave20();
                        break;
                    case 21:
                        this.Wave21();
                        break;
                    case 22:
                        this.Wave22();
                        break;
                    case 23:
                        this.Wave23();
                        break;
                    case 24:
                        this.Wave24();
                        break;
                    case 25:
                        this.Wave25();
                        break;
                    case 26:
                        this.Wave26();
                        break;
                    case 27:
                        this.Wave27();
                        break;
                    case 28:
                        this.Wave28();
                        break;
                    case 29:
                        this.Wave29();
                        break;
                    case 30:
                        this.Wave30();
                        break;
                    case 31:
                        this.Wave31();
                        break;
                    case 32:
                        this.Wave32();
                        break;
                    case 33:
                        this.Wave33();
                        break;
                    case 34:
                        this.Wave34();
                        break;
                    case 35:
                        this.Wave35();
                        break;
                    case 36:
                        this.Wave36();
                        break;
                    case 37:
                        this.Wave37();
                        break;
                    case 38:
                        this.Wave38();
                        break;
                    case 39:
                        this.Wave39();
                        break;
                    case 40:
                        this.Wave40();
                        break;
                    case 41:
                        this.Wave41();
                        break;
                    case 42:
                        this.Wave42();
                        break;
                    case 43:
                        this.Wave43();
                        break;
                    case 44:
                        this.Wave44();
                        break;
                    case 45:
                        this.Wave45();
                        break;
                    case 46:
                        this.Wave46();
                        break;
                    case 47:
                        this.Wave47();
                        break;
                    case 48:
                        this.Wave48();
                        break;
                    case 49:
                        this.Wave49();
                        break;
                    case 50:
                        this.Wave50();
                        break;
                    case 51:
                        this.Wave51();
                        break;
                    case 52:
                        this.Wave52();
                        break;
                    case 53:
                        this.Wave53();
                        break;
                    case 54:
                        this.Wave54();
                        break;
                    case 55:
                        this.Wave55();
                        break;
                    case 56:
                        this.Wave56();
                        break;
                    case 57:
                        this.Wave57();
                        break;
                    case 58:
                        this.Wave58();
                        break;
                    case 59:
                        this.Wave59();
                        break;
                    case 60:
                        this.Wave60();
                        break;
                }
            }
            else
            {
                // Waves 87 to 90 from this file are reached only through this branch.
                switch (wave)
                {
                    case 61:
                        this.Wave61();
                        break;
                    case 62:
                        this.Wave62();
                        break;
                    case 63:
                        this.Wave63();
                        break;
                    case 64:
                        this.Wave64();
                        break;
                    case 65:
                        this.Wave65();
                        break;
                    case 66:
                        this.Wave66();
                        break;
                    case 67:
                        this.Wave67();
                        break;
                    case 68:
                        this.Wave68();
                        break;
                    case 69:
                        this.Wave69();
                        break;
                    case 70:
                        this.Wave70();
                        break;
                    case 71:
                        this.Wave71();
                        break;
                    case 72:
                        this.Wave72();
                        break;
                    case 73:
                        this.Wave73();
                        break;
                    case 74:
                        this.Wave74();
                        break;
                    case 75:
                        this.Wave75();
                        break;
                    case 76:
                        this.Wave76();
                        break;
                    case 77:
                        this.Wave77();
                        break;
                    case 78:
                        this.Wave78();
                        break;
                    case 79:
                        this.Wave79();
                        break;
                    case 80:
                        this.Wave80();
                        break;
                    case 81:
                        this.Wave81();
                        break;
                    case 82:
                        this.Wave82();
                        break;
                    case 83:
                        this.Wave83();
                        break;
                    case 84:
                        this.Wave84();
                        break;
                    case 85:
                        this.Wave85();
                        break;
                    case 86:
                        this.Wave86();
                        break;
                    case 87:
                        this.Wave87();
                        break;
                    case 88:
                        this.Wave88();
                        break;
                    case 89:
                        this.Wave89();
                        break;
                    case 90:
                        this.Wave90();
                        break;
                }
            }

            // Applied after the wave method has set accel_start. With adjust_accel still 0,
            // Wave87's 24.75 stays 24.75.
            this.accel_start -= this.adjust_accel;
            // Uses game.wave_num rather than the wave argument. Example: wave_num 15 outside score
            // attack allows a UFO; wave_num 20 (a multiple of 10) and wave_num 2 do not.
            if (game.wave_num > 2 && game.wave_num % 10 != 0 && !game.ScoreAttack())
            {
                // This branch overrides whatever the wave method put in ufo_can_spawn.
                this.ufo_can_spawn = true;
            }
            else
            {
                this.ufo_can_spawn = false;
            }

            // Reset on every call, whichever branch ran above.
            this.ufo_spawn_wave = false;
        }
    }
}
