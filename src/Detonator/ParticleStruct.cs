/*
 * Holds one pooled particle. Initialize sets its game and type and marks it dead, Create fills
 * every motion and look field and marks it alive, and Update advances it one frame, killing it
 * once alpha or either scale component drops below zero.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Detonator
{
    public struct ParticleStruct
    {
        public Vector2 position;
        public Vector2 direction;
        public float speed;
        public float friction;
        public float decay;
        public Vector2 growth;
        public float alpha;
        public Color color;
        public Vector2 scale;
        public float rotation;
        public float rot_speed;
        public ParticleType type;
        public bool alive;

        public BrivoLor game;

        public void Initialize(ParticleType pt, BrivoLor g)
        {
            game = g;
            alive = false;
            type = pt;
        }

        public void Create(Vector2 pos, 
                           Vector2 dir, 
                           float spd, 
                           float dcy, 
                           float frc, 
                           float rot, 
                           float rot_spd, 
                           Vector2 scl,
                           Vector2 grw,
                           Color clr, 
                           float a)
        {
            position = pos;
            alpha = a;
            color = clr;
            decay = dcy;
            speed = spd;
            friction = frc;
            direction = dir;
            rotation = rot;
            rot_speed = rot_spd;

            scale.X = scl.X;
            scale.Y = scl.Y;

            growth = grw;
            alive = true;
        }

        public void Destroy()
        {
            alive = false;
        }

        public void Update()
        {
            alpha -= BrivoLor.FRAMETIME * decay;
            // Alpha below 1 maps to color.A through 1 - (1 - alpha)^3, so the fade starts slowly:
            // alpha 0.5 gives 0.875, which is A 223. At alpha 1 or above, A keeps the value from
            // Create's colour.
            if (alpha < 1)
            {
                color.A = (byte)Math.Min(255, (1 - (1-alpha) * (1-alpha) * (1-alpha)) * 255);
            }
            // Friction removes a fixed part plus a part proportional to speed, clamped at 0: speed
            // 4 with friction 0.01 loses 0.05, leaving 3.95.
            speed = Math.Max(speed - (friction + friction * speed), 0);

            position.X += direction.X * speed;
            position.Y += direction.Y * speed;

            scale.X += growth.X;
            scale.Y += growth.Y;

            if (rot_speed != 0)
            {
                // C# % keeps the sign, so a negative spin yields angles between -2 Pi and 0.
                rotation = (rotation + rot_speed) % MathHelper.TwoPi;
            }

            // The check comes after moving, so a dying particle still moves and grows on its last
            // frame.
            if (alpha < 0 || scale.X < 0 || scale.Y < 0)
            {
                Destroy();
            }
        }
    }
}
