/*
 * Shared base for moving game objects. It keeps a position and a velocity, registers the object in
 * a spatial grid through game.cell_manager, and resolves collisions with the arena edges, the
 * rounded arena corners and the blockers held by game.blocker_manager. Create sets the state and
 * registers a cell, so game must be assigned first. Each frame UpdateMotionComplex or
 * UpdateMotionSimple moves the position and refreshes the cell, then the collision methods push
 * non-projectiles back, reflect their movement and record collide_normal. Velocity is stored
 * twice, as movement and as direction plus speed; some methods rebuild one form from the other, so
 * edits to only one can be overwritten.
 */
using System;

using Microsoft.Xna.Framework;

namespace Detonator {

    public class EntityBase {

        public Vector2 position;
        public int cell;
        public EntityType entity_type;
        public int entity_num;
        public Vector2 direction;
        public float speed;
        public Vector2 movement;
        public float rotation;

        /// <summary>
        /// Fraction of speed removed on each UpdateMotionComplex call; 0.01 turns a speed of 10
        /// into 9.9.
        /// </summary>
        public float deceleration = 0.01f;
        /// <summary>
        /// The cap is applied only when positive, so the default of -1 means no cap.
        /// </summary>
        public float max_speed = -1.0f;
        /// <summary>
        /// Floor applied after the cap; with a zero direction, movement stays zero even if this is
        /// positive.
        /// </summary>
        public float min_speed;
        public float size;

        /// <summary>
        /// On straight walls the reflected axis is scaled by max(0, 2*bounce-1): 0.55 gives 0.1,
        /// and anything at or below 0.5 stops that axis. On circular hits it scales the AddMotion
        /// impulse instead.
        /// </summary>
        public float bounce = 0.55f;
        /// <summary>
        /// Never cleared between calls; after several hits in one call it holds the last normal
        /// written.
        /// </summary>
        public Vector2 collide_normal = Vector2.Zero;

        public bool alive;
        /// <summary>
        /// Must be set before Create, because AddToCell reads cell_manager from it.
        /// </summary>
        public BrivoLor game;

        public EntityBase() {
            this.alive = false;
        }

        /// <summary>
        /// Registers the cell before speed and size are set, because AddToCell needs only the
        /// position. movement = spd * dir, so dir should be unit length for speed to equal the
        /// movement length; for example dir (0,1) and spd 3 give movement (0,3).
        /// </summary>
        public virtual void Create(Vector2 pos, Vector2 dir, float spd, float rot, float sz) {
            this.position.X = pos.X;
            this.position.Y = pos.Y;
            this.direction.X = dir.X;
            this.direction.Y = dir.Y;

            this.AddToCell();

            this.speed = spd;
            this.movement = this.speed * this.direction;
            this.rotation = rot;
            this.size = sz;

            this.alive = true;
        }

        /// <summary>
        /// Caches the cell so that RemoveFromCell and UpdateCells later remove the same grid entry.
        /// </summary>
        public void AddToCell() {
            this.cell = this.game.cell_manager.GetCellFromPosition(this.position);
            this.game.cell_manager.AddEntity(this.cell, this.entity_num, this.entity_type);
        }

        /// <summary>
        /// Uses the cached cell and leaves it unchanged.
        /// </summary>
        public void RemoveFromCell() {
            this.game.cell_manager.RemoveEntity(this.cell, this.entity_num, this.entity_type);
        }

        // Note: The direction is left unchanged when the resulting speed is zero
        public void AddMotion(Vector2 motion) {
            // Adds an impulse and derives speed and direction from the result, without moving the
            // position. Example: movement (3,0) plus (0,4) gives (3,4), speed 5 and direction
            // (0.6,0.8).
            this.movement.X += motion.X;
            this.movement.Y += motion.Y;
            this.speed = this.movement.Length();
            if (this.speed > 0.0f) {
                this.direction.X = this.movement.X / this.speed;
                this.direction.Y = this.movement.Y / this.speed;
            }
        }

