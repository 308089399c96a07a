/*
 * Drives one AI drone bound to a player. The drone respawns near its owner while the owner has
 * drones to spend and fades in; each frame it then steers by adding motion impulses, which the
 * base class's UpdateMotionComplex applies. MaybeMove steers in a fixed order: turn toward a close
 * unshielded enemy or match the owner's heading, back away from enemies and players, separate from
 * other drones, then pull toward a distance band around the owner. Destroy and ApplyDamage put it
 * back into a timed respawn state, Fire emits player projectiles along its heading, and Shield
 * toggles invulnerability.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Detonator
{
    /// <summary>
    /// Drones are pooled: the constructor leaves alive false, Create binds a drone to an owner, and
    /// active then toggles between flying and waiting to respawn while alive stays true.
    /// </summary>
    public class Friendly : EntityBase
    {
        public const float SMOOTH_IN = 0.15f;
        public const float SMOOTH_OUT = 0.85f;

        /// <summary>
        /// Squared distances: repulsion starts within 30 units of any player and within 15 units
        /// between drones.
        /// </summary>
        public const float PLAYER_RANGE_SQ = 900;
        public const float FRIENDLY_RANGE_SQ = 225;

        public int friendly_num;
        public int texture_index;
        public int texture_index2;
        public int texture_index3;
        public float alpha;
        public Color color;
        public Color color2;
        public Color color3;
        public Color color4;
        public Vector2 scale;
        public float pulse_out;
        public float pulse_offset;
        /// <summary>
        /// Counted down by BrivoLor.FRAMETIME in each Update; Destroy sets it to 2.0.
        /// </summary>
        public float respawn_timer;
        public bool active;
        public bool shield;
        public Player player;

        /// <summary>
        /// An angle that only MoveCircular advances; it is randomized on Create and on every
        /// respawn.
        /// </summary>
        public float rotater;

        public Friendly(BrivoLor g)
        {
            game = g;
            alive = false;
        }

        /// <summary>
        /// Binds the drone to the player at the same index as num and leaves it inactive and
        /// invisible, so a later Update spawns it once the owner has drones to spend.
        /// </summary>
        public void Create(Vector2 p, int num, float rotation)
        {
            friendly_num = num;
            entity_num = num;
            entity_type = EntityType.FRIENDLY;
            position = p;
            alpha = 0.0f;

            direction = Vector2.Zero;
            movement = Vector2.Zero;

            speed = 0.0f;
            deceleration = 0.05f;

            this.rotation = rotation;
            rotater = game.RandomRange(0,MathHelper.TwoPi);

            scale.X = 0.2f;
            scale.Y = 0.2f;
            size = 10.0f;
            pulse_offset = game.RandomRange(0.0f, MathHelper.TwoPi);
            alive = true;
            active = false;
            respawn_timer = 0.0f;
            shield = false;

            texture_index = (int)TextureList.DRONE_FILL;
            texture_index2 = (int)TextureList.DRONE_OUTLINE;
            texture_index3 = (int)TextureList.DRONE_NORMAL;

            color = game.C_friendly0;
            color2 = game.C_friendly2;
            color3 = game.C_friendly3;

            player = game.player_manager.player[num];
        }

        public void SetColor()
        {
            color = player.color;
            color2 = player.color2;
            color3 = player.color3;
        }

        /// <summary>
        /// Does nothing unless the drone is flying. With exit true it skips the shake, the ring and
        /// the death sound but still bursts particles; either way the drone is parked on its owner
        /// with a 2.0 respawn delay.
        /// </summary>
        public void Destroy(bool exit)
        {
            if (alive && active)
            {
                if (!exit)
                {
                    player.PlayShake(VibrationType.PLAYER_DAMAGE, 0.8f, false);

                    game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color2, color, 0.1f, 0.015f, 0.025f, 1.2f, 1.5f, 1.0f);
                    game.audio.PlayCue("drone_die");
                }
                game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, 30, 2.0f, 5.0f, color, color2, 0.15f, 0.2f, 0.005f, 1.5f, 1.8f, 1.0f);
                game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 30, 1.5f, 5.0f, Color.White, Color.White, 0.2f, 0.25f, -0.005f, 0.8f, 1.0f, 1.0f);
                respawn_timer = 2.0f;
                active = false;
                alpha = 0;
                position = player.position;
            }
        }

        public void ApplyDamage(Vector2 pos, bool proj)
        {
            // Shielded drones, inactive ones and ones still fading in (alpha below 0.99) take no
            // damage; a projectile hit on them only throws sparks.
            if (shield || !active || alpha < 0.99f)
            {
                if (proj)
                {
                    game.particle_manager[(int)ParticleType.STREAK].CreateStreakExplosion(pos, 25, 3.0f, 4.5f, color2, color, -0.015f, -0.012f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.5f);
                }
            }
            else
            {
                Destroy(false);
            }
        }

        public void Update()
        {
            // Clamped at 0, so the spawn check below sees exactly 0 once the delay has run out.
            respawn_timer = Math.Max(0.0f, respawn_timer - BrivoLor.FRAMETIME);

            // Respawning needs the delay to have elapsed and a living, not-exited owner with
            // ammo_drones left. UseDrone spends one, and a phased owner gives the new drone a
            // shield.
            if (respawn_timer <= 0.0f && !active && player.ammo_drones > 0 && player.alive && !player.exited)
            {
                alpha = 0.0f;
                position = player.position + game.RandomUnitVector();
                player.UseDrone();
                if (player.phased)
                {
                    shield = true;
                }
                active = true;
                rotater = game.RandomRange(0,MathHelper.TwoPi);
                game.audio.PlayCue("drone_spawn");
            }

            if (active)
            {
                if (alpha < 1.0f)
                {
                    // At 0.04 per frame the fade takes 25 frames to reach full opacity, and
                    // ApplyDamage ignores hits during that time.
                    alpha = Math.Min(alpha + 0.04f, 1.0f);
                    game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 1, 0.0f, 1.0f, Color.White, Color.White, 0.15f, 0.2f, -0.005f, 0.8f, 1.0f, 1.0f);
                }

                MaybeMove();

                // Ranges from 0 to 1; pulse_offset staggers the phase so drones do not pulse in
                // step.
                pulse_out = 0.5f + 0.5f * (float)Math.Sin(game.pulse * 2.0f + pulse_offset);
            }
            else
            {
                position = player.position;
            }

            // A drone outside the screen area plus OnScreen's 100 margin jumps back beside its
            // owner and fades in again. While game.sound_drone_spawn is 1 or more the cue does not
            // play again.
            if (!game.OnScreen(position, 100.0f))
            {
                position = player.position + game.RandomUnitVector();
                alpha = 0.0f;
                
                if (player.alpha > 0.99f && game.sound_drone_spawn < 1)
                {
                    game.sound_drone_spawn++;
                    game.audio.PlayCue("drone_spawn");
                }
            }
        }

        /// <summary>
        /// Moves old_rot toward rot by accel times the angle difference, clamped to ±cap. Example
        /// with accel 0.12 and cap 0.4: a difference of 1.0 turns 0.12, while a difference of 5.0
        /// gives 0.6, which is clamped to 0.4. C#'s % keeps the sign, so the result lies between
        /// -2π and 2π.
        /// </summary>
        public float SmoothTurnTowardsRotation(float cap, float accel, float old_rot, float rot)
        {
            float diff = game.AngleDiff(rot, old_rot);

            diff = accel * diff;

            if (diff < -cap)
            { diff = -cap; }
            else if (diff > cap)
            { diff = cap; }

            return (old_rot - diff) % MathHelper.TwoPi;
        }

        public void MaybeMove()
        {
            // Facing an enemy takes priority; otherwise the drone turns to match its owner's
            // rotation.
            if (!AimAtEnemyAndAvoid())
            {
                rotation = SmoothTurnTowardsRotation(0.4f, 0.12f, rotation, player.rotation);
            }


            AvoidPlayers();
            AvoidFriendlies();

            // Shielded drones pull in harder and hold a tighter band, 30–250 rather than 50–350.
            if (!shield)
            {
                MoveTowardsPlayerRange(1.2f, 50, 350);
            }
            else
            {
                MoveTowardsPlayerRange(1.5f, 30, 250);
            }

            // Drones get 3 above their owner's top speed so they can catch up.
            max_speed = 3.0f + player.max_speed;
            UpdateMotionComplex();
        }

        public bool AimAtEnemyAndAvoid()
        {
            bool ret = false;

            Vector2 dest_close = Vector2.Zero;
            Vector2 dest_far = Vector2.Zero;

            // Sentinels larger than any expected squared distance; with no enemies nothing below
            // changes and the method returns false.
            float rangeSq_close = 100000000.0f;
            float rangeSq_far = 100000000.0f;
            float v;

            Vector2 v2 = Vector2.Zero;

            for (int i = 0; i < game.enemy_manager.num_enemies; i++)
            {
                v2 = game.enemy_manager.enemy[game.enemy_manager.sorter[i]].position - position;
                v = v2.LengthSquared();
                // dest_close tracks the nearest enemy without a shield, and dest_far tracks the
                // nearest enemy of any kind.
                if (!game.enemy_manager.enemy[game.enemy_manager.sorter[i]].shield && v < rangeSq_close)
                {
                    dest_close = v2;
                    rangeSq_close = v;
                }

                if (v < rangeSq_far)
                {
                    rangeSq_far = v;
                    dest_far = v2;
                }
            }

            // 30625 is 175 squared: an unshielded enemy within 175 becomes the aim target and also
            // the enemy to back away from.
            if (rangeSq_close <= 30625.0f)
            {
                dest_far = dest_close;
                rangeSq_far = rangeSq_close;
                ret = true;
            }

            if (ret)
            {
                // π is added to VectorToAngle's result before turning.
                float enemy_turn = game.VectorToAngle(dest_far) + MathHelper.Pi;
                rotation = SmoothTurnTowardsRotation(0.4f, 0.12f, rotation, enemy_turn);
            }

            // 15625 is 125 squared; inside that distance the drone drifts away from the chosen
            // enemy with strength 0.35.
            if (rangeSq_far < 2500.0f * 6.25f)
            {
                dest_far.Normalize();
                AddMotion(dest_far * -0.35f);
            }


            return ret;
        }

        public void AvoidPlayers()
        {
            Vector2 dist;
            // Repels from every living player, not only the owner, so drones keep off all ships.
            for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
            {
                if (game.player_manager.player[i].alive)
                {
                    dist = game.player_manager.player[i].position - position;
                    if (dist.LengthSquared() < PLAYER_RANGE_SQ)
                    {
                        dist.Normalize();
                        AddMotion(dist * -0.4f);
                    }
                }
            }
        }

        public void MoveCircular(float speed, float rot)
        {
            rotater = (rotater + rot) % MathHelper.TwoPi;
            Vector2 v = game.AngleToVector(rotater);
            AddMotion(v * speed);
        }

        public void AvoidFriendlies()
        {
            Vector2 dist;
            // Starting at friendly_num + 1 and pushing both drones equally in opposite directions
            // handles each pair once per frame.
            for (int i = friendly_num + 1; i < FriendlyManager.MAX_FRIENDLIES; i++)
            {
                if (game.friendly_manager.friendly[i].active)
                {
                    dist = game.friendly_manager.friendly[i].position - position;
                    // The radius grows with the owner's speed: at speed 1 the threshold is 225 × 4
                    // = 900, which is 30 units.
                    if (dist.LengthSquared() < FRIENDLY_RANGE_SQ * (1.0f + player.speed * 3))
                    {
                        dist.Normalize();
                        AddMotion(dist * -0.15f);
                        game.friendly_manager.friendly[i].AddMotion(dist * 0.15f);
                    }
                }
            }
        }

        /// <summary>
        /// There is no pull inside range1, a linear ramp between the two ranges and full strength
        /// beyond range2. Example: strength 1.2 with ranges 50 and 350 at distance 200 gives 1.2 ×
        /// 150 / 300 = 0.6.
        /// </summary>
        public void MoveTowardsPlayerRange(float strength, float range1, float range2)
        {
            Vector2 dist = player.position - position;
            float distsq = dist.LengthSquared();
            if (distsq > range2 * range2)
            {
                dist.Normalize();
                AddMotion(dist * strength);
            }
            else if (distsq > range1 * range1)
            {
                float d = (float)Math.Sqrt(distsq);
                dist /= d;
                strength = strength * (d - range1) / (range2 - range1);
                AddMotion(dist * strength);
            }
        }

        public void Fire(ProjectileType pt, float range, int rapid, int homing, int power, int spread)
        {
            if (active)
            {
                // A spread above 1 always fires a pair, 0.06 to either side of the heading. A
                // spread of 1 fires a pair only when friendly_num % 2 + game.frame_counter_2 is
                // even, so odd and even drones double up on alternate counter values.
                bool do_spread = (spread > 1);
                if(spread == 1 && ((friendly_num % 2 + game.frame_counter_2) % 2) == 0)
                {
                    do_spread = true;
                }

                if (do_spread)
                {
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + 0.06f + game.RandomRange(-range, range), pt, rapid, homing, power, player);
                    game.projectile_manager.CreatePlayerProjectile(position, rotation - 0.06f + game.RandomRange(-range, range), pt, rapid, homing, power, player);
                }
                else
                {
                    // Each shot gets its own random offset within ±range.
                    game.projectile_manager.CreatePlayerProjectile(position, rotation + game.RandomRange(-range, range), pt, rapid, homing, power, player);
                }
            }
        }


        /// <summary>
        /// Shield and ShieldOff only set the flag and emit rings; ShieldOff adds a second, thin
        /// ring.
        /// </summary>
        public void Shield()
        {
            shield = true;
            game.particle_manager[(int)ParticleType.RING_THICK].CreateSimpleExplosion(position, 1, color2, color, 0.4f, -0.015f, -0.012f, -2.5f, -2.0f, 0.0f);
        }

        public void ShieldOff()
        {
            shield = false;
            game.particle_manager[(int)ParticleType.RING_THICK].CreateSimpleExplosion(position, 1, color2, color, 0.3f, 0.010f, 0.015f, 1.6f, 2.0f, 1.0f);
            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color3, color2, 0.25f, 0.010f, 0.012f, 1.5f, 2.0f, 1.0f);
        }
    }
}
