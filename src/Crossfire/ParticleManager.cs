/*
 * Keeps a fixed pool of particles of one ParticleType and offers spawn routines that shape bursts,
 * streaks, sparks and single sprites by choosing the position, direction, speed, friction, decay,
 * rotation, scale, growth, color and alpha handed to ParticleStruct.Create. The pool is a ring:
 * each spawn writes into the slot at next_particle and advances it modulo MAX_PARTICLES, so once
 * the ring is full the oldest slot is overwritten whether or not its particle is still alive.
 * Update advances only live slots, and DestroyAll marks every slot dead and restarts the ring at
 * slot 0. Random values come from the CrossfireGame passed to the constructor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Crossfire
{
    public class ParticleManager
    {
        /// <summary>
        /// Pool size; the constructor replaces this default with max_p. It must stay equal to
        /// particle.Length, since spawn indices wrap modulo it and Update and DestroyAll loop up to
        /// it.
        /// </summary>
        public int MAX_PARTICLES = 2000;
        public static int[] max_pt = { 4500, 4500, 2000, 2500, 1000, 2500, 150, 150, 150, 150 };

        /// <summary>
        /// Slot the next spawned particle is written to, kept in 0..MAX_PARTICLES-1. With 150
        /// slots, writing slot 149 wraps this to 0, and the next spawn overwrites slot 0 even if
        /// that particle is alive.
        /// </summary>
        public int next_particle;
        /// <summary>
        /// Array of structs: calls such as particle[i].Create act on the stored element in place;
        /// copying an element into a local first would change only the copy.
        /// </summary>
        public ParticleStruct[] particle;
        /// <summary>
        /// Shared by every slot; the constructor hands it to each ParticleStruct.Initialize and
        /// picks texture_index from it.
        /// </summary>
        public ParticleType type;

        public int texture_index;

        public CrossfireGame game;


        /// <summary>
        /// Allocates max_p slots, marks each dead through Initialize, then maps the type to a
        /// texture. max_p must be at least 1 before any spawn call, since each one writes to
        /// particle[next_particle].
        /// </summary>
        public ParticleManager(ParticleType pt, CrossfireGame g, int max_p)
        {
            type = pt;
            MAX_PARTICLES = max_p;
            particle = new ParticleStruct[MAX_PARTICLES];
            game = g;

            for (int i = 0; i < MAX_PARTICLES; i++)
            {
                particle[i].Initialize(type, game);
            }

            // A type with no case here leaves texture_index at 0. The star and gradient types map
            // to streak textures and the player outlines to their third outline texture.
            switch (type)
            {
                case ParticleType.DOT: texture_index = (int)TextureList.DOT_GLOW; break;
                case ParticleType.STREAK: texture_index = (int)TextureList.STREAK; break;
                case ParticleType.STAR: texture_index = (int)TextureList.STREAK3; break;
                case ParticleType.GRADIENT: texture_index = (int)TextureList.STREAK2; break;
                case ParticleType.FLARE: texture_index = (int)TextureList.FLARE; break;
                case ParticleType.SPARK: texture_index = (int)TextureList.SPARK; break;
                case ParticleType.PLAYER1_FILL: texture_index = (int)TextureList.PLAYER1_FILL; break;
                case ParticleType.PLAYER2_FILL: texture_index = (int)TextureList.PLAYER2_FILL; break;
                case ParticleType.PLAYER1_OUTLINE: texture_index = (int)TextureList.PLAYER1_OUTLINE3; break;
                case ParticleType.PLAYER2_OUTLINE: texture_index = (int)TextureList.PLAYER2_OUTLINE3; break;
            }
        }

        /// <summary>
        /// Spawns cnt particles at random points in the box spanned by pos1 and pos2, moving along
        /// +X or -X by coin flip at a speed in spd_min..spd_max, with friction 0.008, decay dcy and
        /// starting alpha a. Size shrinks as speed rises, (spd_max - r) * sz_max + sz_min: with
        /// speeds 2..6, sz_min 0.2 and sz_max 0.1, speed 2 gives 0.6 and speed 6 gives 0.2.
        /// </summary>
        public void CreateParticlesHorizontalLine(Vector2 pos1, Vector2 pos2, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, float dcy, float grw, Color clr, float a)
        {
            Vector2 pp = Vector2.Zero;
            Vector2 ppe = Vector2.Zero;

            for (int i = 0; i < cnt; i++)
            {
                pp.X = game.RandomRange(pos1.X, pos2.X);
                pp.Y = game.RandomRange(pos1.Y, pos2.Y);
                // Only a horizontal direction is drawn; any vertical spread comes from the random
                // start point alone.
                ppe = game.RandomBool() ? Vector2.UnitX : Vector2.UnitX * -1;

                float rr = game.RandomRange(spd_min, spd_max);
                particle[next_particle].Create(pp,
                                                ppe,
                                                rr,
                                                dcy,
                                                0.008f,
                                                game.VectorToAngle(ppe) + MathHelper.Pi,
                                                0,
                                                Vector2.One * ((spd_max - rr) * sz_max + sz_min),
                                                Vector2.One * grw,
                                                clr,
                                                a);
                // Advance the ring; the same wrap follows every spawn in this class.
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Radial burst from one point: each particle gets a direction from RandomUnitVector, a
        /// speed in spd_min..spd_max, the slower-is-larger size, friction 0.005 and alpha 1. Decay
        /// is 0, so alpha never falls; the particle ends only when a negative grw drives its scale
        /// below zero or the ring reuses its slot.
        /// </summary>
        public void CreateParticles(Vector2 pos, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, float grw, Color clr)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                particle[next_particle].Create(pos,
                                                pp,
                                                r,
                                                0,
                                                0.005f,
                                                game.VectorToAngle(pp) + MathHelper.Pi,
                                                0,
                                                Vector2.One * ((spd_max - r) * sz_max + sz_min),
                                                Vector2.One * grw,
                                                clr,
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Drops one motionless, non-growing copy at pos with rotation rot and scale scl, its color
        /// a random blend of clr1 and clr2 and its alpha drawn from a1..a2. With no speed or growth
        /// it ends only through decay, drawn from dcy1..dcy2.
        /// </summary>
        public void CreateShipGhost(Vector2 pos, float rot, Color clr1, Color clr2, Vector2 scl, float a1, float a2, float dcy1, float dcy2)
        {
            for (int i = 0; i < 1; ++i)
            {
                particle[next_particle].Create(pos,
                                                Vector2.Zero,
                                                0,
                                                game.RandomRange(dcy1, dcy2),
                                                0,
                                                rot,
                                                0,
                                                scl,
                                                Vector2.Zero,
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                game.RandomRange(a1, a2));
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Like CreateShipGhost but with a fixed starting alpha and uniform growth grw per update,
        /// so a negative grw also ends the particle once its scale crosses zero.
        /// </summary>
        public void CreateShipGrowing(Vector2 pos, float rot, Color clr1, Color clr2, Vector2 scl, float grw, float alpha, float dcy1, float dcy2)
        {
            for (int i = 0; i < 1; ++i)
            {
                particle[next_particle].Create(pos,
                                                Vector2.Zero,
                                                0,
                                                game.RandomRange(dcy1, dcy2),
                                                0,
                                                rot,
                                                0,
                                                scl,
                                                Vector2.One * grw,
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                alpha);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }


        /// <summary>
        /// Streaks flying outward from pos, each starting pushed out along its direction by twice
        /// its speed, so faster streaks begin farther out: speed 3 places one 6 units from pos.
        /// Growth acts only on scale.Y, stretching each streak along one axis, and with zero decay
        /// a streak ends through negative growth or slot reuse.
        /// </summary>
        public void CreateStreakExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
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


        /// <summary>
        /// Particles start at distance sz from pos on the side opposite their direction and move
        /// along it, back toward and past the center. Starting alpha is 0, so Update keeps a
        /// particle only while FRAMETIME * dcy does not push alpha below zero; a negative dcy
        /// raises alpha and fades the streak in.
        /// </summary>
        public void CreateStreakWell(Vector2 pos, int cnt, float sz, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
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


        /// <summary>
        /// Parallel streaks sharing direction and rotation rot, each starting at a random offset
        /// within ±x_r, ±y_r of pos; that box is axis-aligned, not turned by rot. Scale is sx by
        /// sy1..sy2, growing in Y only. Friction rises with speed as 0.001 * ds + 0.002: speed 5
        /// gives 0.007, speed 1 gives 0.003.
        /// </summary>
        public void CreateDirectionalStreaks(Vector2 pos, float x_r, float y_r, int cnt, float rot, float spd_min, float spd_max,
                                                Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                // Depends only on rot, so it is the same vector on every pass.
                Vector2 ppe = game.AngleToVector(rot);
                Vector2 ppr = Vector2.UnitX * game.RandomRange(-x_r, x_r) +
                              Vector2.UnitY * game.RandomRange(-y_r, y_r);
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);
                float ds = game.RandomRange(spd_min, spd_max);

                particle[next_particle].Create(pos + ppr,
                                                ppe,
                                                ds,
                                                0,
                                                0.001f * ds + 0.002f,
                                                rot,
                                                0,
                                                ddr,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Streaks across the arena moving toward -X with zero friction and rotation three quarters
        /// of a turn. One random u in 0..1 sets both the color blend and the vertical offset (1 -
        /// u)^2 * 195 above or below ARENA_CENTER.Y, so colors near clr1 sit far from the center
        /// line and colors near clr2 crowd it: u = 0.5 gives 0.25 * 195 = 48.75.
        /// </summary>
        public void CreateStarStreaksRight(int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float dcy1, float dcy2, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 ppe = -Vector2.UnitX;
                float ds = game.RandomRange(spd_min, spd_max);
                float ij = game.RandomRange(0, 1);
                Color cc = Color.Lerp(clr1, clr2, ij);
                ij = (1 - ij) * (1 - ij);
                // Squaring skews offsets toward the center line; 195 is the largest distance,
                // reached at u = 0.
                ij = CrossfireGame.ARENA_CENTER.Y + (game.RandomBool() ? ij : -ij) * 195;

                // Start X spans 10 * ds to 1280 + 40 * ds, so faster streaks can start farther
                // along +X.
                Vector2 ppr = Vector2.UnitX * game.RandomRange(0 + 10 * ds, 1280 + 40 * ds) +
                              Vector2.UnitY * ij;
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);

                // Starting alpha 2 leaves color.A as given by the blend until decay brings alpha
                // under 1, after which Update starts fading it.
                particle[next_particle].Create(ppr,
                                                ppe,
                                                ds,
                                                game.RandomRange(dcy1, dcy2),
                                                0,
                                                MathHelper.PiOver2 * 3,
                                                0,
                                                ddr,
                                                Vector2.Zero,
                                                cc,
                                                2);

                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Counterpart of CreateStarStreaksRight moving toward +X, with start X in -20 * ds..1280
        /// so faster streaks begin farther left. Friction grows with speed as 0.001 + 0.001 * ds,
        /// and Y growth is grw times the streak's own height ddr.Y, so a taller streak grows
        /// faster: grw 0.01 and ddr.Y 3 add 0.03 per update.
        /// </summary>
        public void CreateStarStreaksRight2(int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float dcy1, float dcy2, float grw, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 ppe = Vector2.UnitX;
                float ds = game.RandomRange(spd_min, spd_max);
                float ij = game.RandomRange(0, 1);
                Color cc = Color.Lerp(clr1, clr2, ij);
                ij = (1 - ij) * (1 - ij);
                ij = CrossfireGame.ARENA_CENTER.Y + (game.RandomBool() ? ij : -ij) * 195;

                Vector2 ppr = Vector2.UnitX * game.RandomRange(0 - 20 * ds, 1280) +
                              Vector2.UnitY * ij;
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);

                particle[next_particle].Create(ppr,
                                                ppe,
                                                ds,
                                                game.RandomRange(dcy1, dcy2),
                                                0.001f + 0.001f * ds,
                                                MathHelper.PiOver2,
                                                0,
                                                ddr,
                                                Vector2.UnitY * grw * ddr.Y,
                                                cc,
                                                2);

                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Sparks thrown both ways along one axis: each takes the rot direction or its opposite by
        /// coin flip and starts within the axis-aligned ±x_r, ±y_r box around pos. Scale starts at
        /// 1 on both axes with uniform random growth, rotation stays 0, and friction is 0.002 * ds
        /// + 0.003, e.g. 0.013 at speed 5.
        /// </summary>
        public void CreateSpreadSparks(Vector2 pos, float rot, float x_r, float y_r, int cnt, float spd_min, float spd_max,
                                        Color clr1, Color clr2, float grw1, float grw2)
        {
            Vector2 ppe;
            Vector2 ppr;
            Vector2 ddr = Vector2.One;
            float ds;

            // Both directions depend only on rot, so they are computed once before the loop.
            Vector2 dd1 = game.AngleToVector(rot);
            Vector2 dd2 = game.AngleToVector(rot + MathHelper.Pi);
            for (int i = 0; i < cnt; i++)
            {
                ds = game.RandomRange(spd_min, spd_max);
                if (game.RandomBool())
                {
                    ppe = dd1;
                }
                else
                {
                    ppe = dd2;
                }
                ppr = Vector2.UnitX * game.RandomRange(-x_r, x_r) + Vector2.UnitY * game.RandomRange(-y_r, y_r);
                particle[next_particle].Create(pos + ppr,
                                                ppe,
                                                ds,
                                                0,
                                                0.002f * ds + 0.003f,
                                                0,
                                                0,
                                                ddr,
                                                Vector2.One * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Same as CreateSpreadSparks but every spark travels along rot, so the spray is one-sided.
        /// </summary>
        public void CreateSpreadSparks1Way(Vector2 pos, float rot, float x_r, float y_r, int cnt, float spd_min, float spd_max,
                                        Color clr1, Color clr2, float grw1, float grw2)
        {
            Vector2 ppe = game.AngleToVector(rot);
            
            Vector2 ppr;
            Vector2 ddr = Vector2.One;
            for (int i = 0; i < cnt; i++)
            {
                float ds = game.RandomRange(spd_min, spd_max);
                ppr = Vector2.UnitX * game.RandomRange(-x_r, x_r) + Vector2.UnitY * game.RandomRange(-y_r, y_r);
                particle[next_particle].Create(pos + ppr,
                                                ppe,
                                                ds,
                                                0,
                                                0.002f * ds + 0.003f,
                                                0,
                                                0,
                                                ddr,
                                                Vector2.One * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Gradient strips pushed sideways: each moves perpendicular to rot, to one side or the
        /// other by coin flip, while its rotation stays rot. Starts lie in the ±x_r, ±y_r box
        /// around pos, scale is sx by sy1..sy2 with Y-only growth, and friction is 0.002 * ds +
        /// 0.005.
        /// </summary>
        public void CreateSpreadGradient(Vector2 pos, float x_r, float y_r, int cnt, float rot, float spd_min, float spd_max,
                                            Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 ppr;
                float ds = game.RandomRange(spd_min, spd_max);
                Vector2 ppe;
                if (game.RandomBool())
                {
                    ppe = game.AngleToVector(rot+MathHelper.PiOver2);
                }
                else
                {
                    ppe = game.AngleToVector(rot-MathHelper.PiOver2);
                }
                ppr = Vector2.UnitX * game.RandomRange(-x_r, x_r) + Vector2.UnitY * game.RandomRange(-y_r, y_r);
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);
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

        /// <summary>
        /// Like CreateSpreadGradient, but sides alternate by index and each particle starts dist
        /// out along its own direction, so two mirrored groups split away from pos. Even i goes to
        /// rot + Pi/2, odd i to rot - Pi/2: cnt 3 sends two to the first side and one to the
        /// second.
        /// </summary>
        public void CreateSplitGradient(Vector2 pos, float dist, int cnt, float rot, float spd_min, float spd_max,
                                            Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                float ds = game.RandomRange(spd_min, spd_max);
                Vector2 ppe;
                if (i%2==0)
                {
                    ppe = game.AngleToVector(rot+MathHelper.PiOver2);
                }
                else
                {
                    ppe = game.AngleToVector(rot-MathHelper.PiOver2);
                }
                Vector2 ppr = ppe * dist;
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);
                
                particle[next_particle].Create(pos + ppr,
                                                ppe,
                                                ds,
                                                0,
                                                0.002f * ds + 0.005f,
                                                rot,
                                                0,
                                                ddr,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Same placement as CreateSplitGradient, offset xy along the chosen perpendicular, but
        /// each side is picked by coin flip, so the two sides get uneven counts from call to call.
        /// </summary>
        public void CreateDiamondGradient(Vector2 pos, float xy, int cnt, float rot, float spd_min, float spd_max,
                                            Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
        {
            for (int i = 0; i < cnt; i++)
            {
                float ds = game.RandomRange(spd_min, spd_max);
                Vector2 ppe;
                if (game.RandomBool())
                {
                    ppe = game.AngleToVector(rot+MathHelper.PiOver2);
                }
                else
                {
                    ppe = game.AngleToVector(rot-MathHelper.PiOver2);
                }
                Vector2 ppr = ppe * xy;
                Vector2 ddr = Vector2.UnitX * sx + Vector2.UnitY * game.RandomRange(sy1, sy2);
                
                particle[next_particle].Create(pos + ppr,
                                                ppe,
                                                ds,
                                                0,
                                                0.002f * ds + 0.005f,
                                                rot,
                                                0,
                                                ddr,
                                                Vector2.UnitY * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }


        /// <summary>
        /// Spinning debris thrown out radially, each piece starting at pos + dir * (sz + ds), so
        /// faster pieces begin farther out: sz 10 and speed 4 start one 14 units away. Rotation is
        /// the direction angle plus a quarter turn rather than the half turn the streak spawners
        /// use, and a spin drawn from rot_spd1..rot_spd2 is added every update.
        /// </summary>
        public void CreateGradientDebris(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, 
                                            float grw1, float grw2, float x, float y1, float y2, 
                                            float rot_spd1, float rot_spd2, float sz)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 ppr = game.RandomUnitVector();
                float ds = game.RandomRange(spd_min, spd_max);
                Vector2 ddr = Vector2.UnitX * x + Vector2.UnitY * game.RandomRange(y1, y2);
                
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
        /// Dots bursting from one point with unit scale, no rotation, friction 0.005 and zero
        /// decay, so the same negative-growth or slot-reuse ending applies as in the first radial
        /// burst.
        /// </summary>
        public void CreateDotExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                particle[next_particle].Create(pos,
                                                pp,
                                                r,
                                                0,
                                                0.005f,
                                                0,
                                                0,
                                                Vector2.One,
                                                Vector2.One * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }


        /// <summary>
        /// Matches CreateDotExplosion except that the starting scale is scl on both axes.
        /// </summary>
        public void CreateSparkExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, float scl, Color clr1, Color clr2, float grw1, float grw2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                particle[next_particle].Create(pos,
                                                pp,
                                                r,
                                                0,
                                                0.005f,
                                                0,
                                                0,
                                                Vector2.One * scl,
                                                Vector2.One * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// One stationary flare at pos fading from alpha 1 by dcy; growth applies to scale.X only,
        /// so it widens or narrows horizontally while its height stays scl.Y.
        /// </summary>
        public void CreateFlareExplosion(Vector2 pos, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy)
        {
            for (int i = 0; i < 1; i++)
            {
                particle[next_particle].Create(pos,
                                                Vector2.Zero,
                                                0,
                                                dcy,
                                                0,
                                                0,
                                                0,
                                                scl,
                                                Vector2.UnitX * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// One stationary sprite with caller-set alpha growing equally on both axes at a rate drawn
        /// from grw1..grw2; a negative rate shrinks both, and the particle dies when either axis
        /// crosses zero.
        /// </summary>
        public void CreateDiamond(Vector2 pos, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy, float alpha)
        {
            for (int i = 0; i < 1; i++)
            {
                particle[next_particle].Create(pos,
                                                Vector2.Zero,
                                                0,
                                                dcy,
                                                0,
                                                0,
                                                0,
                                                scl,
                                                Vector2.One * game.RandomRange(grw1, grw2),
                                                Color.Lerp(clr1, clr2, game.RandomRange(0, 1)),
                                                alpha);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// General radial burst where stretch scales the slower-is-larger size per axis: stretch
        /// (2, 1) with a size of 0.5 gives scale (1, 0.5). Decay, friction and growth pass straight
        /// through.
        /// </summary>
        public void CreateParticles(Vector2 pos, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, Vector2 stretch, Vector2 grw, float dcy, float frc, Color clr_1, Color clr_2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                particle[next_particle].Create(pos, 
                                                pp, 
                                                r, 
                                                dcy, 
                                                frc, 
                                                game.VectorToAngle(pp) + MathHelper.Pi, 
                                                0, 
                                                stretch * ((spd_max - r) * sz_max + sz_min), 
                                                grw, 
                                                Color.Lerp(clr_1, clr_2, game.RandomRange(0, 1)), 
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Radial burst with caller-set decay, fixed friction 0.018 and uniform growth; sizing
        /// matches the other radial bursts.
        /// </summary>
        public void CreateParticles(Vector2 pos, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, float dcy, float grw, Color clr_1, Color clr_2)
        {
            for (int i = 0; i < cnt; i++)
            {
                Vector2 pp = game.RandomUnitVector();
                float r = game.RandomRange(spd_min, spd_max);
                particle[next_particle].Create(pos,
                                                pp,
                                                r,
                                                dcy,
                                                0.018f,
                                                game.VectorToAngle(pp) + MathHelper.Pi,
                                                0,
                                                Vector2.One * ((spd_max - r) * sz_max + sz_min),
                                                Vector2.One * grw,
                                                Color.Lerp(clr_1, clr_2, game.RandomRange(0, 1)),
                                                1);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Motionless cloud: cnt particles stacked at pos, each with its own size, growth, decay,
        /// color blend and starting alpha drawn from the given ranges; only decay or negative
        /// growth ends them.
        /// </summary>
        public void CreateParticles(Vector2 pos, int cnt, float sz_min, float sz_max, float gw_min, float gw_max, float dcy_min, float dcy_max, Color clr_1, Color clr_2, float a_min, float a_max)
        {
            for (int i = 0; i < cnt; i++)
            {
                particle[next_particle].Create(pos,
                                                Vector2.Zero,
                                                0,
                                                game.RandomRange(dcy_min, dcy_max),
                                                0,
                                                0,
                                                0,
                                                Vector2.One * game.RandomRange(sz_min, sz_max),
                                                Vector2.One * game.RandomRange(gw_min, gw_max),
                                                Color.Lerp(clr_1, clr_2, game.RandomRange(0, 1)),
                                                game.RandomRange(a_min, a_max));
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Spawns cnt copies of one particle with every parameter from the caller; nothing is
        /// randomized, so the copies coincide and move together.
        /// </summary>
        public void CreateParticles(Vector2 pos, int cnt, Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr, float a)
        {
            for (int i = 0; i < cnt; i++)
            {
                particle[next_particle].Create(pos, dir, spd, dcy, frc, rot, rot_spd, scl, grw, clr, a);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Same as the overload above except each copy draws its own color between clr_1 and clr_2.
        /// </summary>
        public void CreateParticles(Vector2 pos, int cnt, Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr_1, Color clr_2, float a)
        {
            for (int i = 0; i < cnt; i++)
            {
                particle[next_particle].Create(pos, dir, spd, dcy, frc, rot, rot_spd, scl, grw, Color.Lerp(clr_1, clr_2, game.RandomRange(0, 1)), a);
                next_particle = (next_particle + 1) % MAX_PARTICLES;
            }
        }

        /// <summary>
        /// Steps every live slot once; a particle that dies here stays in its slot, skipped, until
        /// a spawn reaches that index again.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < MAX_PARTICLES; i++)
            {
                if (particle[i].alive)
                {
                    particle[i].Update();
                }
            }
        }

        /// <summary>
        /// Kills every slot without clearing its data and restarts the ring so the next spawn lands
        /// in slot 0.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_PARTICLES; i++)
            {
                particle[i].alive = false;
            }
            next_particle = 0;
        }
    }
}
