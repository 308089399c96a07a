/*
 * Holds the shared motion state of a game object: position, a unit direction, a scalar speed and
 * the velocity vector movement. It keeps these consistent as motion is added, stepped and clamped
 * against the arena edges. Create activates an entity and seeds movement from speed and direction.
 * AddMotion and UpdateMotionComplex rebuild speed and direction from movement, while
 * UpdateMotionSimple only adds movement to position. CollideWithBorders reads the arena bounds
 * from CrossfireGame and pulls the entity back inside them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;


namespace Crossfire
{
    public class EntityBase
    {

        public EntityBase()
        {
            // An entity starts inactive; Create is what sets alive to true.
            this.alive = false;
        }

        /// <summary>
        /// Virtual so derived entities can add their own setup; the values are copied component by
        /// component into this entity's own vectors.
        /// </summary>
        public virtual void Create(Vector2 pos, Vector2 dir, float spd, float rot, float sz)
        {
            this.position.X = pos.X;
            this.position.Y = pos.Y;
            this.direction.X = dir.X;
            this.direction.Y = dir.Y;

            this.speed = spd;
            // dir is not normalised here, so movement has length spd times the length of dir: dir
            // (0,2) with spd 3 gives movement (0,6) while speed stays 3.
            this.movement = this.speed * this.direction;
            this.rotation = rot;
            this.size = sz;
            this.alive = true;

        }

        public void AddMotion(Vector2 motion)
        {
            this.movement.X += motion.X;
            this.movement.Y += motion.Y;
            // Speed and direction are rebuilt from the summed vector: movement (3,0) plus motion
            // (0,4) gives movement (3,4), speed 5 and direction (0.6,0.8). At zero speed,
            // direction keeps its previous value.
            this.speed = this.movement.Length();

            if (this.speed > 0)
            {
                this.direction.X = this.movement.X / this.speed;
                this.direction.Y = this.movement.Y / this.speed;
            }
        }

        public void UpdateMotionComplex()
        {
            this.speed = this.movement.Length();
            // A NaN length zeroes the motion so that the NaN cannot carry on into position.
            if (float.IsNaN(this.speed))
            {

                this.movement = Vector2.Zero;
                this.speed = 0;
            }
            this.direction = this.movement;
            if (this.speed > 0)
            {
                this.direction.X = this.movement.X / this.speed;
                this.direction.Y = this.movement.Y / this.speed;
            }
            else
            {
                this.direction.X = 0;
                this.direction.Y = 0;
            }
            // A max_speed of zero or less turns the cap off. Example: movement (6,8) with
            // max_speed 5 becomes speed 5, direction (0.6,0.8) and movement (3,4). The min_speed
            // floor runs after the cap, so it wins if the two conflict; with a zero direction the
            // floor changes speed but movement stays zero.
            if (this.max_speed > 0 && this.speed > this.max_speed)
            {
                this.speed = this.max_speed;
            }
            if (this.speed < this.min_speed)
            {
                this.speed = this.min_speed;
            }
            this.movement.X = this.direction.X * this.speed;
            this.movement.Y = this.direction.Y * this.speed;
            this.position.X += this.movement.X;
            this.position.Y += this.movement.Y;
        }

        public void UpdateMotionSimple()
        {
            // Adds movement to position without touching speed, direction or either speed limit.
            this.position.X += this.movement.X;
            this.position.Y += this.movement.Y;

        }

        public bool CollideWithBorders()
        {
            bool hit = false;
            bool mhit = false;
            float back = 0f;
            // Each axis is tested on its own, with size as the margin from the edge. An entity
            // past the margin is placed 0.25 inside it and loses that axis's movement: size 10 at
            // ARENA_LEFT + 4 moves to ARENA_LEFT + 10.25. speed and direction are not updated
            // here.
            if (this.position.X < CrossfireGame.ARENA_LEFT + this.size)
            {
                mhit = true;
                back = CrossfireGame.ARENA_LEFT + this.size + 0.25f;
            }
            else if (this.position.X > CrossfireGame.ARENA_RIGHT - this.size)
            {
                mhit = true;
                back = CrossfireGame.ARENA_RIGHT - this.size - 0.25f;
            }
            if (mhit)
            {
                this.movement.X *= 0f;
                this.position.X = back;
            }
            hit = mhit;
            mhit = false;
            if (this.position.Y < CrossfireGame.ARENA_TOP + this.size)
            {
                mhit = true;
                back = CrossfireGame.ARENA_TOP + this.size + 0.25f;

            }
            else if (this.position.Y > CrossfireGame.ARENA_BOTTOM - this.size)
            {
                mhit = true;
                back = CrossfireGame.ARENA_BOTTOM - this.size - 0.25f;

            }
            if (mhit)
            {
                this.movement.Y *= 0f;
                this.position.Y = back;
            }

            // True if either axis hit, keeping the X result when Y did not hit.
            hit = mhit ? true : hit;
            return hit;
        }

        /// <summary>
        /// The negative default means UpdateMotionComplex applies no upper cap.
        /// </summary>
        public float max_speed = -1f;

        public Vector2 position;

        public int entity_num;

        public Vector2 direction;

        public float speed;

        public Vector2 movement;

        public float rotation;

        public float min_speed;

        public float size;

        public bool alive;

        public CrossfireGame game;
    }
}