        /// <summary>
        /// Friction step. Speed and direction are derived from movement, speed is decayed and
        /// clamped, then movement is rebuilt and applied. Example: movement (6,8) has speed 10,
        /// deceleration 0.01 makes it 9.9, giving movement (5.94,7.92).
        /// </summary>
        public void UpdateMotionComplex() {
            this.speed = this.movement.Length();
            // A NaN component makes the length NaN, and the later comparisons with NaN are all
            // false, so without this reset the NaN would spread into position.
            if (float.IsNaN(this.speed)) {
                this.movement = Vector2.Zero;
                this.speed = 0.0f;
            }
            // Placeholder only; both branches below overwrite it.
            this.direction = this.movement;
            if (this.speed > 0.0f) {
                this.direction.X = this.movement.X / this.speed;
                this.direction.Y = this.movement.Y / this.speed;
            } else {
                this.direction.X = 0.0f;
                this.direction.Y = 0.0f;
            }
            this.speed *= 1.0f - this.deceleration;

            if ((this.max_speed > 0.0f) && (this.speed > this.max_speed)) {
                this.speed = this.max_speed;
            }
            // Runs after the cap, so min_speed wins if it is larger than max_speed.
            if (this.speed < this.min_speed) {
                this.speed = this.min_speed;
            }
            this.movement.X = this.direction.X * this.speed;
            this.movement.Y = this.direction.Y * this.speed;
            this.position.X += this.movement.X;
            this.position.Y += this.movement.Y;
            this.UpdateCells();
        }

        /// <summary>
        /// Uses direction and speed as they stand, with no decay or clamp. Movement is overwritten,
        /// so wall reflections, which write only to movement, do not carry over on this path.
        /// </summary>
        public void UpdateMotionSimple() {
            this.movement.X = this.direction.X * this.speed;
            this.movement.Y = this.direction.Y * this.speed;
            this.position.X += this.movement.X;
            this.position.Y += this.movement.Y;
            this.UpdateCells();
        }

        /// <summary>
        /// Only enemies and projectiles move between grid cells; other types keep the cell stored
        /// by AddToCell.
        /// </summary>
        public void UpdateCells() {
            if (this.entity_type == EntityType.ENEMY || this.entity_type == EntityType.PROJECTILE) {
                // Check for cell update
                int new_cell = this.game.cell_manager.GetCellFromPosition(this.position);
                if (new_cell == this.cell) {
                    return;
                }

                // Updated the grid
                this.game.cell_manager.RemoveEntity(this.cell, this.entity_num, this.entity_type);
                this.game.cell_manager.AddEntity(new_cell, this.entity_num, this.entity_type);
                this.cell = new_cell;
            }
        }

        /// <summary>
        /// Runs two passes: the X pass covers the four corner regions and the left and right walls,
        /// the Y pass covers the top and bottom walls. b marks a hit in the current pass, and c
        /// marks a pending straight-wall correction to new_pos. a collects the overall result, and
        /// UpdateCells runs on any hit because the position may have changed.
        /// </summary>
        public bool CollideWithBorders() {
            bool a = false;
            bool b = false;
            bool c = false;
            float new_pos = 0.0f;

            // Corner checks
            if (this.position.X < this.game.arena_left + this.size + this.game.arena_corner) {
                if (this.position.Y < this.game.arena_top + this.size + this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_left + this.size + this.game.arena_corner, this.game.arena_top + this.size + this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.Y > this.game.arena_bottom - this.size - this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_left + this.size + this.game.arena_corner, this.game.arena_bottom - this.size - this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.X < (this.game.arena_left + this.size)) {
                    b = true;
                    c = true;
                    // Placed 0.25 inside the limit so the same wall is not hit again at equality
                    // next frame; with arena_left 0 and size 10, X becomes 10.25.
                    new_pos = this.game.arena_left + this.size + 0.25f;
                    this.collide_normal = Vector2.UnitX;
                }
            } else if (this.position.X > this.game.arena_right - this.size - this.game.arena_corner) {
                if (this.position.Y < this.game.arena_top + this.size + this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_right - this.size - this.game.arena_corner, this.game.arena_top + this.size + this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.Y > this.game.arena_bottom - this.size - this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_right - this.size - this.game.arena_corner, this.game.arena_bottom - this.size - this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.X > (this.game.arena_right - this.size)) {
                    b = true;
                    c = true;
                    new_pos = this.game.arena_right - this.size - 0.25f;
                    this.collide_normal = -Vector2.UnitX;
                }
            }
            if (c) {
                // With bounce 0.55 the factor is 0.1, so a movement.X of -5 becomes 0.5. Direction
                // and speed are not touched here.
                this.movement.X *= -1.0f * Math.Max(0.0f, this.bounce * 2.0f - 1.0f);
                this.position.X = new_pos;
            }
            // Saves the X-pass result so b and c can be reused for the Y pass.
            a = b;


            b = false;
            c = false;

            // Horizontal borders
            if (this.position.Y < (this.game.arena_top + this.size)) {
                b = true;
                c = true;
                new_pos = this.game.arena_top + this.size + 0.25f;
                this.collide_normal = Vector2.UnitY;
            } else if (this.position.Y > (this.game.arena_bottom - this.size)) {
                b = true;
                c = true;
                new_pos = this.game.arena_bottom - this.size - 0.25f;
                this.collide_normal = -Vector2.UnitY;
            }
            if (c) {
                this.movement.Y *= -1.0f * Math.Max(0.0f, this.bounce * 2.0f - 1.0f);
                this.position.Y = new_pos;
            }
            a = b ? true : a;

            if (a) {
                this.UpdateCells();
            }
            return a;
        }

