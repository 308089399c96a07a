/*
 * Keeps a fixed pool of blockers of several kinds (solid circles, boxes and corners, breakable
 * circles, fake and invisible boxes, triggers and laser circles and boxes) and provides their
 * setup, damage, fade-out and trap behaviour. BlockerManager allocates every Blocker once, and
 * each Create method reinitialises the next unused slot, so no objects are allocated when blockers
 * are added. Each Blocker reaches shared game state, such as colours, particles, audio, camera and
 * the manager itself, through its game reference. A blocker counts as present while alive is true,
 * and DestroyAll resets the whole pool before a new set is built.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    public class BlockerManager
    {
        /// <summary>
        /// Pool capacity; every Create method returns -1 once num_blockers reaches it.
        /// </summary>
        public static int MAX_BLOCKERS = 200;
        /// <summary>
        /// Number of slots handed out since the last DestroyAll, not the number still alive; a
        /// blocker that dies keeps its slot until DestroyAll rewinds this counter.
        /// </summary>
        public int num_blockers;
        public Blocker[] blocker;
        public BrivoLor game;

        /// <summary>
        /// All MAX_BLOCKERS objects are built here and share the same game reference, so later
        /// creation only overwrites their fields.
        /// </summary>
        public BlockerManager(BrivoLor g)
        {
            game = g;
            blocker = new Blocker[MAX_BLOCKERS];
            for(int i = 0; i < MAX_BLOCKERS; ++i)
                blocker[i] = new Blocker(game);
        }

        /// <summary>
        /// Marks every slot dead, including those past num_blockers, and rewinds the counter so the
        /// next Create starts again at index 0.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_BLOCKERS; ++i)
                blocker[i].alive = false;
            num_blockers = 0;
        }

        /// <summary>
        /// Initialises the next free slot as a solid circle and returns its index. For example, the
        /// first call after DestroyAll returns 0 and leaves num_blockers at 1. When the pool is
        /// full it returns -1 and changes nothing. The other Create methods below follow the same
        /// pattern with a different initialiser.
        /// </summary>
        public int CreateCircleBlocker(Vector2 pos, float sz)
        {
            if(num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateCircle(pos, sz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateBoxBlocker(Vector2 pos, float x, float y, bool horiz)
        {
            if(num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateBox(pos, x, y, horiz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateFakeBoxBlocker(Vector2 pos, float x, float y, bool horiz)
        {
            if (num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateFakeBox(pos, x, y, horiz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateInvisBoxBlocker(Vector2 pos, float x, float y, bool horiz)
        {
            if (num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateInvisBox(pos, x, y, horiz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateTriggerBlocker(Vector2 pos, float x, float y)
        {
            if (num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateTrigger(pos, x, y);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateBreakableBlocker(Vector2 pos, float sz)
        {
            if (num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateBreakableCircle(pos, sz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateCircleLaserBlocker(Vector2 pos, float sz)
        {
            if (num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateLaserCircle(pos, sz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateBoxLaserBlocker(Vector2 pos, float x, float y, bool horiz)
        {
            if(num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateLaserBox(pos, x, y, horiz);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }

        public int CreateCornerBlocker(Vector2 pos, float sz, CornerType c)
        {
            if(num_blockers < MAX_BLOCKERS)
            {
                blocker[num_blockers].CreateCorner(pos, sz, c);
                num_blockers++;
                return num_blockers - 1;
            }
            return -1;
        }
    }

    public class Blocker
    {
        /// <summary>
        /// Margin in world units that WithinRange adds on every side of a blocker's box extent.
        /// </summary>
        public const float RANGE = 500f;
        public int item_num;
        public int texture_index;
        public Vector2 position;
        public float alpha;
        public Color color;
        public Vector2 scale;
        public Vector2 box;
        public float size;
        /// <summary>
        /// Squared radius kept alongside size so distance checks can compare squared lengths;
        /// box-shaped types set both to -1 because they have no radius.
        /// </summary>
        public float size_sq;
        public BlockerType type;
        public bool alive;
        public bool horizontal;
        public bool trap;
        public CornerType corner;
        public float sprite_rotation;
        public float hp;
        public BrivoLor game;
        public bool dying;
        public float death_timer;

        public Blocker(BrivoLor g)
        {
            game = g;
            alive = false;
        }

        /// <summary>
        /// Circle sprites are scaled against a 256-unit texture, so a size of 128 gives a scale of
        /// 0.5 on both axes.
        /// </summary>
        public void CreateCircle(Vector2 pos, float sz)
        {
            position = pos;
            size = sz;
            size_sq = sz * sz;
            scale = Vector2.One * (sz / 256f);
            alive = true;
            color = game.C_ui_highlight1;
            alpha = 255;
            type = BlockerType.CIRCLE;
            trap = false;
        }

        /// <summary>
        /// Box sprites are scaled against a 64-unit texture, so x 128 and y 32 give box (128, 32)
        /// and scale (2, 0.5).
        /// </summary>
        public void CreateBox(Vector2 pos, float x, float y, bool horiz)
        {
            position = pos;
            size = -1f;
            size_sq = -1f;
            box = Vector2.UnitX * x + Vector2.UnitY * y;
            scale = box / 64f;
            alive = true;
            color = game.C_ui_highlight1;
            alpha = 255;
            type = BlockerType.BOX;
            horizontal = horiz;
            trap = false;
        }

        /// <summary>
        /// Hit points grow with radius at five per unit, so a size of 40 gives 200 hp for
        /// ApplyDamage to wear down.
        /// </summary>
        public void CreateBreakableCircle(Vector2 pos, float sz)
        {
            position = pos;
            size = sz;
            size_sq = sz * sz;
            scale = Vector2.One * (sz / 256f);
            alive = true;
            color = game.C_ui_highlight1;
            alpha = 255;
            hp = sz * 5f;
            type = BlockerType.BREAKABLE;
        }

        /// <summary>
        /// Uses the same geometry as CreateBox; only the type and colour differ.
        /// </summary>
        public void CreateFakeBox(Vector2 pos, float x, float y, bool horiz)
        {
            position = pos;
            size = -1f;
            size_sq = -1f;
            box = Vector2.UnitX * x + Vector2.UnitY * y;
            scale = box / 64f;
            alive = true;
            color = game.C_enemy_c0_1;
            alpha = 255;
            type = BlockerType.FAKE_BOX;
            horizontal = horiz;
        }

        public void CreateInvisBox(Vector2 pos, float x, float y, bool horiz)
        {
            position = pos;
            size = -1f;
            size_sq = -1f;
            box = Vector2.UnitX * x + Vector2.UnitY * y;
            scale = box / 64f;
            alive = true;
            color = game.C_enemy_c0_1;
            alpha = 255;
            type = BlockerType.INVIS_BOX;
            horizontal = horiz;
        }

        /// <summary>
        /// Uses box geometry with the same 64-unit scaling but takes no orientation argument.
        /// </summary>
        public void CreateTrigger(Vector2 pos, float x, float y)
        {
            position = pos;
            size = -1f;
            size_sq = -1f;
            box = Vector2.UnitX * x + Vector2.UnitY * y;
            scale = box / 64f;
            alive = true;
            color = game.C_ui_highlight1;
            alpha = 255;
            type = BlockerType.TRIGGER;
        }

        /// <summary>
        /// The ring texture is picked by game.GetRing from the radius, and the sprite scale is
        /// fixed rather than derived from size. Clearing dying lets MaybeDie count the timer up
        /// instead of down.
        /// </summary>
        public void CreateLaserCircle(Vector2 pos, float sz)
        {
            position = pos;
            texture_index = game.GetRing(sz);
            size = sz;
            size_sq = sz * sz;
            scale = Vector2.One * 1.5625f;
            alive = true;
            color = game.C_enemy_red1;
            alpha = 255;
            dying = false;
            type = BlockerType.LASER_CIRCLE;
        }

        public void CreateLaserBox(Vector2 pos, float x, float y, bool horiz)
        {
            position = pos;
            size = -1f;
            size_sq = -1f;
            // Adds one unit to each axis and five more along the laser's length. For example, x
            // 100, y 4, horizontal gives box (106, 5) and scale (1.65625, 0.078125).
            box = Vector2.UnitX * (x + 1f) + Vector2.UnitY * (y + 1f);
            if (horiz)
                box.X += 5f;
            else
                box.Y += 5f;
            texture_index = horiz ? 12 : 13;
            scale = box / 64f;
            alive = true;
            color = game.C_enemy_red1;
            alpha = 255;
            dying = false;
            type = BlockerType.LASER_BOX;
            horizontal = horiz;
        }

        public void CreateCorner(Vector2 pos, float sz, CornerType c)
        {
            position = pos;
            size = sz;
            size_sq = sz * sz;
            // The corner box is half the size on both axes and is scaled against a 256-unit
            // texture, so a size of 256 gives box (128, 128) and scale (0.5, 0.5).
            box = Vector2.One * (sz * 0.5f);
            scale = box / 256f;
            alive = true;
            color = game.C_ui_highlight1;
            alpha = 255;
            type = BlockerType.CORNER;
            corner = c;
            sprite_rotation = GetCornerRotation(c);
            trap = false;
        }

        /// <summary>
        /// Starts a one-second fade-out that MaybeDie advances; the blocker stays alive until the
        /// timer reaches zero.
        /// </summary>
        public void Deactivate()
        {
            dying = true;
            death_timer = 1.0f;
            game.audio.PlayCue("door_open");
        }

        /// <summary>
        /// Fixed step for each MaybeDie call, so the timer moves by one thirtieth per call
        /// regardless of real frame time.
        /// </summary>
        const float FRAME_TIME = 1f / 30f;

        /// <summary>
        /// Expected once per update. While dying, death_timer falls from 1 to 0 over 30 calls and
        /// then alive is cleared. Otherwise it climbs and is clamped at 1, so a timer at 0 reaches
        /// 1 after 30 calls.
        /// </summary>
        public void MaybeDie()
        {
            if (dying)
            {
                death_timer = Math.Max(0f, death_timer - FRAME_TIME); //dt
                if (death_timer <= 0f)
                    alive = false;
            }
            else
            {
                death_timer = Math.Min(1f, death_timer + FRAME_TIME); //dt
            }
        }

        /// <summary>
        /// Damage is scaled by the multiplier for the current player count, so 10 damage with a
        /// multiplier of 0.5 removes 5 hp. A small ring burst marks every hit, and the blocker
        /// explodes once hp is at or below zero.
        /// </summary>
        public void ApplyDamage(float dmg)
        {
            hp -= dmg * game.damage_multiplier[game.player_manager.num_players];
            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, game.C_ui_bg2, game.C_ui_fg1, scale.X * 4f, 0.03f, 0.05f, 1.5f, 1.9f, 0.5f);
            if (hp <= 0f)
                ExplodeAndDestroy();
        }

        /// <summary>
        /// Laser circles shed debris around their centre, sized by radius. Laser boxes spread
        /// particles along their long side, using box.X and an angle of pi/2 when horizontal and
        /// box.Y and angle 0 otherwise.
        /// </summary>
        public void SpawnParticles()
        {
            if(type == BlockerType.LASER_CIRCLE)
            {
                game.particle_manager[(int)ParticleType.GRADIENT].CreateGradientDebris(position, 2, -0.2f, 0.2f, color, game.C_enemy_red3, -0.008f, -0.006f, 0.3f, 0.002f * size, 0.003f * size, -0.001f, 0.001f, size);
            }
            else
            {
                if(horizontal)
                {
                    game.particle_manager[(int)ParticleType.GRADIENT].CreateSpreadGradient(position, box.X, 2f, 2, (float)(Math.PI * 0.5), -0.2f, 0.2f, color, game.C_enemy_red3, -0.02f, -0.015f, 0.35f, 0.002f * box.X, 0.003f * box.X);
                }
                else
                {
                    game.particle_manager[(int)ParticleType.GRADIENT].CreateSpreadGradient(position, 2f, box.Y, 2, 0f, -0.2f, 0.2f, color, game.C_enemy_red3, -0.02f, -0.015f, 0.35f, 0.002f * box.Y, 0.003f * box.Y);
                }
            }
        }

        /// <summary>
        /// The alive check makes this run once. Destroy clears alive, so later hits that keep hp
        /// below zero produce no second explosion, shake or sound.
        /// </summary>
        public void ExplodeAndDestroy()
        {
            if(alive)
            {
                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, game.C_ui_fg1, game.C_ui_fg2, scale.X * 4f, 0.03f, 0.06f, 1.2f, 1.5f, 0.7f);
                game.particle_manager[(int)ParticleType.DOT].CreateDotExplosionOffset(position, 60, 5f, 7.5f, game.C_ui_fg1, game.C_ui_fg2, 0.4f, 0.5f, -0.01f, 0.5f, 0.7f, 1.5f, scale.X * 8f);
                game.particle_manager[(int)ParticleType.DOT].CreateSimpleExplosion(position, 1, game.C_ui_bg2, game.C_ui_fg1, scale.X * 6f, -0.04f, -0.03f, 1.2f, 1.5f, 0.8f);
                game.camera.PlayShake(CameraShakeType.ENEMY_DIE, 0.2f, false);
                game.player_manager.ExplosionShake(position, 0.3f);
                game.audio.PlayCue("breakable_die");
                Destroy();
            }
        }

        /// <summary>
        /// Removes this blocker, raises bloom to at least 0.25 without lowering a brighter value,
        /// shakes the camera and plays a cue. It then destroys every live, trap-flagged box, circle
        /// or corner whose position passes this blocker's WithinRange. Those go through Destroy, so
        /// they vanish without explosion effects.
        /// </summary>
        public void TriggerTrap()
        {
            alive = false;
            Blocker b;
            game.bloom.brightness_overload = System.Math.Max(0.25f, game.bloom.brightness_overload);
            game.camera.PlayShake(CameraShakeType.TRAP, 1f, false);
            game.audio.PlayCue("trigger_trap");
            for(int i = 0; i < game.blocker_manager.num_blockers; ++i)
            {
                b = game.blocker_manager.blocker[i];
                if(b.alive && b.trap && WithinRange(b.position))
                {
                    if(b.type == BlockerType.BOX || b.type == BlockerType.CIRCLE || b.type == BlockerType.CORNER)
                        b.Destroy();
                }
            }
        }

        /// <summary>
        /// Tests v against this blocker's position widened by box plus RANGE on each axis, with
        /// strict bounds. For example, position (0, 0) and box (100, 50) accept X in (-600, 600)
        /// and Y in (-550, 550).
        /// </summary>
        public bool WithinRange(Vector2 v)
        {
            if (v.X > position.X - this.box.X - Blocker.RANGE && v.X < position.X + this.box.X + Blocker.RANGE &&
                v.Y > position.Y - this.box.Y - Blocker.RANGE && v.Y < position.Y + this.box.Y + Blocker.RANGE)
                return true;
            return false;
        }

        /// <summary>
        /// Silent removal with no effects, used by ExplodeAndDestroy and TriggerTrap.
        /// </summary>
        public void Destroy()
        {
            alive = false;
        }

        /// <summary>
        /// Sprite rotation in radians, in quarter turns for each corner; any other value gets 0.
        /// </summary>
        public float GetCornerRotation(CornerType c)
        {
            switch(c)
            {
                case CornerType.LOWER_LEFT:
                    return (float)(Math.PI * 0.5f);
                case CornerType.LOWER_RIGHT:
                    return 0f;
                case CornerType.UPPER_LEFT:
                    return (float)Math.PI;
                case CornerType.UPPER_RIGHT:
                    return (float)(Math.PI * 1.5);
            }
            return 0f;
        }

        /// <summary>
        /// Diagonal direction toward the named corner: LOWER gives +Y, UPPER -Y, LEFT -X and RIGHT
        /// +X. Any other value gives zero.
        /// </summary>
        public Vector2 GetCornerOffset(CornerType c)
        {
            switch(c)
            {
                case CornerType.LOWER_LEFT:
                    return -Vector2.UnitX + Vector2.UnitY;
                case CornerType.LOWER_RIGHT:
                    return Vector2.UnitX + Vector2.UnitY;
                case CornerType.UPPER_LEFT:
                    return -Vector2.UnitX - Vector2.UnitY;
                case CornerType.UPPER_RIGHT:
                    return Vector2.UnitX - Vector2.UnitY;
            }
            return Vector2.Zero;
        }
    }
}
