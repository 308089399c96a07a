/*
 * Keeps a fixed pool of particles of one type and fills it with bursts, streaks, lines and rings.
 * Each Create method draws per-particle position, direction, speed, size and colour from the
 * caller's ranges and writes them into the slot at next_particle. It then advances that cursor,
 * wrapping to zero at MAX_PARTICLES, so new particles overwrite the oldest slots whether or not
 * those are still alive. Update steps every live slot once per call, and DestroyAll marks every
 * slot dead and rewinds the cursor. The constructor also records a texture index chosen from the
 * type.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Detonator
{
    public class ParticleManager
    {
        /// <summary>
        /// Pool size. The constructor always replaces this default with max_p, and it must stay
        /// equal to particle.Length because every loop and the cursor wrap depend on it.
        /// </summary>
        public int MAX_PARTICLES = 2000;
        /// <summary>
        /// Six capacities; this class sizes its pool from the constructor's max_p, not from this
        /// table.
        /// </summary>
        public static int[] max_pt = { 4500, 4500, 2500, 1000, 1000, 2500 };

        /// <summary>
        /// Ring cursor into particle: the slot the next Create writes. The modulo after each write
        /// keeps it in 0..MAX_PARTICLES-1.
        /// </summary>
        public int next_particle;
        /// <summary>
        /// Array of structs, so particle[i].Create and particle[i].Update change the element in
        /// place; copying one into a local and changing the copy would leave the pool untouched.
        /// </summary>
        public ParticleStruct[] particle;
        public ParticleType type;

        public int texture_index;

        public BrivoLor game;


        public ParticleManager(ParticleType pt, BrivoLor g, int max_p)
        {
            type = pt;
            MAX_PARTICLES = max_p;
            particle = new ParticleStruct[MAX_PARTICLES];
            game = g;

            // Every slot gets its game reference and type and starts dead, so Update skips it
            // until a Create fills it.
            for (int i = 0; i < MAX_PARTICLES; i++)
            {
                particle[i].Initialize(type, game);
            }

            // A type with no case below leaves texture_index at 0.
            switch (type)
            {
                case ParticleType.DOT: texture_index = (int)TextureList.DOT_GLOW; break;
                case ParticleType.STREAK: texture_index = (int)TextureList.STREAK; break;
                case ParticleType.GRADIENT: texture_index = (int)TextureList.STREAK2; break;
                case ParticleType.RING_THIN: texture_index = (int)TextureList.RING_SOLID; break;
                case ParticleType.RING_THICK: texture_index = (int)TextureList.RING_THICK; break;
                // drawn only into the normal map (refraction), so a normal-map circle
                case ParticleType.CIRCLE: texture_index = (int)TextureList.NORMAL_CIRCLE; break;
            }
        }

        /// <summary>
        /// Vertical twin of a horizontal line: particles appear at random points inside the box
        /// spanned by pos1 and pos2 and move purely up or down, picked at random per particle,
        /// coloured between clr1 and clr2.
        /// </summary>
        public void CreateParticlesVerticalLine(Vector2 pos1, Vector2 pos2, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, float dcy, float grw, Color clr1, Color clr2, float a)
        {
            Vector2 pp = Vector2.Zero;
            Vector2 ppe = Vector2.Zero;

            for (int i = 0; i < cnt; i++)
            {
                pp.X = game.RandomRange(pos1.X, pos2.X);
                pp.Y = game.RandomRange(pos1.Y, pos2.Y);
                // Direction is +Y or -Y at random, so X never changes after spawning.
                ppe = game.RandomBool() ? Vector2.UnitY : Vector2.UnitY * -1;

                // Slower particles come out larger: size = (spd_max - rr) * sz_max + sz_min.
                float rr = game.RandomRange(spd_min, spd_max);
                // Worked size: spd_min 1, spd_max 3, sz_max 0.5, sz_min 0.2 and rr 2 give (3 - 2)
                // * 0.5 + 0.2 = 0.7, while rr 1 gives 1.2. Rotation is the travel angle plus Pi,
                // half a turn from the direction.
                particle[next_particle].Create(pp,
                                                ppe,
                                                rr,
                                                dcy,
                                                0.008f,
                                                game.VectorToAngle(ppe) + MathHelper.Pi,
                                                0,
                                                Vector2.One * ((spd_max - rr) * sz_max + sz_min),
                                                Vector2.One * grw,
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                a);
                // Wraps at the end of the pool; when cnt exceeds MAX_PARTICLES, one call
                // overwrites its own earlier particles.
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        public void CreateStreakExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                // Each streak starts twice its speed out from pos along its direction, so r 3
                // starts 6 units out. With decay 0 and alpha 1, alpha never drops, so a streak
                // ends only when negative growth drives scale.Y below zero or its slot is reused.
                // Growth touches Y only, so the width stays scl.X.
                particle[next_particle].Create(pos + pp * (r * 2),
                                                pp,
                                                r,
                                                0,
                                                0.010f,
                                                game.VectorToAngle(pp) + MathHelper.Pi,
                                                0,
                                                scl,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }


        public void CreateStreakWell(Vector2 pos, int cnt, float sz, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                // Starts sz units back from pos and moves along pp, so streaks travel toward pos.
                // Alpha starts at 0: if FRAMETIME * dcy is negative, alpha climbs and the streak
                // fades in; if it is positive, alpha goes below zero on the first Update and the
                // slot dies.
                particle[next_particle].Create(pos - pp * sz,
                                                pp,
                                                r,
                                                dcy,
                                                0.010f,
                                                game.VectorToAngle(pp) + MathHelper.Pi,
                                                0,
                                                scl,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                0);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }


        public void CreateSpreadGradient(Vector2 pos, float x_r, float y_r, int cnt, float rot, float spd_min, float spd_max,
                                            Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 ppr;
                float ds = game.RandomRange(spd_min, spd_max);
                Vector2 ppe;
                // Travel is perpendicular to rot, to one side or the other at random.
                if (game.RandomBool())
                {
                    ppe = game.AngleToVector(rot+MathHelper.PiOver2);
                }
                else
                {
                    ppe = game.AngleToVector(rot-MathHelper.PiOver2);
                }
                // The spawn offset is a random point in an axis-aligned box of half-size x_r by
                // y_r around pos; rot does not turn the box.
                ppr = Vector2.UnitX * game.RandomRange(-x_r, x_r) + Vector2.UnitY * game.RandomRange(-y_r, y_r);
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);
                // Friction grows with speed: ds 2 gives 0.002 * 2 + 0.005 = 0.009. Width is fixed
                // at sx and height is random, with growth on Y only. With decay 0, the gradient
                // ends when scale.Y falls below zero or its slot is reused.
                particle[next_particle].Create(pos + ppr,
                                                ppe,
                                                ds,
                                                0,
                                                0.002f*ds + 0.005f,
                                                rot,
                                                0,
                                                ddr,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        public void CreateGradientDebris(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, 
                                            float grw1, float grw2, float x, float y1, float y2, 
                                            float rot_spd1, float rot_spd2, float sz)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 ppr = game.RandomUnitVector();
                float ds = game.RandomRange(spd_min, spd_max);
                Vector2 ddr = Vector2.UnitX * x + Vector2.UnitY * game.RandomRange(y1, y2);
                
                // Pieces start sz + ds out along their direction, so sz 10 and ds 4 give 14 units.
                // The texture sits a quarter turn from the travel angle and spins at a random
                // rot_spd.
                particle[next_particle].Create(pos + ppr * (sz + ds),
                                                ppr,
                                                ds,
                                                0,
                                                0.005f,
                                                game.VectorToAngle(ppr) + MathHelper.PiOver2,
                                                game.RandomRange(rot_spd1, rot_spd2),
                                                ddr,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }


        /// <summary>
        /// Dot burst with caller-set look: each dot flies out from pos in a random direction at a
        /// random speed, sized between sz_min and sz_max, growing by grw per frame, fading at a
        /// random decay between dcy_min and dcy_max from starting alpha a.
        /// </summary>
        public void CreateDotExplosion2(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float sz_min, float sz_max, float grw, float dcy_min, float dcy_max, float a)
        {
            // Offset 0: every dot starts exactly at pos.
            CreateDotExplosionOffset(pos, cnt, spd_min, spd_max, clr1, clr2, sz_min, sz_max, grw, dcy_min, dcy_max, a, 0);
        }

        /// <summary>
        /// CreateDotExplosion2 whose dots start offset units out from pos along their direction
        /// of travel, so they burst from a ring of that radius.
        /// </summary>
        public void CreateDotExplosionOffset(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float sz_min, float sz_max, float grw, float dcy_min, float dcy_max, float a, float offset)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                // Friction is fixed at 0.005 and rotation stays 0; direction, speed, decay, size
                // and colour differ per dot.
                particle[next_particle].Create(pos + pp * offset,
                                                pp,
                                                r,
                                                game.RandomRange(dcy_min, dcy_max),
                                                0.005f,
                                                0,
                                                0,
                                                Vector2.One * game.RandomRange(sz_min, sz_max),
                                                Vector2.One * grw,
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                a);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Non-moving rings (or puffs, by the manager's texture) at pos: each starts at scale scl,
        /// grows by a random rate between grw1 and grw2 (shrinks when negative) and fades at a
        /// random decay between dcy1 and dcy2 from starting alpha a.
        /// </summary>
        public void CreateSimpleExplosion(Vector2 pos, int cnt, Color clr1, Color clr2, float scl, float grw1, float grw2, float dcy1, float dcy2, float a)
        {
            for (int i = 0; i < cnt; i++)
            {
                // Speed, friction, rotation and spin are all 0, so only scale and alpha change. A
                // ring dies once alpha or either scale component goes below zero.
                particle[next_particle].Create(pos,
                                                Vector2.Zero,
                                                0,
                                                game.RandomRange(dcy1, dcy2),
                                                0,
                                                0,
                                                0,
                                                Vector2.One * scl,
                                                Vector2.One * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                a);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        public void CreateParticles(Vector2 pos, int cnt, Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr, float a)
        {
            for (int i = 0; i < cnt; i++)
            {
                // Every particle in the batch gets identical arguments, so cnt above 1 stacks
                // copies in consecutive slots.
                particle[next_particle].Create(pos, dir, spd, dcy, frc, rot, rot_spd, scl, grw, clr, a);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        public void Update()
        {
            // Dead slots keep their last values and are skipped until a Create overwrites them.
            for (int i = 0; i < MAX_PARTICLES; i++)
            {
                if (particle[i].alive)
                {
                    particle[i].Update();
                }
            }
        }

        public void DestroyAll()
        {
            for (int i = 0; i < MAX_PARTICLES; i++)
            {
                particle[i].alive = false;
            }
            // Rewinding the cursor makes the next burst fill from slot 0 again.
            next_particle = 0;
        }
    }
}