        /// <summary>
        /// Runs the same tests as CollideWithBorders and sets the normal, but straight walls are
        /// only reported and never moved or reflected. Corner hits still go through
        /// CollideWithCorner, which does move non-projectiles.
        /// </summary>
        public bool CollideWithBordersSimple() {
            bool a = false;
            bool b = false;

            // Corner checks
            if (this.position.X < this.game.arena_left + this.size + this.game.arena_corner) {
                if (this.position.Y < this.game.arena_top + this.size + this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_left + this.size + this.game.arena_corner, this.game.arena_top + this.size + this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.Y > this.game.arena_bottom - this.size - this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_left + this.size + this.game.arena_corner, this.game.arena_bottom - this.size - this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.X < (this.game.arena_left + this.size)) {
                    b = true;
                    this.collide_normal = Vector2.UnitX;
                }
            } else if (this.position.X > this.game.arena_right - this.size - this.game.arena_corner) {
                if (this.position.Y < this.game.arena_top + this.size + this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_right - this.size - this.game.arena_corner, this.game.arena_top + this.size + this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.Y > this.game.arena_bottom - this.size - this.game.arena_corner) {
                    if (this.CollideWithCorner(this.game.arena_right - this.size - this.game.arena_corner, this.game.arena_bottom - this.size - this.game.arena_corner, this.game.arena_corner)) {
                        b = true;
                    }
                } else if (this.position.X > (this.game.arena_right - this.size)) {
                    b = true;
                    this.collide_normal = -Vector2.UnitX;
                }
            }
            a = b;

            b = false;

            // Horizontal borders
            if (this.position.Y < (this.game.arena_top + this.size)) {
                b = true;
                this.collide_normal = Vector2.UnitY;
            } else if (this.position.Y > (this.game.arena_bottom - this.size)) {
                b = true;
                this.collide_normal = -Vector2.UnitY;
            }
            a = b ? true : a;

            if (a) {
                this.UpdateCells();
            }
            return a;
        }

