/*
 * Works out the screen offset for drawing the world. The view follows a focus point, which in
 * gameplay is the players' center, kept off the world's edges by an edge buffer and turned into an
 * offset from the screen center. Shakes live in a ring of slots, each with a type, strength and
 * running time. Each frame the type's envelope row gives a strength, and a random direction scaled
 * by type is added. Update sums the shakes before CalculateCenter, so each frame's center includes
 * that frame's shake.
 */
using Microsoft.Xna.Framework;

namespace Detonator
{
    public class Camera
    {
        /// <summary>
        /// Slots are reused in a ring, so an eleventh shake overwrites the first one's slot even
        /// while it is still running.
        /// </summary>
        public const int MAX_ACTIVE_SHAKES=10;
        public int next_shake;
        public CameraShakeType[] shake_type;
        public float[] shake_time;
        public float[] shake_strength;
        public bool[] shake_active;

        /// <summary>
        /// One row per shake type, taken from the type cast to int. Each row holds time and
        /// strength pairs, and a negative time ends it. The first row starts at strength 1 and
        /// reaches 0 at time 0.2.
        /// </summary>
        public float[,] camera_shake = 
        {
            {0.0f, 1.0f, 0.2f, 0.0f, -1.0f, 0.0f, -1.0f, 0.0f, -1.0f},
            {0.0f, 1.0f, 0.5f, 0.25f, 1.0f, 0.0f, -1.0f, 0.0f, -1.0f},
            {0.0f, 1.0f, 0.2f, 0.3f, 0.5f, 0.0f, -1.0f, 0.0f, -1.0f},
            {0.0f, 1.0f, 1.0f, 0.5f, 2.0f, 0.0f, -1.0f, 0.0f, -1.0f},
            {0.0f, 1.0f, 0.5f, 0.25f, 1.0f, 0.0f, -1.0f, 0.0f, -1.0f}
        };

        public Vector2 focus;
        public Vector2 edge_buffer_scaled;
        public Vector2 world_topleft;
        public Vector2 world_bottomright;
        public Vector2 shake;
        public Vector2 screen_center;
        public Vector2 center;
        public float scale;
        /// <summary>
        /// The scale the view is put out at; OnScreen measures its buffer with it.
        /// </summary>
        public float scale_out;
        public BrivoLor game;

        public Camera(BrivoLor g)
        {
            game = g;
            shake_type = new CameraShakeType[MAX_ACTIVE_SHAKES];
            shake_strength = new float[MAX_ACTIVE_SHAKES];
            shake_time = new float[MAX_ACTIVE_SHAKES];
            shake_active = new bool[MAX_ACTIVE_SHAKES];
            next_shake = 0;
        }

        public void InitializeCamera(Vector2 f, Vector2 eb, Vector2 w1, Vector2 w2, Vector2 sc, float s)
        {
            focus = f;
            world_topleft = w1;
            world_bottomright = w2;
            screen_center = sc;
            scale = scale_out = s;
            // The buffer is stored in world units: a buffer of (400, 300) at scale 2 becomes (200,
            // 150), and CalculateCenter multiplies it back by scale.
            edge_buffer_scaled = eb / s;
        }

        /// <summary>
        /// Back to the unzoomed scale of 1, before a level sets its own.
        /// </summary>
        public void ResetScale()
        {
            scale = scale_out = 1.0f;
        }

        public void Update()
        {
            // In play the view follows the players' center, which GetCenter eases toward them.
            if (game.game_state == GameState.GS_GAMEPLAY)
                focus = game.player_manager.GetCenter();
            CalculateShakes();
            CalculateCenter();
        }

