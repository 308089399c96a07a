/*
 * Runs a fixed pool of Projectile objects that are all built once in the constructor and reused by
 * toggling their alive flag. Creation writes into the slot held in next_projectile, bumps
 * num_projectiles and then searches for the next free slot, so those steps must stay in that
 * order. Update steps every live projectile and runs its collisions. SortProjectiles rebuilds
 * index lists of live, enemy and player projectiles, and the Destroy methods and PlayerSplash kill
 * projectiles by position or team.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Crossfire
{
    public class ProjectileManager
    {
        public ProjectileManager(CrossfireGame g)
        {
            this.game = g;
            // The pool and all three index arrays are sized from MAX_PROJECTILES at construction;
            // the static is not readonly, so changing it later would not resize them.
            this.projectile = new Projectile[ProjectileManager.MAX_PROJECTILES];
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                this.projectile[i] = new Projectile(this.game);
            }
            this.player_sorter = new int[ProjectileManager.MAX_PROJECTILES];
            this.enemy_sorter = new int[ProjectileManager.MAX_PROJECTILES];
            this.sorter = new int[ProjectileManager.MAX_PROJECTILES];
        }

        /// <summary>
        /// Fills the index arrays in ascending slot order. Example: live slots 2 (enemy), 5
        /// (player) and 9 (enemy) give sorter [2,5,9], enemy_sorter [2,9], player_sorter [5], with
        /// counts 2 and 1. Any team other than ENEMY is listed as player. Entries past each count
        /// keep values from earlier calls, and the live total for sorter is not stored.
        /// </summary>
        public void SortProjectiles()
        {
            int numAlive = 0;
            int enemyCount = 0;
            int playerCount = 0;
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                if (this.projectile[i].alive)
                {
                    this.sorter[numAlive] = i;
                    numAlive++;
                    if (this.projectile[i].team == TeamType.ENEMY)
                    {
                        this.enemy_sorter[enemyCount] = i;
                        enemyCount++;
                    }
                    else
                    {
                        this.player_sorter[playerCount] = i;
                        playerCount++;
                    }
                }
            }
            this.num_enemy_projectiles = enemyCount;
            this.num_player_projectiles = playerCount;
        }

        public void PlayerSplash(Vector2 pos, float range)
        {

            Vector2 vv = default(Vector2);
            bool playsound = false;
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {

                if (this.projectile[i].alive && this.projectile[i].team == TeamType.ENEMY)
                {
                    vv = pos - this.projectile[i].position;
                    // Compares squared distances to avoid a square root. The test is strict, so at
                    // range 10 a projectile exactly 10 away survives.
                    if (vv.LengthSquared() < range * range)
                    {
                        this.projectile[i].Destroy(false);
                        playsound = true;
                    }
                }
            }
            // The cue plays once per call, however many projectiles were hit.
            if (playsound == true)
            {
                this.game.audio.PlayCue("shield_deflect");
            }
        }

        public void DestroyAll()
        {
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                // Clears alive directly rather than calling Destroy, then resets the created
                // count.
                this.projectile[i].alive = false;
            }
            this.num_projectiles = 0;
        }

        public void DestroyEnemyAll()
        {
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                if (this.projectile[i].alive)
                {
                    if (this.projectile[i].team == TeamType.ENEMY)
                    {
                        this.projectile[i].Destroy(false);
                    }
                }
            }
        }

        public void DestroyRange(float x1, float x2)
        {
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                // Only X is tested, with both bounds exclusive, and projectiles of every team are
                // removed.
                if (this.projectile[i].alive == true && this.projectile[i].position.X > x1 && this.projectile[i].position.X < x2)
                {
                    this.projectile[i].Destroy(false);
                }
            }
        }

        public int CreateProjectile(Vector2 pos, float rot, ProjectileType pt, int c)
        {
            // Refuses at MAX_PROJECTILES minus one, so with 700 slots at most 699 are counted; -1
            // tells the caller that nothing was made.
            if (this.num_projectiles >= ProjectileManager.MAX_PROJECTILES - 1)
            {
                return -1;
            }
            this.projectile[this.next_projectile].Create(pos, rot, this.next_projectile, pt, c);
            this.num_projectiles++;
            // The slot index used for Create is also the value returned to the caller.
            int result = this.next_projectile;
            // Runs after the increment so that its full-pool test sees the new count.
            this.FindNextProjectile();
            return result;
        }

        public int CreateEnemyProjectile(Vector2 pos, float rot, bool reduced, float spd, Color c1, Color c2, float rotspd)
        {
            // Same reserve, count and search sequence as CreateProjectile, using the enemy variant
            // of Create.
            if (this.num_projectiles >= ProjectileManager.MAX_PROJECTILES - 1)
            {
                return -1;
            }
            this.projectile[this.next_projectile].CreateEnemyProj(pos, rot, this.next_projectile, reduced, spd, c1, c2, rotspd);
            this.num_projectiles++;
            int result = this.next_projectile;
            this.FindNextProjectile();
            return result;
        }

        public void SetFinalWaveColors(Color c1, Color c2, Color c3)
        {

            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                if (this.projectile[i].alive == true && this.projectile[i].team == TeamType.ENEMY)
                {
                    // Only enemy projectiles are recoloured. Ordinary ones get c1 and c2,
                    // ENEMY_BURNER_LIGHT gets c2 for both colours, and ENEMY_BURNER gets c1 and
                    // c3.
                    if (this.projectile[i].type != ProjectileType.ENEMY_BURNER && this.projectile[i].type != ProjectileType.ENEMY_BURNER_LIGHT)
                    {
                        this.projectile[i].color = c1;
                        this.projectile[i].color2 = c2;
                    }
                    else if (this.projectile[i].type == ProjectileType.ENEMY_BURNER_LIGHT)
                    {
                        this.projectile[i].color = c2;
                        this.projectile[i].color2 = c2;
                    }
                    else if (this.projectile[i].type == ProjectileType.ENEMY_BURNER)
                    {
                        this.projectile[i].color = c1;
                        this.projectile[i].color2 = c3;
                    }
                }
            }
        }

        public void FindNextProjectile()
        {
            if (this.num_projectiles >= ProjectileManager.MAX_PROJECTILES)
            {
                this.next_projectile = -1;
                return;
            }
            // Linear scan from slot 0, so the lowest free index is reused first.
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                if (!this.projectile[i].alive)
                {
                    this.next_projectile = i;
                    return;
                }
            }
        }

        public void Update()
        {
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                // alive is checked once before both calls, so CollideWithThings still runs for a
                // projectile that Update has just killed.
                if (this.projectile[i].alive)
                {
                    this.projectile[i].Update();
                    this.projectile[i].CollideWithThings();
                }
            }
        }

        public static int MAX_PROJECTILES = 700;
        public int num_projectiles;
        public int num_enemy_projectiles;
        public int num_player_projectiles;
        /// <summary>
        /// Defaults to 0, so the first projectile goes into slot 0; -1 marks a full pool.
        /// </summary>
        public int next_projectile;
        public Projectile[] projectile;
        public int[] enemy_sorter;
        public int[] player_sorter;

        public int[] sorter;

        public CrossfireGame game;
    }
}