        /// <summary>
        /// Scans every blocker slot, skips dead ones and handles each type. It does not stop at the
        /// first hit, so later blockers can overwrite the position and collide_normal set by
        /// earlier ones. Projectiles are mostly only reported, or damage breakables, and are not
        /// moved.
        /// </summary>
        public bool CollideWithBlockers() {
            Vector2 d = Vector2.Zero;
            float dist_sq, angle, corner_size;
            bool collide = false;
            for (int i = 0; i < this.game.blocker_manager.num_blockers; i++) {
                Blocker b = this.game.blocker_manager.blocker[i];
                if (!b.alive) {
                    continue;
                }
                switch (b.type) {
                // A laser circle acts as a ring of radius b.size that hits from either side within
                // size plus a type margin: projectile 17.5, player 5, others 12.5.
                case BlockerType.LASER_CIRCLE:

                    d = this.position - b.position;
                    dist_sq = d.LengthSquared();

                    if (this.entity_type == EntityType.PROJECTILE) {
                        corner_size = 17.5f;
                    } else if (this.entity_type == EntityType.PLAYER) {
                        corner_size = 5.0f;
                    } else {
                        corner_size = 12.5f;
                    }

                    if (dist_sq > (b.size * b.size)) {
                        // Outside-hit example: b.size 100, size 10 and a player margin of 5 give
                        // hits for distances in (100,115), and the push puts the player at exactly
                        // 115.
                        if (dist_sq >= (((b.size + this.size + corner_size) * (b.size + this.size + corner_size)))) {
                            continue;
                        }

                        if (this.entity_type != EntityType.PROJECTILE) {
                            // A player with a key left, while the blocker is not dying and the
                            // wave is not a multiple of 15, spends a key to deactivate the
                            // blocker, yet still bounces this frame.
                            if (this.entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !b.dying && this.game.wave_num % 15 != 0) {
                                ((Player)this).UseKey();
                                b.Deactivate();
                            }
                            d.Normalize();
                            this.position = b.position + (d * (this.size + corner_size + b.size));
                            angle = Vector2.Dot(d, this.direction);
                            // angle is negative when moving inward, so the impulse points outward.
                            // Example: speed 4 moving straight in with bounce 0.55 gives 2*5*0.55
                            // = 5.5 outward.
                            this.AddMotion(d * (this.speed + 1.0f) * -2.0f * angle * this.bounce);
                        }
                        this.collide_normal = d;
                        collide = true;
                    } else {
                        // An inside hit happens when the distance exceeds b.size-size-margin
                        // (100-10-5 = 85 in the earlier example). The push puts the entity on that
                        // radius, and the normal points inward.
                        if (dist_sq > ((b.size - this.size - corner_size) * (b.size - this.size - corner_size))) {
                            if (this.entity_type != EntityType.PROJECTILE) {
                                // Like the other laser checks, this inner side keeps the
                                // wave-multiple-of-15 limit.
                                if (this.entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !b.dying && this.game.wave_num % 15 != 0) {
                                    ((Player)this).UseKey();
                                    b.Deactivate();
                                }
                                d.Normalize();
                                this.position = b.position + (d * (-this.size - corner_size + b.size));
                                angle = Vector2.Dot(d, this.direction);
                                this.AddMotion(d * (this.speed + 1.0f) * -2.0f * angle * this.bounce);
                            }
                            this.collide_normal = -d;
                            collide = true;
                        }
                    }
                    break;
                case BlockerType.CIRCLE: 
                case BlockerType.BREAKABLE:
                    // A cheap X-axis reject runs before the distance test.
                    if ((this.position.X + this.size <= b.position.X - b.size) || (this.position.X - this.size >= b.position.X + b.size)) {
                        continue;
                    }

                    d = this.position - b.position;
                    dist_sq = d.LengthSquared();
                    if (dist_sq >= ((b.size + this.size) * (b.size + this.size))) {
                        continue;
                    }

                    // Collide
                    if (this.entity_type != EntityType.PROJECTILE) {
                        d.Normalize();
                        this.position = b.position + (d * (this.size + b.size));
                        angle = Vector2.Dot(d, this.direction);
                        // Unlike the laser ring, this impulse has no +1 term, so zero speed gives
                        // no push.
                        this.AddMotion(d * this.speed * -2.0f * angle * this.bounce);
                    } else {
                        // Projectiles damage breakables; a plain circle only sets the flag and
                        // normal.
                        if (b.type == BlockerType.BREAKABLE) {
                            b.ApplyDamage(((Projectile)this).damage);
                        }
                    }
                    this.collide_normal = d;
                    collide = true;
                    break;
                case BlockerType.CORNER:

                    // The box used for the overlap test is centered on b.position shifted by
                    // GetCornerOffset(b.corner) times box.X.
                    Vector2 corner = b.position + (b.GetCornerOffset(b.corner) * b.box.X);
                    if ((this.position.X <= (corner.X - b.box.X)) || (this.position.X >= (corner.X + b.box.X)) ||
                        (this.position.Y <= (corner.Y - b.box.Y)) || (this.position.Y >= (corner.Y + b.box.Y))) {
                        continue;
                    }

                    // It has collided
                    corner = b.position;
                    // A hit is reported when the center lies farther than b.size-size from
                    // b.position, and non-projectiles are then pulled back onto that circle.
                    corner_size = b.size - this.size;

                    if (this.CollideWithCorner(corner.X, corner.Y, corner_size)) {
                        collide = true;
                    }
                    break;
                case BlockerType.TRIGGER:
                    // If Player collide it will trigger on/off trap
                    if ((this.entity_type != EntityType.PLAYER) || (this.position.X <= (b.position.X - b.box.X)) || (this.position.X >= (b.position.X + b.box.X)) ||
                        (this.position.Y <= (b.position.Y - b.box.Y)) || (this.position.Y >= (b.position.Y + b.box.Y))) {
                        continue;
                    }
                    b.TriggerTrap();
                    break;
                case BlockerType.LASER_BOX:
                    // The margins widen the box test: projectile 15, player 2.5, others 10.
                    if (this.entity_type == EntityType.PROJECTILE) {
                        corner_size = 15.0f;
                    } else if (this.entity_type == EntityType.PLAYER) {
                        corner_size = 2.5f;
                    } else {
                        corner_size = 10.0f;
                    }
                    if ((this.position.X + this.size + corner_size <= b.position.X - b.box.X) || (this.position.X - this.size - corner_size >= b.position.X + b.box.X) ||
                        (this.position.Y + this.size + corner_size <= b.position.Y - b.box.Y) || (this.position.Y - this.size - corner_size >= b.position.Y + b.box.Y)) {
                        continue;
                    }
                    // Assume collision is now found
                    if (b.horizontal) {
                        if (this.entity_type != EntityType.PROJECTILE) {
                            if (this.entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !b.dying && this.game.wave_num % 15 != 0) {
                                ((Player)this).UseKey();
                                b.Deactivate();
                            }
                            // The side is chosen from the previous position (position minus
                            // movement) relative to the blocker center. The push goes 0.5 beyond
                            // the margin, so above a wall at Y 100 with box.Y 5, size 10 and a
                            // player margin of 2.5, Y becomes 118.
                            if ((this.position.Y - this.movement.Y) > b.position.Y) {
                                this.position.Y = b.position.Y + b.box.Y + this.size + corner_size + 0.5f;
                                this.collide_normal = Vector2.UnitY;
                            } else {
                                this.position.Y = b.position.Y - b.box.Y - this.size - corner_size - 0.5f;
                                this.collide_normal = -Vector2.UnitY;
                            }
                            this.movement.Y *= -1.0f * Math.Max(0.0f, this.bounce * 2.0f - 1.0f);
                        }
                        // Projectiles count as hits here without a push and without updating
                        // collide_normal.
                        collide = true;
                    } else {
                        if (this.entity_type != EntityType.PROJECTILE) {
                            if (this.entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !b.dying && this.game.wave_num % 15 != 0) {
                                ((Player)this).UseKey();
                                b.Deactivate();
                            }
                            if ((this.position.X - this.movement.X) > b.position.X) {
                                this.position.X = b.position.X + b.box.X + this.size + corner_size + 0.5f;
                                this.collide_normal = Vector2.UnitX;
                            } else {
                                this.position.X = b.position.X - b.box.X - this.size - corner_size - 0.5f;
                                this.collide_normal = -Vector2.UnitX;
                            }
                            this.movement.X *= -1.0f * Math.Max(0.0f, this.bounce * 2.0f - 1.0f);
                        }
                        collide = true;
                    }
                    break;
                case BlockerType.BOX: 
                case BlockerType.FAKE_BOX: 
                case BlockerType.INVIS_BOX:
                    // Check the blocker type if its alright to let the entity collide on blocker
                    if (false == this.CanCollide(b.type)) {
                        continue;
                    }

                    if ((this.position.X + this.size <= b.position.X - b.box.X) || (this.position.X - this.size >= b.position.X + b.box.X) ||
                        (this.position.Y + this.size <= b.position.Y - b.box.Y) || (this.position.Y - this.size >= b.position.Y + b.box.Y)) {
                        continue;
                    }

                    // Assume collision is now found
                    if (b.horizontal) {   // Horizontal wall
                        // Resolution happens only when the center lies strictly within the wall's
                        // long extent; overlaps at the end caps fall through with no hit.
                        if ((this.position.X > b.position.X - b.box.X) && (this.position.X < b.position.X + b.box.X)) {    // X position is within wall column bounds

                            if (this.entity_type != EntityType.PROJECTILE) {
                                if ((this.position.Y - this.movement.Y) > b.position.Y) {
                                    this.position.Y = b.position.Y + b.box.Y + this.size;
                                    this.collide_normal = Vector2.UnitY;
                                } else {
                                    this.position.Y = b.position.Y - b.box.Y - this.size;
                                    this.collide_normal = -Vector2.UnitY;
                                }
                                this.movement.Y *= -1.0f * Math.Max(0.0f, this.bounce * 2.0f - 1.0f);
                            }
                            collide = true;
                        }
                    } else {
                        if ((this.position.Y > b.position.Y - b.box.Y) && (this.position.Y < b.position.Y + b.box.Y)) {    // Y position is within wall row bounds
                            if (this.entity_type != EntityType.PROJECTILE) {
                                if ((this.position.X - this.movement.X) > b.position.X) {
                                    this.position.X = b.position.X + b.box.X + this.size;
                                    this.collide_normal = Vector2.UnitX;
                                } else {
                                    this.position.X = b.position.X - b.box.X - this.size;
                                    this.collide_normal = -Vector2.UnitX;
                                }
                                this.movement.X *= -1.0f * Math.Max(0.0f, this.bounce * 2.0f - 1.0f);
                            }
                            collide = true;
                        }
                    }
                    break;
                }
            }
            return collide;
        }