        public void CalculateCenter()
        {
            // MapRange gets the scaled world edges and those edges pulled in by the buffer on each
            // axis, so the focus near a border is brought inward.
            Vector2 ctr = focus*scale;
            ctr.X=game.MapRange(world_bottomright.X*scale,world_topleft.X*scale, ctr.X, (world_bottomright.X-edge_buffer_scaled.X)*scale,(world_topleft.X+edge_buffer_scaled.X)*scale);
            ctr.Y = game.MapRange(world_bottomright.Y * scale, world_topleft.Y * scale, ctr.Y, (world_bottomright.Y - edge_buffer_scaled.Y) * scale, (world_topleft.Y + edge_buffer_scaled.Y) * scale);
            // Subtracting from the screen center gives the offset that puts the focus point at the
            // middle of the screen.
            ctr.X = screen_center.X - ctr.X;
            ctr.Y = screen_center.Y - ctr.Y;

            // The shake is in world units, so it grows with the zoom.
            ctr += shake * scale;

            center = ctr;
        }
        public void PlayShake(CameraShakeType cst, float s, bool replace)
        {
            if (replace)
            {
                for (int i = 0; i < MAX_ACTIVE_SHAKES; i++)
                {
                    // With replace, a running shake of the same type restarts at time 0 with the
                    // new strength instead of taking a slot.
                    if (cst == shake_type[i] && shake_active[i])
                    {
                        shake_time[i] = 0.0f;
                        shake_strength[i] = s;
                        return;
                    }
                }
            }
            
            shake_type[next_shake] = cst;
            shake_time[next_shake] = 0.0f;
            shake_strength[next_shake] = s;
            shake_active[next_shake] = true;
            next_shake = (next_shake + 1) % MAX_ACTIVE_SHAKES;
        }

        public void CalculateShakes()
        {
            shake = Vector2.Zero;
            for (int i = 0; i < MAX_ACTIVE_SHAKES; i++)
            {
                if (shake_active[i])
                {
                    int id = (int)shake_type[i];
                    float time = shake_time[i];
                    float strength = GetCameraShakeStrength(id, time);
                    strength *= shake_strength[i];
                    shake += ProcessShake(shake_type[i], time, strength);
                    // Time advances by the fixed FRAMETIME step each frame. A finished shake stays
                    // active but its envelope strength is 0, so it adds nothing.
                    shake_time[i] += BrivoLor.FRAMETIME;
                }
            }
        }

        public float GetCameraShakeStrength(int st, float t)
        {
            bool done = false;
            int i = 0;
            // For the first row, t = 0.1 misses 0 and then falls below 0.2, so MapRange gets times
            // 0 and 0.2 and strengths 1 and 0. At t = 0.3 the walk reaches the -1 marker and
            // returns 0.
            while (!done)
            {
                //Exact time match
                if (t == camera_shake[st, i])
                {
                    return camera_shake[st, i + 1];
                }//Time between two time points
                else if (t < camera_shake[st, i])
                {
                    return game.MapRange(camera_shake[st, i - 2], camera_shake[st, i], t, camera_shake[st, i - 1], camera_shake[st, i + 1]);
                }//End of shake
                else if (camera_shake[st, i] < 0.0f)
                {
                    return 0.0f;
                }
                i = i + 2;
            }
            return 0.0f;
        }

        /// <summary>
        /// Picks a fresh random direction each frame and scales it by type. PLAYER_HIT keeps 30% of
        /// the horizontal part and ENEMY_DIE keeps half the vertical; BOSS_DIE shakes as hard as
        /// BIG_EXPLOSION (for longer, by its row), and TRAP as hard as PLAYER_HIT on both axes.
        /// </summary>
        public Vector2 ProcessShake(CameraShakeType st, float time, float current_strength)
        {
            Vector2 outVec = Vector2.Zero;
            switch (st)
            {
                case CameraShakeType.PLAYER_HIT:
                    outVec = game.RandomUnitVector() * (current_strength * 8.0f);
                    outVec.X = outVec.X * 0.3f;
                    return outVec;
                case CameraShakeType.ENEMY_DIE:
                    outVec = game.RandomUnitVector() * (current_strength * 4.0f);
                    outVec.Y = outVec.Y * 0.5f;
                    return outVec;
                case CameraShakeType.BIG_EXPLOSION:
                case CameraShakeType.BOSS_DIE:
                    return game.RandomUnitVector() * (current_strength * 15.0f);
                case CameraShakeType.TRAP:
                    return game.RandomUnitVector() * (current_strength * 8.0f);
                default:
                    return Vector2.Zero;
            }
        }
    }

}
