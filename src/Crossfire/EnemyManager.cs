/*
 * Manages a fixed pool of enemies that is allocated once up front, so dead slots are reused
 * instead of new objects being created during play. Creation fills the slot held in next_enemy and
 * then rescans for the first dead slot. The destroy methods either clear alive flags directly or
 * call Destroy on each live enemy. Each frame, Update clears every super flag, lets each live
 * supervisor or megashield mark nearby enemies as super, and then updates and collides every live
 * enemy, so enemies see this frame's flags. During the red wave it also drives a pulsing color
 * that it shares with projectiles and stars.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Crossfire
{
    public class EnemyManager
    {
        /// <summary>
        /// 0x4b is 75 slots; CreateEnemy stops accepting new enemies at 74 counted live enemies.
        /// </summary>
        public static int MAX_ENEMIES = 0x4b;
        public int num_enemies;
        public int next_enemy;
        public int exp_count;
        public Enemy[] enemy;
        public int[] sorter;
        public CrossfireGame game;
        public float final_pulse;
        public float final_pulse_out;

        /// <summary>
        /// Every slot gets an Enemy object here, so the other methods index enemy[i] without null
        /// checks.
        /// </summary>
        public EnemyManager(CrossfireGame g)
        {
            this.game = g;
            this.sorter = new int[MAX_ENEMIES];
            this.enemy = new Enemy[MAX_ENEMIES];
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                this.enemy[i] = new Enemy(this.game);
            }
        }

        /// <summary>
        /// Packs the indices of live enemies, in slot order, into the front of sorter; entries past
        /// the live count keep stale values from earlier calls, and the count itself is not stored.
        /// </summary>
        public void SortEnemies()
        {
            int live_count = 0;
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if (this.enemy[i].alive)
                {
                    this.sorter[live_count] = i;
                    live_count++;
                }
            }
        }

        /// <summary>
        /// Clears alive flags without calling Destroy, so no explosion runs, and resets the
        /// counters so the next creation uses slot 0.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                this.enemy[i].alive = false;
            }
            this.num_enemies = 0;
            this.next_enemy = 0;
        }

        /// <summary>
        /// Unlike DestroyAll, this runs each live enemy's Destroy(true) before resetting the
        /// counters.
        /// </summary>
        public void DestroyAllExplode()
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if (this.enemy[i].alive)
                {
                    this.enemy[i].Destroy(true);
                }
            }
            this.num_enemies = 0;
            this.next_enemy = 0;
        }

        /// <summary>
        /// The bounds are exclusive, so an enemy exactly at x1 or x2 survives; the counters are not
        /// touched here.
        /// </summary>
        public void DestroyRange(float x1, float x2)
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if ((this.enemy[i].alive && (this.enemy[i].position.X > x1)) && (this.enemy[i].position.X < x2))
                {
                    this.enemy[i].Destroy(true);
                }
            }
        }

        public int CreateEnemy(Vector2 p, EnemyType et, int r, int c)
        {
            // The guard keeps num_enemies at 74 or less after the increment, so the FindNextEnemy
            // call below always takes its scanning branch; when the pool is full, -1 is returned.
            if (this.num_enemies < (MAX_ENEMIES - 1))
            {
                this.enemy[this.next_enemy].Create(p, this.next_enemy, et, r, c);
                this.num_enemies++;
                int result = this.next_enemy;
                this.FindNextEnemy();
                return result;
            }
            return -1;
        }

        /// <summary>
        /// Works like CreateEnemy but marks the enemy as flipped; a MEGASPINNER also gets an extra
        /// 90 degree turn added to whatever rotation Create set.
        /// </summary>
        public int CreateEnemyFlipped(Vector2 p, EnemyType et, int r, int c)
        {
            if (this.num_enemies < (MAX_ENEMIES - 1))
            {
                this.enemy[this.next_enemy].Create(p, this.next_enemy, et, r, c);
                this.enemy[this.next_enemy].flipped = true;
                if (et == EnemyType.MEGASPINNER)
                {
                    this.enemy[this.next_enemy].rotation += CrossfireGame.DEGREES_90;
                }
                this.num_enemies++;
                int result = this.next_enemy;
                this.FindNextEnemy();
                return result;
            }
            return -1;
        }

        /// <summary>
        /// Picks the lowest-index dead slot: for example, with slots 0 and 1 alive and slot 2 dead,
        /// next_enemy becomes 2. If every slot is alive while the count is below the maximum,
        /// next_enemy keeps its old value.
        /// </summary>
        public void FindNextEnemy()
        {
            if (this.num_enemies < MAX_ENEMIES)
            {
                for (int i = 0; i < MAX_ENEMIES; i++)
                {
                    if (!this.enemy[i].alive)
                    {
                        this.next_enemy = i;
                        return;
                    }
                }
            }
            else
            {
                this.next_enemy = -1;
            }
        }

        /// <summary>
        /// Runs the same explosion loop as DestroyAllExplode but leaves num_enemies and next_enemy
        /// unchanged.
        /// </summary>
        public void KillAll()
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if (this.enemy[i].alive)
                {
                    this.enemy[i].Destroy(true);
                }
            }
        }

        public void Update()
        {
            // Super flags are rebuilt from scratch each frame, so an enemy stops being super as
            // soon as no supervisor or megashield covers it.
            for (int j = 0; j < MAX_ENEMIES; j++)
            {
                this.enemy[j].super = false;
            }
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if (this.enemy[i].alive && ((this.enemy[i].type == EnemyType.SUPERVISOR) || (this.enemy[i].type == EnemyType.MEGASHIELD)))
                {
                    // A megashield reaches 2 row and column spans, and a supervisor reaches 1.5.
                    this.MakeSuper(this.enemy[i].row, this.enemy[i].column, this.enemy[i].position, (this.enemy[i].type == EnemyType.MEGASHIELD) ? 2f : 1.5f);
                }
            }
            for (int k = 0; k < MAX_ENEMIES; k++)
            {
                if (this.enemy[k].alive)
                {
                    this.enemy[k].Update();
                    this.enemy[k].CollideWithPlayers();
                }
            }
            // Recoloring runs after the enemy updates, so it overwrites any value written to these
            // color fields during those updates.
            if (this.game.RedWave())
            {
                this.SetFinalWaveColors();
            }
            // exp_count is zeroed after the enemy updates, so any count made during them lasts
            // only until the end of this frame.
            this.exp_count = 0;
        }

        public void SetFinalWaveColors()
        {
            // The phase advances 0.03 per call and wraps at 2π, which makes one full cycle in
            // about 210 calls; the sine maps it into 0..1, so phase π/2 gives 1 and phase 0 gives
            // 0.5.
            this.final_pulse = (this.final_pulse + 0.03f) % ((float)(Math.PI * 2));
            this.final_pulse_out = 0.5f + (0.5f * ((float)Math.Sin((double)this.final_pulse)));
            Color color = this.game.EnemyColor1(this.final_pulse_out);
            Color color2 = this.game.EnemyColor2(this.final_pulse_out);
            Color color3 = this.game.EnemyColor3(this.final_pulse_out);
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                // Supervisors and megashields keep their own colors.
                if ((this.enemy[i].alive && (this.enemy[i].type != EnemyType.SUPERVISOR)) && (this.enemy[i].type != EnemyType.MEGASHIELD))
                {
                    this.enemy[i].color = color;
                    this.enemy[i].color2 = color2;
                    this.enemy[i].color3 = color3;
                }
            }
            this.game.projectile_manager.SetFinalWaveColors(color, color2, color3);
            this.game.SetFinalWaveStars(color, color2);
        }

        public void RowFlip()
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if (this.enemy[i].alive)
                {
                    this.enemy[i].RowFlip();
                }
            }
        }

        public void PlayerWarp(Player p)
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                if (this.enemy[i].alive)
                {
                    this.enemy[i].WarpReact(p);
                }
            }
        }

        public void MakeSuper(int r, int c, Vector2 pos, float range)
        {
            for (int i = 0; i < MAX_ENEMIES; i++)
            {
                // This is a coarse filter: being within 2 rows or within 2 columns is enough, and
                // the box test on actual positions follows.
                if (this.enemy[i].alive && ((Math.Abs(this.enemy[i].column - c) <= 2) || (Math.Abs(this.enemy[i].row - r) <= 2)))
                {
                    // Each half-size of the box is range spans plus 15 units; for example, a
                    // megashield covers enemies within 2 column widths + 15 horizontally and 2 row
                    // heights + 15 vertically. Supervisors, megashields and UFOs are never made
                    // super, so a source never marks itself.
                    if ((((Math.Abs(this.enemy[i].position.X - pos.X) < ((RowManager.COLUMN_WIDTH * range) + 15f)) && (Math.Abs(this.enemy[i].position.Y - pos.Y) < ((RowManager.ROW_HEIGHT * range) + 15f))) && (((this.enemy[i].type != EnemyType.SUPERVISOR) && (this.enemy[i].type != EnemyType.MEGASHIELD)) && ((this.enemy[i].type != EnemyType.UFO1) && (this.enemy[i].type != EnemyType.UFO2)))))
                    {
                        this.enemy[i].super = true;
                    }
                }
            }
        }
    }
}