        /// <summary>
        /// BOX blocks everything. INVIS_BOX blocks only SKATER and BOSS2 enemies. For other types,
        /// such as FAKE_BOX, player-team projectiles, players and friendlies pass through, and
        /// everything else is blocked.
        /// </summary>
        public bool CanCollide(BlockerType bt) {
            // Normal blocker check
            if (bt == BlockerType.BOX) {
                return true;
            }

            // Invisble blocker check
            if (bt == BlockerType.INVIS_BOX) {
                if (this.entity_type == EntityType.ENEMY) {
                    if (((Enemy)this).type == EnemyType.SKATER || ((Enemy)this).type == EnemyType.BOSS2) {
                        return true;
                    }
                }
                return false;
            }

            // Check every entity type that can collide on blockers
            if (this.entity_type == EntityType.PROJECTILE && ((Projectile)this).team == TeamType.PLAYER) {
                return false;
            }
            if (this.entity_type == EntityType.PLAYER) {
                return false;
            }
            if (this.entity_type == EntityType.FRIENDLY) {
                return false;
            }

            // Default is true
            return true;
        }

        /// <summary>
        /// (x,y) is the center of an arc of radius corner_size. Callers test the corner square
        /// first, so a center farther than the radius has crossed the curved wall. Example: center
        /// (30,30), radius 20 and entity (10,10) give a distance of about 28.3, and the entity is
        /// pushed to about (15.86,15.86).
        /// </summary>
        public bool CollideWithCorner(float x, float y, float corner_size) {
            Vector2 d, v = Vector2.UnitX * x + (Vector2.UnitY * y);
            float dist_sq, angle;

            d = this.position - v;
            dist_sq = d.LengthSquared();

            if (dist_sq > (corner_size * corner_size)) {
                if (this.entity_type == EntityType.PROJECTILE) {
                    // For projectiles the normal is -d without normalizing, and the projectile is
                    // not moved.
                    this.collide_normal = -d;
                    return true;
                } else {
                    d.Normalize();
                    this.position = v + (d * corner_size);
                    angle = Vector2.Dot(d, this.direction);
                    // angle is positive when moving away from the center, so the impulse points
                    // back inward.
                    this.AddMotion(d * this.speed * -2.0f * angle * this.bounce);
                    this.collide_normal = -d;
                    return true;
                }
            }

            return false;
        }
    }

}
