using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    /// <summary>
    /// Fixed pool of projectiles allocated once; shots are reused by marking slots alive instead of
    /// allocating, so no garbage is made during play.
    /// </summary>
    public class ProjectileManager
    {
        public ProjectileManager(BrivoLor g)
        {
            this.game = g;
            this.projectile = new Projectile[ProjectileManager.MAX_PROJECTILES];
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                // Every slot holds an object from the start, so later code can read alive on any
                // index without a null check.
                this.projectile[i] = new Projectile(this.game);
            }
            this.player_sorter = new int[ProjectileManager.MAX_PROJECTILES];
            this.enemy_sorter = new int[ProjectileManager.MAX_PROJECTILES];
        }

        /// <summary>
        /// Rebuilds index lists of live shots: separate enemy and player lists. Only the first
        /// num_enemy_projectiles and num_player_projectiles entries are
        /// current; older entries past those counts stay in the arrays.
        /// </summary>
        public void SortProjectiles()
        {
            int enemyCount = 0;
            int playerCount = 0;
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                if (this.projectile[i].alive)
                {
                    // Anything not ENEMY counts as a player shot.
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

        /// <summary>
        /// Clears alive directly without Destroy, so no per-shot effects run; live shots leave
        /// their grid cells and num_projectiles is reset to match.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++)
            {
                if (this.projectile[i].alive)
                {
                    this.projectile[i].RemoveFromCell();
                }
                this.projectile[i].alive = false;
            }
            this.num_projectiles = 0;
        }

        /// <summary>
        /// Returns the slot index used, or -1 when the pool is full. The check stops at
        /// MAX_PROJECTILES minus 1, so one slot is always left free; with 700 slots at most 699 can
        /// be alive.
        /// </summary>
        public int CreateProjectile(Vector2 pos, float rot, ProjectileType pt)
        {
            // Enemy shots: the upgrade levels and the owning player are only read by player types.
            return this.CreatePlayerProjectile(pos, rot, pt, 0, 0, 0, null);
        }

        /// <summary>
        /// A shot carrying the firing player's upgrade levels and colours; same pool rules as
        /// CreateProjectile.
        /// </summary>
        public int CreatePlayerProjectile(Vector2 pos, float rot, ProjectileType pt, int rapid, int homing, int power, Player p)
        {
            if (this.num_projectiles >= ProjectileManager.MAX_PROJECTILES - 1)
            {
                return -1;
            }
            // Relies on next_projectile already pointing at a free slot, set by the previous
            // FindNextProjectile call.
            this.projectile[this.next_projectile].Create(pos, rot, this.next_projectile, pt, rapid, homing, power, p);
            this.num_projectiles++;
            // Saved before FindNextProjectile changes next_projectile.
            int result = this.next_projectile;
            this.FindNextProjectile();
            return result;
        }

        /// <summary>
        /// Linear search from slot 0 for the first dead slot, so freed low slots are reused first.
        /// If no slot is dead and the count is below the maximum, next_projectile keeps its old
        /// value.
        /// </summary>
        public void FindNextProjectile()
        {
            if (this.num_projectiles >= ProjectileManager.MAX_PROJECTILES)
            {
                this.next_projectile = -1;
                return;
            }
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
                if (this.projectile[i].alive)
                {
                    this.projectile[i].Update();
                    this.projectile[i].CollideWithThings();
                }
            }
        }

        /// <summary>
        /// Static and writable; the arrays are sized from it in the constructor, so changing it
        /// afterwards would not resize existing pools.
        /// </summary>
        public static int MAX_PROJECTILES = 700;
        public int num_projectiles;
        public int num_enemy_projectiles;
        public int num_player_projectiles;
        public int next_projectile;
        public Projectile[] projectile;
        public int[] enemy_sorter;
        public int[] player_sorter;

        public BrivoLor game;
    }
}
