/*
 * Defines the game's hostile units. A pooled Enemy is revived by Create, or by CreateSpawner,
 * which sets per-type stats, colors and textures scaled by the difficulty tables. Each update then
 * fades it in, runs MaybeMove for type-specific steering and stage machines, and, once it is fully
 * visible, runs MaybeFire and MaybeSpawn. The refire, fire_time, stage and cached target fields
 * are shared by these methods: a value set in one is counted down or tested in another. Damage
 * arrives through ApplyDamage, ApplyDamageBypass and the contact checks in PushEnemies and
 * CollideWithPlayers, and Destroy either removes the enemy at once or starts a fade that Update
 * finishes.
 */
using System;
using System.Linq;
/* XNA Libraries */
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
    /// Position, motion, size, rotation, alive, cell membership and the game reference are not
    /// declared here and come from EntityBase. The constructor leaves the instance dead, so Create
    /// must run before any other method, and it must reset every per-type field, because instances
    /// are reused.
    /// </summary>
    public class Enemy:EntityBase
    {
        /// <summary>
        /// enemy_num is this enemy's slot in game.enemy_manager.enemy. It is copied to entity_num,
        /// written into the owner of spawned children and compared in PushEnemies so each pair is
        /// handled once. Its modulo also decides on which updates the cached targets refresh.
        /// </summary>
        public int enemy_num, texture_index, texture_index2, texture_index3, texture_index4; //Entity Numbers, Textures
        public float alpha; //Alpha color
        public Color color, color2, color3, color4; //Extra Colors (Darker, Lighter)
        /// <summary>
        /// scale is overwritten per type in Create, multiplied by spawner variants, bumped by 1.3
        /// on death and then shrunk each dying update, and replaced every update by PulseScale for
        /// generators.
        /// </summary>
        public Vector2 scale; //Scale and origin

        public bool fade_in; //Is it spawning with an animation?
        /// <summary>
        /// flash rises when the enemy is hit, is capped at 1 and decays in Update. pulse_out swings
        /// between 0 and 1 on a sine wave, and the random pulse_offset keeps enemies out of phase
        /// with one another.
        /// </summary>
        public float flash, pulse_offset, pulse_out; //Colors, special effects

        public bool spawn_effects;
        public Vector2 spawn_position; //Spawn position
        public float exp_modifier; //Explosion size modifier

        public float death_timer; //Death effects timer
        public bool dying; //Is dying?

        public EnemyType type; //Enemy type flag
        public float hp; //Health
        public bool large; //Large flag
        public bool stationary; //Stationary flag
        public bool border_collide; //Will collide with borders flag
        public bool boss; //Boss flag
        /// <summary>
        /// Chooses which side (plus or minus a quarter turn from rotation) Circlers and the second
        /// boss strafe toward.
        /// </summary>
        public bool alternate = true; //Alternating circle flag
        /// <summary>
        /// Weight of the separation push that PushEnemies applies when two enemies overlap; 0 makes
        /// the enemy ignore crowding from its own side of the pair.
        /// </summary>
        public float avoidance; //Avoidance strength
        public float base_hp; //Enemy starting health
        /// <summary>
        /// On every hit, recover multiplies speed (0.9 keeps 90%), and push scales the knockback
        /// along the hit direction.
        /// </summary>
        public float recover, push; // Velocity recover, knockback push values
        /// <summary>
        /// Variant level, 1 or 2, used in BULK pull strength and TANK scale, health, turn rate and
        /// fire timing.
        /// </summary>
        public float level; //Params based on level
        public float shield_draw; //Shield size to draw at

        public EnemyType spawn_type; //Which type to spawn
        public int spawn_texture; //Which texture to use for spawn
        /// <summary>
        /// A spawner releases a child only while fewer than max_spawns living enemies name it as
        /// owner. respawn counts down once per MaybeSpawn call and is refilled from respawn_rate.
        /// </summary>
        public int max_spawns; //Spawn control
        public float respawn_rate, respawn; //Spawn timing
        /// <summary>
        /// Slot number of the spawner that created this enemy, or -1 when it has none.
        /// </summary>
        public int owner; //Linked entity

        /// <summary>
        /// refire is counted down by 1 on each MaybeFire call and means frames. fire_time is
        /// counted in BrivoLor.FRAMETIME units by MaybeMove's timers. ROCKET and both bosses also
        /// reuse refire inside MaybeMove.
        /// </summary>
        public float refire, fire_time; //Refire delays
        /// <summary>
        /// Current step of the per-type state machines in MaybeMove (WARPER, ROCKET, BOSS1, BOSS2).
        /// </summary>
        public int stage; //Special move stage

        public bool shield; //Shielded flag

        public int gold; //Gold to drop

        /// <summary>
        /// An angle. LEAPER advances it in MoveCircular, and SKATER turns toward it after a
        /// collision.
        /// </summary>
        public float randomizer; //Random target angle

        public bool spawner; //Spawner flag

        /// <summary>
        /// Target cache. The steering helpers refill it only on updates where enemy_num % 2 equals
        /// game.frame_counter_2 and reuse the stored values otherwise, so the closest-player search
        /// is not repeated on every call.
        /// </summary>
        public Vector2 target_dir, target_dir_normal; //Closest target for updates
        public float target_dist, target_dist_sq, target_rot; //Closest target for updates
        public Player target_player; //Closest target for updates
        public float target_mod; //Target modifier for MoveTowardsPlayerCloseScale

        //Constructor
        public Enemy(BrivoLor g)
        {
            // The pooled slot starts dead; Create sets alive to true.
            game = g;
            alive = false;
        }
        //Setup for spawner type
        public void CreateSpawner(Vector2 p, int e_num, float rotation, EnemyType t, EnemyType st)
        {
            //Standard init
            Create(p, e_num, rotation, t);
            //Custom init
            spawn_type = st;
            // Create has already run with type t, so this block overrides its colors and sets
            // spawner pacing. The switch keys on the child type st, so the spawner takes the
            // colors of what it releases. Without a matching case it keeps 20 spawns and a rate of
            // 30.
            max_spawns = 20;
            respawn_rate = 30;
            switch (spawn_type)
            {
                case (EnemyType.SWARM):
                    color = game.EnemyColor1(1.0f);
                    color2 = game.EnemyColor2(0.5f);
                    color3 = game.EnemyColor3(1.0f);
                    color4 = game.EnemyColor4(0.5f);
                    break;
                case (EnemyType.LEAPER):
                    color = game.EnemyColor1Red(0.25f);
                    color2 = game.EnemyColor2Red(0.5f);
                    color3 = game.EnemyColor3Red(0.25f);
                    color4 = game.EnemyColor4Red(0.5f);
                    max_spawns = 25;
                    respawn_rate = 20;
                    break;
                case (EnemyType.CHASER):
                    color = game.EnemyColor1(0.5f);
                    color2 = game.EnemyColor2(0f);
                    color3 = game.EnemyColor3(0.5f);
                    color4 = game.EnemyColor4(0f);
                    max_spawns = 12;
                    respawn_rate = 35;
                    // These multipliers stack on the size, scale and hp that Create already set
                    // for type t, including the difficulty multiplier. For example, a spawner of
                    // chasers built on a 450 hp GENERATOR would get 675 before difficulty.
                    size *= 1.1f;
                    scale *= 1.1f;
                    hp *= 1.5f;
                    break;
                case (EnemyType.ROCKET):
                    color = game.EnemyColor1Aqua(0.5f);
                    color2 = game.EnemyColor2Aqua(1.0f);
                    color3 = game.EnemyColor3Aqua(0.5f);
                    color4 = game.EnemyColor4Aqua(1.0f);
                    max_spawns = 15;
                    respawn_rate = 35;
                    size *= 1.1f;
                    scale *= 1.1f;
                    hp *= 1.5f;
                    break;
                case (EnemyType.WARPER):
                    color = game.EnemyColor1Aqua(0.75f);
                    color2 = game.EnemyColor2Aqua(0.5f);
                    color3 = game.EnemyColor3Aqua(0.75f);
                    color4 = game.EnemyColor4Aqua(0.5f);
                    max_spawns = 10;
                    respawn_rate = 40;
                    size *= 1.2f;
                    scale *= 1.2f;
                    hp *= 2.0f;
                    break;
                case (EnemyType.CIRCLER):
                    color = game.EnemyColor1Red(0.75f);
                    color2 = game.EnemyColor2Red(0.25f);
                    color3 = game.EnemyColor3Red(0.75f);
                    color4 = game.EnemyColor4Red(0.25f);
                    max_spawns = 15;
                    respawn_rate = 25;
                    size *= 1.2f;
                    scale *= 1.2f;
                    hp *= 2.0f;
                    break;
                default:
                    break;
            }
        }
        //General init
        public void Create(Vector2 p, int e_num, float rotation, EnemyType t)
        {
            //Initialization
            enemy_num = e_num;
            entity_num = enemy_num;
            entity_type = EntityType.ENEMY;
            // position must be assigned before AddToCell so the enemy is registered in the cell of
            // its spawn point. spawn_position keeps that point.
            spawn_position = p;
            position = p;
            AddToCell();
            // Starting at alpha 0 with fade_in set, Update adds 0.04 per call. About 25 updates
            // pass before alpha exceeds 0.99, which is the gate for firing, spawning and player
            // contact.
            alpha = 0f;
            type = t;
            direction = Vector2.Zero;
            movement = Vector2.Zero;
            speed = 0f;
            fade_in = true;
            this.rotation = rotation;
            flash = 0f;
            pulse_out = 0f;
            scale.X = 0.3f;
            scale.Y = 0.3f;
            large = false;
            stationary = false;
            border_collide = true;
            max_speed = 0f;
            deceleration = 0.01f;
            avoidance = 0.025f;
            size = 27f;
            fire_time = 0f;
            shield = false;
            spawner = false;
            // The random first delay of 20 to 60 keeps spawners that are created together from
            // releasing their first child on the same update.
            respawn = game.RandomRange(20f, 60f);
            exp_modifier = 1f;
            recover = 0.9f;
            push = 1f;
            pulse_offset = game.RandomRange(0f, (float)Math.PI * 2);
            spawn_type = EnemyType.NONE;
            // -1 marks an enemy with no parent spawner. MaybeSpawn overwrites it on each child it
            // creates.
            owner = -1;
            dying = false;
            gold = 2;
            boss = false;
            level = 1f;
            shield_draw = 0.9f;
            // These defaults remain for any type the switch below does not set.
            texture_index3 = -1;
            texture_index4 = (int)TextureList.SWARM_NORMAL;
            stage = 0;
            alive = true;
            spawn_effects = true;
            //Type-Specific
            switch (type)
            {
                // ROCKET starts already moving along its spawn rotation at strength 3. fire_time
                // is the length of its first idle stage before MaybeMove lets it look for a
                // player.
                case (EnemyType.ROCKET):
                    texture_index = (int)TextureList.ROCKET;
                    texture_index2 = (int)TextureList.ROCKET_OUTLINE;
                    texture_index3 = -1;
                    texture_index4 = (int)TextureList.ROCKET_NORMAL;
                    scale.X = 0.45f;
                    scale.Y = 0.45f;
                    size = 27;
                    max_speed = 7.0f;
                    deceleration = 0.01f;
                    avoidance = 0.05f;
                    recover = 0.95f;
                    push = 0.5f;
                    color = game.EnemyColor1Aqua(1.0f);
                    color2 = game.EnemyColor2Aqua(0.5f);
                    color3 = game.EnemyColor3Aqua(1.0f);
                    color4 = game.EnemyColor4Aqua(0.5f);
                    fire_time = game.RandomRange(0.5f, 1.5f);
                    refire = 0f;
                    hp = 90f;
                    exp_modifier = 1.5f;
                    //Start fast
                    direction = game.AngleToVector(rotation);
                    AddMotion(direction * 3.0f);
                    break;
                // spawner set to true makes Update call MaybeSpawn. refire of 1 makes MaybeFire
                // emit a particle every call. The spawned type comes from CreateSpawner's
                // spawn_type.
                case (EnemyType.GENERATOR):
                    texture_index = (int)TextureList.GENERATOR;
                    texture_index2 = (int)TextureList.GENERATOR_OUTLINE;
                    texture_index3 = (int)TextureList.GENERATOR_GLOW;
                    texture_index4 = (int)TextureList.GENERATOR_NORMAL;
                    scale.X = 0.6f;
                    scale.Y = 0.6f;
                    size = 36;
                    large = true;
                    stationary = true;
                    border_collide = false;
                    spawner = true;
                    max_speed = 0f;
                    deceleration = 0.1f;
                    avoidance = 0f;
                    color = game.EnemyColor1(1.0f);
                    color2 = game.EnemyColor2(0f);
                    color3 = game.EnemyColor3(1.0f);
                    color4 = game.EnemyColor4(0f);
                    refire = 1f;
                    hp = 450f;
                    exp_modifier = 2f;
                    break;
                case (EnemyType.BULK):
                    texture_index = (int)TextureList.BULK;
                    texture_index2 = (int)TextureList.BULK_OUTLINE;
                    texture_index3 = (int)TextureList.BULK_GLOW;
                    texture_index4 = (int)TextureList.BULK_NORMAL;
                    // After wave 20, BULK spawns as a smaller, faster variant: size 27, max speed
                    // 4.5, level 2. Level 2 doubles the 0.025 pull strength in MaybeMove.
                    if (game.wave_num > 20)
                    {
                        scale.X = 0.45f;
                        scale.Y = 0.45f;
                        size = 27;
                        max_speed = 4.5f;
                        level = 2f;
                        recover = 0.95f;
                        avoidance = 0.1f;
                        push = 0.3f;
                    }
                    else
                    {
                        scale.X = 0.6f;
                        scale.Y = 0.6f;
                        size = 36;
                        max_speed = 2.5f;
                        level = 1f;
                        recover = 0.9f;
                        avoidance = 0.05f;
                        push = 0.2f;
                    }
                    large = true;
                    deceleration = 0.001f;
                    color = game.C_enemy_shield_1;
                    color2 = game.C_enemy_shield_2;
                    color3 = game.C_enemy_shield_3;
                    color4 = game.C_enemy_shield_4;
                    refire = 1f;
                    hp = 100f;
                    exp_modifier = 2f;
                    // While shield is true, ApplyDamage plays shield effects and leaves hp alone.
                    // Within this class, only ApplyDamageBypass lowers hp past the shield.
                    shield = true;
                    gold = 1;
                    break;
                case (EnemyType.TANK):
                    // After wave 15 the TANK uses level 2. Traced through the formulas below,
                    // level 1 gives scale 0.55 and hp 200, and level 2 gives scale 0.65, hp 300
                    // and 4 gold, all before the difficulty multiplier.
                    if (game.wave_num > 15)
                    {
                        level = 2f;
                        color = game.EnemyColor1(0.75f);
                        color2 = game.EnemyColor2(0.25f);
                        color3 = game.EnemyColor3(0.75f);
                        color4 = game.EnemyColor4(0.25f);

                        gold = 4;
                    }
                    else
                    {
                        color = game.EnemyColor1Aqua(0.0f);
                        color2 = game.EnemyColor2Aqua(0.5f);
                        color3 = game.EnemyColor3Aqua(0.0f);
                        color4 = game.EnemyColor4Aqua(0.5f);
                    }
                    texture_index = (int)TextureList.TANK;
                    texture_index2 = (int)TextureList.TANK_OUTLINE;
                    texture_index3 = (int)TextureList.TANK_GLOW;
                    texture_index4 = (int)TextureList.TANK_NORMAL;
                    scale.X = 0.45f + level * 0.1f;
                    scale.Y = 0.45f + level * 0.1f;
                    size = 36;
                    large = true;
                    stationary = true;
                    border_collide = false;
                    max_speed = 0f;
                    deceleration = 0.1f;
                    avoidance = 0f;
                    // fire_time is 0 from the defaults, so the first TANK update in MaybeMove
                    // drives it negative and replaces this refire with 60 to 90.
                    refire = game.RandomRange(50f, 100f);
                    hp = 100f + 100f * level;
                    break;
                case (EnemyType.PULSAR):
                    texture_index = (int)TextureList.PULSAR;
                    texture_index2 = (int)TextureList.PULSAR_OUTLINE;
                    texture_index3 = (int)TextureList.PULSAR_GLOW;
                    texture_index4 = (int)TextureList.PULSAR_NORMAL;
                    scale.X = 0.6f;
                    scale.Y = 0.6f;
                    size = 36;
                    large = true;
                    stationary = true;
                    border_collide = false;
                    max_speed = 0f;
                    deceleration = 0.1f;
                    avoidance = 0f;
                    color = game.EnemyColor1Red(0.5f);
                    color2 = game.EnemyColor2Red(0.25f);
                    color3 = game.EnemyColor3Red(0.5f);
                    color4 = game.EnemyColor4Red(0.25f);
                    // fire_time is also 0 here, so the first MaybeMove call can already trigger
                    // the push pulse if a player is within 250.
                    refire = game.RandomRange(50f, 100f);
                    hp = 400f;
                    exp_modifier = 2f;
                    gold = 3;
                    break;
                case (EnemyType.CHASER):
                    texture_index = (int)TextureList.CHASER;
                    texture_index2 = (int)TextureList.CHASER_OUTLINE;
                    texture_index3 = (int)TextureList.CHASER_GLOW;
                    texture_index4 = (int)TextureList.CHASER_NORMAL;
                    scale.X = 0.4f;
                    scale.Y = 0.4f;
                    size = 28;
                    max_speed = 3.0f;
                    deceleration = 0.01f;
                    avoidance = 0.1f;
                    recover = 0.8f;
                    push = 1.0f;
                    color = game.EnemyColor1(0.5f);
                    color2 = game.EnemyColor2(0f);
                    color3 = game.EnemyColor3(0.5f);
                    color4 = game.EnemyColor4(0f);
                    // Chasers drop a projectile behind their path every 50 to 200 frames for the
                    // first shot, and every 120 to 150 frames, times the difficulty factor,
                    // afterward.
                    refire = game.RandomRange(50f, 200f);
                    hp = 45f;
                    exp_modifier = 1f;
                    break;
                case (EnemyType.CIRCLER):
                    texture_index = (int)TextureList.CIRCLER;
                    texture_index2 = (int)TextureList.CIRCLER_OUTLINE;
                    texture_index3 = (int)TextureList.CIRCLER_GLOW;
                    texture_index4 = (int)TextureList.CIRCLER_NORMAL;
                    scale.X = 0.375f;
                    scale.Y = 0.375f;
                    size = 22;
                    max_speed = 5f;
                    deceleration = 0.01f;
                    avoidance = 0.15f;
                    recover = 0.9f;
                    push = 0.5f;
                    color = game.EnemyColor1Red(0.75f);
                    color2 = game.EnemyColor2Red(0.25f);
                    color3 = game.EnemyColor3Red(0.75f);
                    color4 = game.EnemyColor4Red(0.25f);
                    refire = game.RandomRange(50f, 150f);
                    hp = 30f;
                    // Each Circler picks a random strafing side. CollideReaction may flip it
                    // later.
                    alternate = game.RandomBool();
                    exp_modifier = 1f;
                    break;
                case (EnemyType.SWARM):
                    texture_index = (int)TextureList.SWARM;
                    texture_index2 = (int)TextureList.SWARM_OUTLINE;
                    texture_index3 = -1;
                    texture_index4 = (int)TextureList.SWARM_NORMAL;
                    scale.X = 0.375f;
                    scale.Y = 0.375f;
                    size = 22;
                    max_speed = 6f;
                    recover = 0.7f;
                    push = 2.0f;
                    deceleration = 0.02f;
                    avoidance = 0.2f;
                    color = game.EnemyColor1(1.0f);
                    color2 = game.EnemyColor2(0.5f);
                    color3 = game.EnemyColor3(1.0f);
                    color4 = game.EnemyColor4(0.5f);
                    hp = 30f;
                    exp_modifier = 1f;
                    break;
                case (EnemyType.MINE):
                    // In new game plus, the mine is shielded and drawn with a smaller shield, and
                    // the projectiles from its death burst are recolored.
                    if (!game.new_game_plus)
                    {
                        color = game.EnemyColor1(0f);
                        color2 = game.EnemyColor2(0.5f);
                        color3 = game.EnemyColor3(0f);
                        color4 = game.EnemyColor4(0.5f);
                        shield = false;
                    }
                    else
                    {
                        color = game.C_enemy_shield_1;
                        color2 = game.C_enemy_shield_2;
                        color3 = game.C_enemy_shield_3;
                        color4 = game.C_enemy_shield_4;
                        shield = true;
                        shield_draw = 0.675f;
                    }
                    texture_index = (int)TextureList.MINE;
                    texture_index2 = (int)TextureList.MINE_OUTLINE;
                    texture_index3 = (int)TextureList.MINE_GLOW;
                    texture_index4 = (int)TextureList.MINE_NORMAL;
                    scale.X = 0.6f;
                    scale.Y = 0.6f;
                    size = 36;
                    large = true;
                    stationary = true;
                    border_collide = false;
                    max_speed = 0f;
                    deceleration = 0.1f;
                    avoidance = 0f;
                    hp = 100f;
                    exp_modifier = 2f;
                    // Gives each mine a first proximity check after 5, 6 or 7 frames depending on
                    // its slot, so a field of mines does not tick together. MaybeFire then repeats
                    // the check every 3 frames.
                    refire = (enemy_num % 3) + 5f;
                    gold = 1;
                    break;
                case (EnemyType.SKATER):
                    texture_index = (int)TextureList.SKATER;
                    texture_index2 = (int)TextureList.SKATER_OUTLINE;
                    texture_index3 = (int)TextureList.SKATER_GLOW;
                    texture_index4 = (int)TextureList.SKATER_NORMAL;
                    scale.X = 0.65f;
                    scale.Y = 0.65f;
                    size = 36;
                    large = true;
                    stationary = true;
                    max_speed = 3.5f;
                    deceleration = 0.005f;
                    avoidance = 0f;
                    color = game.EnemyColor1Aqua(0.25f);
                    color2 = game.EnemyColor2Aqua(0.75f);
                    color3 = game.EnemyColor3Aqua(0.25f);
                    color4 = game.EnemyColor4Aqua(0.75f);
                    refire = game.RandomRange(50f, 150f);
                    hp = 800f;
                    break;
                case (EnemyType.SPINNER):
                    texture_index = (int)TextureList.SPINNER;
                    texture_index2 = (int)TextureList.SPINNER_OUTLINE;
                    texture_index3 = (int)TextureList.SPINNER_GLOW;
                    texture_index4 = (int)TextureList.SPINNER_NORMAL;
                    scale.X = 0.65f;
                    scale.Y = 0.65f;
                    size = 36;
                    large = true;
                    max_speed = 3.0f;
                    deceleration = 0.01f;
                    avoidance = 0.02f;
                    recover = 0.95f;
                    color = game.EnemyColor1Aqua(0.75f);
                    color2 = game.EnemyColor2Aqua(0.25f);
                    color3 = game.EnemyColor3Aqua(0.75f);
                    color4 = game.EnemyColor4Aqua(0.25f);
                    refire = game.RandomRange(20f, 40f);
                    hp = 800f;
                    // SPINNER drifts along a random unit direction chosen once here. MaybeMove
                    // keeps adding motion along that same direction.
                    direction = game.RandomUnitVector();
                    speed = 1.0f;
                    gold = 3;
                    break;
                case (EnemyType.LEAPER):
                    // LEAPER reuses the swarm textures. Its random randomizer is the starting
                    // angle for the circling in MoveCircular.
                    texture_index = (int)TextureList.SWARM;
                    texture_index2 = (int)TextureList.SWARM_OUTLINE;
                    texture_index3 = -1;
                    texture_index4 = (int)TextureList.SWARM_NORMAL;
                    scale.X = 0.325f;
                    scale.Y = 0.325f;
                    size = 18;
                    max_speed = 5f;
                    recover = 0.8f;
                    push = 1.0f;
                    deceleration = 0.01f;
                    avoidance = 0.1f;
                    color = game.EnemyColor1Red(0.25f);
                    color2 = game.EnemyColor2Red(0.5f);
                    color3 = game.EnemyColor3Red(0.25f);
                    color4 = game.EnemyColor4Red(0.5f);
                    hp = 20f;
                    exp_modifier = 1f;
                    randomizer = game.RandomRange(0f, (float)Math.PI * 2);
                    break;
                case (EnemyType.JAMMER):
                    texture_index = (int)TextureList.LEAPER;
                    texture_index2 = (int)TextureList.LEAPER_OUTLINE;
                    texture_index3 = (int)TextureList.JAMMER_GLOW;
                    texture_index4 = (int)TextureList.LEAPER_NORMAL;
                    scale.X = 0.6f;
                    scale.Y = 0.6f;
                    size = 36;
                    large = true;
                    stationary = true;
                    border_collide = false;
                    shield = true;
                    max_speed = 0f;
                    deceleration = 0.1f;
                    avoidance = 0f;
                    color = game.C_enemy_shield_1;
                    color2 = game.C_enemy_shield_2;
                    color3 = game.C_enemy_shield_3;
                    color4 = game.C_enemy_shield_4;
                    refire = 1f;
                    hp = 100f;
                    exp_modifier = 2f;
                    gold = 1;
                    break;
                case (EnemyType.WARPER):
                    texture_index = (int)TextureList.WARPER;
                    texture_index2 = (int)TextureList.WARPER_OUTLINE;
                    texture_index3 = (int)TextureList.WARPER_GLOW;
                    texture_index4 = (int)TextureList.WARPER_NORMAL;
                    scale.X = 0.375f;
                    scale.Y = 0.375f;
                    size = 22;
                    max_speed = 1.5f;
                    deceleration = 0.1f;
                    avoidance = 0.03f;
                    recover = 0.9f;
                    push = 0.1f;
                    color = game.EnemyColor1Aqua(0.75f);
                    color2 = game.EnemyColor2Aqua(0.5f);
                    color3 = game.EnemyColor3Aqua(0.75f);
                    color4 = game.EnemyColor4Aqua(0.5f);
                    // The short fire_time of 0.3 to 0.6 makes a new WARPER start its first
                    // fade-out warp almost at once.
                    refire = game.RandomRange(100f, 150f); ;
                    hp = 80f;
                    exp_modifier = 1f;
                    fire_time = game.RandomRange(0.3f, 0.6f);
                    break;
                case (EnemyType.BOSS1):
                    texture_index = (int)TextureList.BOSS1;
                    texture_index2 = (int)TextureList.BOSS1_OUTLINE;
                    texture_index3 = (int)TextureList.BOSS1_GLOW;
                    texture_index4 = (int)TextureList.BOSS1_NORMAL;
                    scale.X = 1f;
                    scale.Y = 1f;
                    size = 120;
                    large = true;
                    stationary = true;
                    boss = true;
                    //This boss will move around a lot, conciously.
                    max_speed = 9.0f;
                    deceleration = 0.05f;

                    avoidance = 0f;
                    recover = 0.99f;
                    push = 0f;
                    color = game.EnemyColor1Red(0.75f);
                    color2 = game.EnemyColor2Red(0.5f);
                    color3 = game.EnemyColor3Red(0.75f);
                    color4 = game.EnemyColor4Red(0.5f);
                    refire = game.RandomRange(50f, 100f);
                    hp = 18000f;
                    exp_modifier = 2f;
                    gold = 20;
                    break;
                case (EnemyType.BOSS2):
                    texture_index = (int)TextureList.BOSS2;
                    texture_index2 = (int)TextureList.BOSS2_OUTLINE;
                    texture_index3 = (int)TextureList.BOSS2_GLOW;
                    texture_index4 = (int)TextureList.BOSS2_NORMAL;
                    scale.X = 1f;
                    scale.Y = 1f;
                    size = 120;
                    large = true;
                    stationary = true;
                    boss = true;
                    max_speed = 4.0f;
                    deceleration = 0.05f;

                    avoidance = 0f;
                    recover = 0.99f;
                    push = 0f;
                    color = game.EnemyColor1(1.0f);
                    color2 = game.EnemyColor2(0.5f);
                    color3 = game.EnemyColor3(1.0f);
                    color4 = game.EnemyColor4(0.5f);
                    refire = game.RandomRange(50f, 100f);
                    hp = 30000f;
                    exp_modifier = 2f;
                    gold = 35;
                    break;
                default:
                    break;
            }
            // Difficulty scales health and top speed after the type switch. base_hp is taken from
            // the scaled value, so Health() starts at 1. For example, a table entry of 1.5 turns a
            // 45 hp CHASER into 67.5.
            hp *= game.d_enemy_hp[game.difficulty];
            max_speed *= game.d_enemy_move[game.difficulty];
            base_hp = hp;
            //Spawn FX
            if (spawn_effects && game.game_state != GameState.GS_HELP)
            {
                // Two contracting rings whose size follows exp_modifier. They are skipped on the
                // help screen.
                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, exp_modifier * 1f, -exp_modifier * 0.05f, -exp_modifier * 0.03f, -2.5f, -2f, 0f);
                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color3, color2, exp_modifier * 0.8f, -exp_modifier * 0.04f, -exp_modifier * 0.03f, -1.5f, -1f, 0f);
                if (!large)
                {
                    // The cue plays only while the shared game.sound_spawn counter is below 1, and
                    // playing it raises the counter, so further spawns stay silent until the
                    // counter is lowered again.
                    if (game.sound_spawn < 1)
                    {
                        game.sound_spawn++;
                        game.audio.PlayCue("enemy_spawn");
                    }
                }
            }
            //Boss counter
            if (boss)
            {
                // Sets the game-wide flag. Destroy clears it when a boss dies.
                game.boss_active = true;
            }
        }
        //Destroy
        public void Destroy(bool quick)
        {
            // The guard stops a second call from decrementing num_enemies twice or restarting the
            // death effects while the fade is running.
            if (alive && !dying)
            {
                if (quick)
                {
                    // A quick destroy skips all effects and gold and frees the slot at once.
                    alive = false;
                    game.enemy_manager.num_enemies--;
                    RemoveFromCell();
                }
                else
                {
                    dying = true;
                    flash = 0.5f;
                    // size 0 shrinks the collision radius used by PushEnemies and
                    // CollideWithPlayers, so a dying enemy no longer blocks or touches. Update
                    // then fades and shrinks it, and frees the slot when alpha reaches 0.
                    size = 0;
                    scale *= 1.3f;
                    //Boss Destroy, otherwise proceed
                    if (boss)
                    {
                        //Reduce the boss count
                        game.boss_active = false;
                        //Effects
                        game.camera.PlayShake(CameraShakeType.BOSS_DIE, 1.0f, false);
                        game.player_manager.AllShake(VibrationType.BOSS_DIE, 1.0f);
                        game.audio.PlayCue("enemy_boss_die");
                        // The boss death burst draws dots, rings and streaks layered at rising
                        // speeds, in the boss's current colors and in white.
                        game.particle_manager[(int)ParticleType.DOT].CreateDotExplosionOffset(position, 60, 2, 5, color, color2, 0.3f, 0.5f, 0.03f, 0.6f, 0.8f, 1f, 100f);
                        game.particle_manager[(int)ParticleType.DOT].CreateDotExplosionOffset(position, 40, 2, 5, color, color2, 0.5f, 0.7f, 0.03f, 0.6f, 0.8f, 1f, 10f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color, color2, 2, 0.02f, 0.035f, 1, 1.2f, 1.25f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color3, color2, 1.5f, 0.008f, 0.015f, 0.8f, 1, 1.5f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 60, 4f, 8f, color3, color2, -0.008f, -0.006f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.8f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 110, 6f, 10f, color3, color2, -0.010f, -0.008f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.9f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, 150, 9f, 15f, color, color2, -0.010f, -0.008f, Vector2.UnitX * 0.4f + Vector2.UnitY * 1.0f);
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosionOffset(position, 70, 2, 5, Color.White, Color.White, 0.3f, 0.6f, -0.006f, 0.05f, 0.07f, 0.2f, 70f);
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 30, 1, 3, Color.White, Color.White, 0.6f, 1f, -0.008f, 0.05f, 0.07f, 0.2f);
                        //Gold
                        SpewGold();
                        //Retire health meter
                        game.ui_manager[(int)UILayerTypes.FRONT].DestroyType(UIElementType.BOSS_HEALTH);
                    }
                    //Large Destroy, otherwise proceed
                    else if (large)
                    {
                        //Effects
                        game.camera.PlayShake(CameraShakeType.ENEMY_DIE, 0.6f, false);
                        // A large enemy's death shakes the camera and the players near its
                        // position. Every particle count here drops when game.reduced_effects is
                        // set.
                        game.player_manager.ExplosionShake(position, 0.7f);
                        game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, (game.reduced_effects) ? 4 : 6, 1, 2, color, color2, 0.2f, 0.3f, 0.03f, 1.2f, 1.5f, 1f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 4, color, color2, 0.25f, 0.02f, 0.035f, 1f, 1.5f, 1.25f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 4, color3, color2, 0.2f, 0.008f, 0.018f, 1.2f, 1.8f, 1.5f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, (game.reduced_effects) ? 25 : 40, 4f, 8f, color3, color2, -0.012f, -0.010f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.7f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, (game.reduced_effects) ? 30 : 50, 7f, 10f, color, color2, -0.015f, -0.012f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.8f);
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 30, 1, 3, Color.White, Color.White, 0.2f, 0.3f, -0.005f, 0.2f, 0.25f, 0.3f);
                        //Spawn if it's a mine
                        if (type == EnemyType.MINE)
                        {
                            float angle = 0;
                            int p;
                            // The mine bursts into a ring of projectiles spaced d_enemy_mine
                            // degrees apart. For example, an entry of 30 gives 360/30 = 12
                            // projectiles at 0, 30, 60 and so on up to 330 degrees.
                            for (int i = 0; i < 360 / game.d_enemy_mine[game.difficulty]; i++)
                            {
                                p = game.projectile_manager.CreateProjectile(position, angle + i * game.d_enemy_mine[game.difficulty] * (float)Math.PI / 180, ProjectileType.ENEMY_MINE);
                                if(game.new_game_plus)
                                {
                                    game.projectile_manager.projectile[p].color = color2;
                                    game.projectile_manager.projectile[p].color2 = color4;
                                }
                            }
                            // The large-death cue is rate-limited by game.sound_large_die, in the
                            // same way as the spawn cue.
                            if (game.sound_large_die < 1)
                            {
                                game.sound_large_die++;
                                game.audio.PlayCue("enemy_die_bomb");
                            }
                        }
                        else
                        {
                            if (game.sound_large_die < 1)
                            {
                                game.sound_large_die++;
                                game.audio.PlayCue("enemy_die_large");
                            }
                        }
                        //Gold
                        SpewGold();
                    }
                    else
                    {
                        // Small enemies drop no gold in this branch. They play a throttled cue and
                        // a lighter burst.
                        if (game.sound_small_die < 1)
                        {
                            game.audio.PlayCue("enemy_die_small");
                            game.sound_small_die++;
                        }
                        game.particle_manager[(int)ParticleType.DOT].CreateDotExplosion2(position, (game.reduced_effects) ? 2 : 4, 0.5f, 1, color, color2, 0.15f, 0.2f, 0.03f, 1.5f, 2f, 1f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color, color2, 0.1f, 0.02f, 0.035f, 1.3f, 2f, 1.25f);
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color3, color2, 0.05f, 0.008f, 0.018f, 1.3f, 2f, 1.5f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(position, (game.reduced_effects) ? 25 : 35, 6f, 9f, color, color2, -0.018f, -0.012f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.5f);
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosion2(position, 10, 0.5f, 1.5f, Color.White, Color.White, 0.2f, 0.25f, -0.005f, 0.2f, 0.25f, 0.3f);
                    }
                }
            }
        }
        /// <summary>
        /// Remaining health as a fraction of base_hp. For example, a boss with base_hp 18000 at
        /// 9000 hp returns 0.5. UpdateHealthMeter feeds this value to the boss health bar.
        /// </summary>
        public float Health()
        {
            return hp / base_hp;
        }
        /// <summary>
        /// Scatters gold items from the enemy's position, each with a random direction and speed. A
        /// gold value of 0 creates nothing.
        /// </summary>
        public void SpewGold()
        {
            int g;
            if (!boss)
            {
                // A regular enemy drops exactly gold small pieces at gentle speeds of 0.5 to 2.
                for (int i = 0; i < gold; i++)
                {
                    g = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                    game.item_manager.item[g].speed = game.RandomRange(0.5f, 2.0f);
                    game.item_manager.item[g].direction = game.RandomUnitVector();
                }
            }
            else
            {
                for (int i = 0; i < gold; i++)
                {
                    g = game.item_manager.CreateItem(position, ItemType.GOLD_SMALL);
                    game.item_manager.item[g].speed = game.RandomRange(1.5f, 5.0f);
                    game.item_manager.item[g].direction = game.RandomUnitVector();
                }
                // For bosses, integer division sets the medium and large counts. Gold 20 gives 20
                // small, 10 medium and 5 large pieces, and gold 35 gives 35, 17 and 8.
                for (int i = 0; i < gold / 2; i++)
                {
                    g = game.item_manager.CreateItem(position, ItemType.GOLD_MED);
                    game.item_manager.item[g].speed = game.RandomRange(1.0f, 3.5f);
                    game.item_manager.item[g].direction = game.RandomUnitVector();
                }
                // After the boss drop, OpenAllDoors runs, so only boss deaths open the doors
                // through this method.
                for (int i = 0; i < gold / 4; i++)
                {
                    g = game.item_manager.CreateItem(position, ItemType.GOLD_LARGE);
                    game.item_manager.item[g].speed = game.RandomRange(0.5f, 2.0f);
                    game.item_manager.item[g].direction = game.RandomUnitVector();
                }
                //Activate Doors
                game.OpenAllDoors();
            }
        }

        //Update
        public void Update()
        {
            //Death animation
            if (dying)
            {
                // Death fade: alpha falls by 0.05 per update, so a fully visible enemy takes 20
                // updates, while scale shrinks by 10% each update.
                alpha = Math.Max(alpha - 0.05f, 0);
                flash = Math.Max(flash - 0.1f, 0);
                scale *= 0.9f;
                // Only when the fade ends is the slot freed and the enemy count lowered. This is
                // the same bookkeeping as a quick Destroy.
                if (alpha <= 0)
                {
                    alive = false;
                    game.enemy_manager.num_enemies--;
                    RemoveFromCell();
                }
            }
            else
            {
                //Spawn Fade-In
                if (fade_in && alpha < 1f)
                {
                    // Fade-in is applied before MaybeMove. When WARPER or BOSS2 lower alpha by
                    // 0.12 in MaybeMove, the net change is -0.08 per update, and when they raise
                    // it the total is +0.08.
                    alpha = Math.Min(alpha + 0.04f, 1f);
                }
                //MOVEMENT
                if (game.game_state != GameState.GS_HELP)
                {
                    // Movement runs even while partly transparent, so the stage machines can drive
                    // their own fades. Firing and spawning wait for full visibility, which also
                    // pauses refire countdowns during any fade.
                    MaybeMove();
                    if (alpha > 0.99f)
                    {
                        MaybeFire();
                        if (spawner) { MaybeSpawn(); }
                    }
                }
                // Maps the sine of the shared game pulse (three times as fast, plus this enemy's
                // phase) from the range -1..1 to 0..1.
                pulse_out = 0.5f + 0.5f * (float)Math.Sin(game.pulse * 3 + pulse_offset);
                // Hit flash fades by 0.025 per update, so a full flash of 1 clears in 40 updates.
                flash = Math.Max(flash - 0.025f, 0);
            }
        }
        public void MaybeSpawn()
        {
            // The timer only resets after a successful spawn. If the manager is full or the child
            // cap is reached, respawn stays at or below 0 and the check repeats on every call
            // until room appears.
            respawn--;
            if (respawn <= 0)
            {
                if (game.enemy_manager.CanSpawnMore() && game.enemy_manager.ChildrenCount(enemy_num) < max_spawns)
                {
                    //Spawn
                    Vector2 norm;
                    float angle = game.RandomRange(0f, (float)Math.PI * 2);
                    norm = game.AngleToVector(angle);
                    // The child appears 0.5 units from the spawner's center along a random angle
                    // and is created facing that angle.
                    int e = game.enemy_manager.CreateEnemy(position + norm * 0.5f, angle, spawn_type);
                    // Recording the owner is what lets ChildrenCount enforce max_spawns for this
                    // spawner.
                    game.enemy_manager.enemy[e].owner = enemy_num;
                    //General reset
                    if (game.OnScreen(position, 150f))
                    {
                        // On screen (with a 150 unit margin) the delay is 1 to 1.5 times
                        // respawn_rate, otherwise 2.5 to 3 times. For example, a rate of 30 at a
                        // difficulty factor of 1 gives 30 to 45 updates on screen and 75 to 90 off
                        // screen.
                        respawn = game.RandomRange(1.0f, 1.5f) * respawn_rate * game.d_enemy_respawn[game.difficulty];
                    }
                    else
                    {
                        respawn = game.RandomRange(2.5f, 3f) * respawn_rate * game.d_enemy_respawn[game.difficulty];
                    }
                }
            }
        }
        public void MaybeFire()
        {
            // Each call counts refire down by one. When it reaches 0 the type's action runs, and
            // that action usually reloads refire with a delay scaled by d_enemy_refire.
            refire--;
            if (refire <= 0)
            {
                Vector2 norm;
                float angle;
                int p;
                switch (type)
                {
                    case (EnemyType.GENERATOR):
                        // The generator's action is purely visual: one particle every call, since
                        // refire is reset to 1.
                        game.particle_manager[(int)ParticleType.CIRCLE].CreateDotExplosionOffset(position, 1, 0.45f, 0.5f, Color.White, Color.White, 0.08f, 0.1f, -0.001f, 0.2f, 0.225f, 0.25f, 3f);
                        refire = 1f;
                        break;
                    case (EnemyType.JAMMER):
                        // The jammer spins, draws two inward streak wells and tugs nearby live
                        // players on every call.
                        AddRotation(0.08f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakWell(position, 1, 300, 4, 6, game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.5f, -0.7f);
                        game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakWell(position, 2, 250, 5, 7, game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.5f, -0.8f);
                        //Draw and/or pull friendlies closer
                        Player p2;
                        for(int i = 0; i < game.player_manager.num_players; i++)
                        {
                            if(game.player_manager.player[i].alive)
                            {
                                p2 = game.player_manager.player[i];
                                norm = p2.position - position;
                                // 160000 is 400 squared, so only players within 400 units are
                                // affected.
                                if (norm.LengthSquared() < 160000)
                                {
                                    float power = norm.Length();
                                    // Pull strength falls with distance: (400 - d)/300 + 0.1. At d
                                    // = 100 this is 1.1, and at d = 400 it is 0.1. The negative
                                    // factor on the vector toward the player moves the player
                                    // toward the jammer.
                                    power = (400 - power) / 300;
                                    power += 0.1f;
                                    norm.Normalize();
                                    p2.AddMotion(norm * -power);
                                }
                            }
                        }
                        refire = 1f;
                        break;
                    case (EnemyType.CIRCLER):
                        // Fires along the facing with up to 0.1 radians of random spread, in the
                        // Circler's colors.
                        p = game.projectile_manager.CreateProjectile(position, (rotation + game.RandomRange(-0.1f, 0.1f)), ProjectileType.ENEMY_WARPER);
                        game.projectile_manager.projectile[p].color = color2;
                        game.projectile_manager.projectile[p].color2 = color4;
                        refire = game.RandomRange(150f, 180f) * game.d_enemy_refire[game.difficulty];
                        break;
                    case (EnemyType.CHASER):
                        // Chasers release a mine projectile straight along their facing.
                        p = game.projectile_manager.CreateProjectile(position, rotation, ProjectileType.ENEMY_MINE);
                        refire = game.RandomRange(120f, 150f) * game.d_enemy_refire[game.difficulty];
                        break;
                    case (EnemyType.WARPER):
                        // Firing returns the WARPER to stage 0, which keeps the same fire_time
                        // countdown but ends the charge-up particles below. With refire reloaded
                        // to 10 to 12, it keeps firing until fire_time expires and the fade-out
                        // starts.
                        stage = 0;
                        p = game.projectile_manager.CreateProjectile(position, (rotation + 0f), ProjectileType.ENEMY_WARPER);
                        refire = game.RandomRange(10f, 12f) * game.d_enemy_refire[game.difficulty];
                        break;
                    case (EnemyType.TANK):
                        // The two TANK barrels sit 10 units to either side of the facing, a
                        // quarter turn away from rotation. Their shots splay by 0.02 radians each
                        // way.
                        norm = game.AngleToVector(rotation + (float)Math.PI / 2) * 10f;
                        p = game.projectile_manager.CreateProjectile(position + norm, (rotation + 0.02f), ProjectileType.ENEMY_TANK);
                        int p_second = game.projectile_manager.CreateProjectile(position - norm, rotation - 0.02f, ProjectileType.ENEMY_TANK);
                        // Level 2 tanks recolor their shots and reload in 12 to 15 frames instead
                        // of 15 to 20.
                        if (level == 2f)
                        {
                            game.projectile_manager.projectile[p].color = color2;
                            game.projectile_manager.projectile[p].color2 = color4;
                            game.projectile_manager.projectile[p_second].color = color2;
                            game.projectile_manager.projectile[p_second].color2 = color4;
                            refire = game.RandomRange(12f, 15f) * game.d_enemy_refire[game.difficulty];
                        }
                        else
                        {
                            refire = game.RandomRange(15f, 20f) * game.d_enemy_refire[game.difficulty];
                        }
                        break;
                    case (EnemyType.PULSAR):
                        // The homing shot starts 15 units ahead along the facing.
                        norm = game.AngleToVector(rotation) * 15f;
                        p = game.projectile_manager.CreateProjectile(position + norm, (rotation + game.RandomRange(-0.1f, 0.1f)), ProjectileType.ENEMY_HOMING);
                        game.projectile_manager.projectile[p].color = color2;
                        game.projectile_manager.projectile[p].color2 = color4;
                        refire = game.RandomRange(20f, 25f) * game.d_enemy_refire[game.difficulty];
                        break;
                    case (EnemyType.SPINNER):
                        // Two homing shots leave in opposite directions, forward and half a turn
                        // behind.
                        p = game.projectile_manager.CreateProjectile(position, rotation, ProjectileType.ENEMY_HOMING);
                        game.projectile_manager.projectile[p].color = color2;
                        game.projectile_manager.projectile[p].color2 = color4;
                        p = game.projectile_manager.CreateProjectile(position, rotation - (float)Math.PI, ProjectileType.ENEMY_HOMING);
                        game.projectile_manager.projectile[p].color = color2;
                        game.projectile_manager.projectile[p].color2 = color4;
                        refire = game.RandomRange(9f, 12f) * game.d_enemy_refire[game.difficulty];
                        break;
                    case (EnemyType.SKATER):
                        // Sixteen shots fan out in 8-degree steps (pi/22.5) from +60 down to -60
                        // degrees relative to rotation. Each starts 25 units from the center, and
                        // the volley plays its own cue.
                        for (int i = 0; i < 16; i++)
                        {
                            angle = (float)Math.PI / 3 - i * ((float)Math.PI / 22.5f);
                            norm = game.AngleToVector(angle) * 25f;
                            p = game.projectile_manager.CreateProjectile(position + norm, (rotation + angle), ProjectileType.ENEMY_TANK);
                        }
                        refire = game.RandomRange(80f, 100f) * game.d_enemy_refire[game.difficulty];
                        game.audio.PlayCue("enemy_skater_blast");
                        break;
                    case (EnemyType.MINE):
                        // The mine damages itself while a player is within 200 units, so it counts
                        // down toward the death burst in Destroy.
                        float dis = game.ClosestPlayerDistance(position);
                        if (dis < 200)
                        {
                            // Damage rises from 2 at 200 units to 62 at contact, divided by the
                            // same d_enemy_hp entry that scaled hp, so the number of ticks is the
                            // same at every difficulty. At 100 units: 2 + 30 = 32 per tick, and
                            // 100 hp dies on the fourth tick.
                            ApplyDamageBypass((2 + (200 - dis) / 200 * 60f) / game.d_enemy_hp[game.difficulty], position, Vector2.Zero);
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 0.4f, 0.03f, 0.035f, 1.6f, 1.8f, 0.6f + 0.8f * ((200 - dis) / 200));
                        }
                        refire = 3f;
                        break;
                    // These types leave refire untouched, so it keeps falling below 0. MaybeMove
                    // tests refire <= 0 and reloads it for their attacks.
                    case EnemyType.BOSS1:
                        break;
                    case EnemyType.BOSS2:
                        break;
                    case EnemyType.ROCKET:
                        break;
                    default:
                        // Types with no firing action here (BULK, SWARM, LEAPER) park refire far
                        // away so they never fire.
                        refire = 99999f;
                        break;
                }

            }
            else
            {
                // During the last 45 frames before a stage-3 WARPER shot, a charge-up streak well
                // grows. At refire 5 it emits 1 + 4 = 5 streaks.
                if (type == EnemyType.WARPER && stage == 3 && refire < 45)
                {
                    game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakWell(position, 1 + (int)((45 - refire) * 0.1f), refire + 45, 3, 5, color2, color3, -0.02f, -0.015f, Vector2.UnitX * 0.4f + Vector2.UnitY * 0.3f, -0.9f);
                }
            }
        }
        public void MaybeMove()
        {
            Vector2 norm;
            float angle;
            int p, i;
            switch (type)
            {
                case (EnemyType.BULK):
                    // BULK pulls toward the closest player at full strength within 600 units,
                    // fading to 0 at 1200, and turns to face its own movement.
                    MoveTowardsPlayerCloseScale(0.025f * level * game.d_enemy_move[game.difficulty], 600f, 1200f);
                    SmoothTurnTowardsDirection(0.2f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty], movement);
                    break;
                case (EnemyType.CIRCLER):
                    // While farther than 550, the Circler closes in with only a weak strafe. Once
                    // inside that range, a stronger strafe and MovePlayerRangeSimple hold it
                    // between 200 and 400 units. That call reuses the target cache just refreshed
                    // by MoveTowardsPlayerFarSimple.
                    if (!MoveTowardsPlayerFarSimple(0.2f * game.d_enemy_move[game.difficulty], 550f))
                    {
                        AddMotion(game.AngleToVector((alternate) ? rotation + (float)Math.PI / 2 : rotation - (float)Math.PI / 2) * 0.25f * game.d_enemy_move[game.difficulty]);
                        MovePlayerRangeSimple(0.1f * game.d_enemy_move[game.difficulty], 0.1f * game.d_enemy_move[game.difficulty], 200f, 400f);
                    }
                    else
                    {
                        AddMotion(game.AngleToVector((alternate) ? rotation + (float)Math.PI / 2 : rotation - (float)Math.PI / 2) * 0.1f * game.d_enemy_move[game.difficulty]);
                    }
                    SmoothTurnTowardsPlayer(0.2f * game.d_enemy_turn[game.difficulty], 0.05f * game.d_enemy_turn[game.difficulty]);
                    break;
                case (EnemyType.CHASER):
                    // Chasers back off when closer than 300 and approach when farther than 900,
                    // with no force in between.
                    MovePlayerRange(0.02f * game.d_enemy_move[game.difficulty], 0.05f * game.d_enemy_move[game.difficulty], 300f, 900f);
                    SmoothTurnTowardsPlayer(0.08f * game.d_enemy_turn[game.difficulty], 0.04f * game.d_enemy_turn[game.difficulty]);
                    break;
                case (EnemyType.TANK):
                    // Turn rate grows with level: level 1 steers 0.04 per step with a cap of 0.02,
                    // and level 2 steers 0.06 with a cap of 0.04, before the turn table.
                    SmoothTurnTowardsPlayer((0.02f + level * 0.02f) * game.d_enemy_turn[game.difficulty], 0.02f * level * game.d_enemy_turn[game.difficulty]);
                    // Each time fire_time runs out, refire is pushed to 60 to 90 frames, a pause
                    // between volleys, and the next window is 1.5 to 2 plus level units long.
                    fire_time -= BrivoLor.FRAMETIME; //1 second
                    if (fire_time < 0f)
                    {
                        fire_time = game.RandomRange(1.5f + level, 2f + level);
                        refire = game.RandomRange(60f, 90f);
                    }
                    break;
                case (EnemyType.PULSAR):
                    SmoothTurnTowardsPlayer(0.06f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty]);
                    // fire_time stays negative until a player comes within 250. Then the pulse
                    // fires once and the timer restarts at 2.5.
                    fire_time -= BrivoLor.FRAMETIME; //1 second
                    if (fire_time < 0f)
                    {
                        if (game.ClosestPlayerDistance(position) < 250f)
                        {
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 2, color, color2, 0.4f, 0.03f, 0.05f, 1f, 1.3f, 0.8f);
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color2, color3, 0.5f, 0.09f, 0.12f, 1f, 1.3f, 0.5f);
                            game.PushNearbyPlayers(position, 250f, 1100f, 15f * game.d_enemy_pulsar[game.difficulty]);
                            fire_time = 2.5f;
                            refire = game.RandomRange(75f, 90f);
                            game.audio.PlayCue("enemy_pulsar");
                        }
                    }
                    else if (fire_time > 2f)
                    {
                        // For the first 0.5 units after a pulse, a fading push continues. At
                        // fire_time 2.4 the strength is 0.4 × 15 = 6 times the d_enemy_pulsar
                        // entry, dropping to 0 at 2.
                        game.PushNearbyPlayers(position, 250f, 1200f, (fire_time - 2f) * 15f * game.d_enemy_pulsar[game.difficulty]);
                    }
                    break;
                case (EnemyType.SWARM):
                    // Swarms head for the closest player and also dodge the point ahead of that
                    // player's facing.
                    MoveTowardsPlayerAvoid(0.1f * game.d_enemy_move[game.difficulty], 0.02f * game.d_enemy_move[game.difficulty], 200f);
                    AddRotation(0.05f);
                    break;
                case (EnemyType.MINE):
                    AddRotation(-0.02f);
                    break;
                case (EnemyType.WARPER):
                    // The WARPER cycles through these stages: 0 and 3 count fire_time down, 1
                    // fades out, 2 fades in after the jump, then 3 again with a fresh timer. Stage
                    // 3 differs from 0 only by the charge-up effect in MaybeFire.
                    if (stage == 0 || stage == 3)
                    {
                        fire_time -= BrivoLor.FRAMETIME; //1 second
                        if (fire_time <= 0f)
                        {
                            stage = 1;
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 0.75f, -0.025f, -0.02f, -1.5f, -1.2f, 0f);
                        }
                    }
                    else if (stage == 1)
                    {
                        // At the net -0.08 per update, a fully visible warper vanishes in about 13
                        // updates.
                        alpha = Math.Max(0f, alpha - 0.12f);
                        if (alpha <= 0)
                        {
                            // The warp keeps the new spot at least 100 units (10000 squared) from
                            // the closest player where WarpToNewLocation can manage it.
                            stage = 2;
                            //Move to a new spot
                            WarpToNewLocation(10000f, 1.0f);
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 0.25f, 0.02f, 0.025f, 1f, 1.5f, 1f);
                            game.audio.PlayCue("enemy_warp");
                        }
                    }
                    else if (stage == 2)
                    {
                        // With Update's own fade-in also adding 0.04, the warper reaches full
                        // alpha in about 13 updates.
                        alpha = Math.Min(alpha + 0.04f, 1f);
                        if (alpha >= 1)
                        {
                            fire_time = game.RandomRange(2.75f, 3f);
                            stage = 3;
                            // The first shot after a warp comes 90 to 120 frames after the warper
                            // is fully visible again.
                            refire = game.RandomRange(90f, 120f);
                        }
                    }
                    SmoothTurnTowardsPlayer(0.06f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty]);
                    break;
                case (EnemyType.GENERATOR):
                    // The generator's scale breathes between 0.575 and 0.6, following pulse_out.
                    PulseScale(0.575f, 0.6f);
                    AddRotation(0.02f);
                    break;
                case (EnemyType.SPINNER):
                    // Constant thrust along the fixed drift direction set in Create.
                    // CollideReaction adds the bounce.
                    AddMotion(direction * 0.02f * game.d_enemy_move[game.difficulty]);
                    AddRotation(-0.01f * game.d_enemy_move[game.difficulty]);
                    break;
                case (EnemyType.LEAPER):
                    // Leapers home in only within 800 units, while MoveCircular keeps adding a
                    // rotating push, which makes them loop.
                    MoveTowardsPlayerNearSimple(0.1f * game.d_enemy_move[game.difficulty], 800f);
                    MoveCircular(0.2f * game.d_enemy_move[game.difficulty], 0.05f);
                    AddRotation(-0.05f);
                    break;
                case (EnemyType.ROCKET):
                    // ROCKET stage 0 idles for fire_time units, clamped at 0.
                    if (stage == 0)
                    {
                        fire_time = Math.Max(0, fire_time - BrivoLor.FRAMETIME);
                        if (fire_time <= 0)
                        {
                            stage = 1;
                        }
                    }
                    else if (stage == 1)
                    {
                        // The distance test runs only on updates where enemy_num % 3 matches
                        // game.frame_counter_3. A recent hit widens the trigger range from 500 up
                        // to 750 at full flash.
                        if (enemy_num % 3 == game.frame_counter_3 && game.ClosestPlayerDistance(position) < 500f + flash * 250f)
                        {
                            stage = 2;
                            // refire is reused here as the burn length in frames. MaybeFire counts
                            // it down every frame (its ROCKET case leaves the value alone), and
                            // the else branch below ends the burn when it reaches 0.
                            refire = game.RandomRange(180f, 240f);
                            AddMotion(game.AngleToVector(rotation) * 0.3f * game.d_enemy_move[game.difficulty]);
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color, color2, 0.25f, 0.02f, 0.025f, 1f, 1.5f, 0.4f);
                        }
                    }
                    else
                    {
                        //Here it's going pretty fast
                        AddMotion(game.AngleToVector(rotation) * 0.2f * game.d_enemy_move[game.difficulty]);
                        // During the burn, the rocket adds 0.2 thrust along its facing each update
                        // and leaves a ring trail.
                        game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 0.2f, 0.0125f, 0.015f, 2.25f, 2.5f, 0.4f);
                        // The burn ends when refire, counted down by MaybeFire and by 5 per
                        // collision in CollideReaction, reaches 0. The rocket then idles for 1.5
                        // to 2.5 units, scaled by the move table.
                        if (refire <= 0)
                        {
                            stage = 0;
                            fire_time = game.RandomRange(1.5f * game.d_enemy_move[game.difficulty], 2.5f * game.d_enemy_move[game.difficulty]);
                        }
                    }
                    // Turning toward the player and a small random jitter apply in every rocket
                    // stage.
                    SmoothTurnTowardsPlayer(0.25f * game.d_enemy_move[game.difficulty], 0.05f * game.d_enemy_move[game.difficulty]);
                    AddMotion(game.RandomUnitVector() * 0.05f);
                    
                    break;
                case (EnemyType.SKATER):
                    // Skaters thrust along a direction 120 degrees from their facing and turn
                    // toward randomizer, which CollideReaction sets when they hit something.
                    AddMotion(game.AngleToVector(rotation + (float)Math.PI * 2 / 3) * 0.4f);
                    SmoothTurnTowardsRotation(0.8f, 0.2f, randomizer);
                    break;
                case (EnemyType.BOSS1):
                    //Health meter
                    UpdateHealthMeter();
                    // The boss timers count fire_time up from 0 and compare it against each
                    // stage's length.
                    fire_time += BrivoLor.FRAMETIME; //1 second
                    switch (stage)
                    {
                        // Stage 0 raises the shield, switches to shield colors, overloads bloom
                        // and sends a drift along the facing. It then moves straight to the
                        // tracking stage.
                        case 0:
                            ////Wake up
                            color = game.C_enemy_shield_1;
                            color2 = game.C_enemy_shield_2;
                            color3 = game.C_enemy_shield_3;
                            color4 = game.C_enemy_shield_4;
                            game.bloom.brightness_overload = 0.5f;
                            //Effects
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 5, color, color2, 2f, -0.03f, 0.03f, 1.5f, 1.8f, 1.5f);
                            //Shield
                            shield = true;
                            //Motion Drift
                            game.audio.PlayCue("enemy_boss_shield_up");
                            AddMotion(game.AngleToVector(rotation) * 0.8f * game.d_enemy_move[game.difficulty]);
                            deceleration = 0.02f;
                            stage = 1;
                            fire_time = 0f;
                            break;
                        case 1:
                            ////Track Player
                            SmoothTurnTowardsDirection(0.02f * game.d_enemy_move[game.difficulty], 0.01f * game.d_enemy_move[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            // During tracking the boss thrusts along its facing for 3 units of
                            // fire_time. Collisions add 0.05 each in CollideReaction, which ends
                            // the stage sooner.
                            AddMotion(game.AngleToVector(rotation) * 0.2f * game.d_enemy_move[game.difficulty]);
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 2f, -0.05f, -0.04f, 2f, 2.25f, 0.8f);
                            //End track, trigger bigger stage
                            if (fire_time > 3f)
                            {
                                stage = 10;
                                deceleration = 0.05f;
                                fire_time = 0f;
                            }
                            break;
                        case 10:
                            SmoothTurnTowardsDirection(0.03f * game.d_enemy_move[game.difficulty], 0.01f * game.d_enemy_move[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            // Stage 10 is a 0.5 unit aim before the shield drops.
                            if (fire_time > 0.5f) { stage = 2; fire_time = 0f; }
                            break;
                        case 2:
                            // Stage 2 runs for one update only: it drops the shield, returns to
                            // red, fires the bullet ring, releases leapers and moves on.
                            SmoothTurnTowardsDirection(0.05f * game.d_enemy_turn[game.difficulty], 0.01f * game.d_enemy_turn[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            ////Retract shield, do stuff.
                            //Retreat to red
                            color = game.EnemyColor1Red(0.75f);
                            color2 = game.EnemyColor2Red(0.5f);
                            color3 = game.EnemyColor3Red(0.75f);
                            color4 = game.EnemyColor4Red(0.5f);
                            shield = false;
                            game.audio.PlayCue("enemy_boss_shield_down");
                            game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 3, color, color2, 2f, 0.01f, 0.05f, 1.5f, 1.8f, 1f);
                            //BULLET-CIRCLE
                            for (int r = 0; r < 720 / game.d_enemy_mine[game.difficulty]; r++)
                            {
                                // Twice as many shots at half the spacing of the mine burst. A
                                // d_enemy_mine entry of 30 gives 720/30 = 24 spinners, 15 degrees
                                // apart, each starting 100 units out.
                                angle = r * game.d_enemy_mine[game.difficulty] * (float)Math.PI / 180 * 0.5f;
                                norm = game.AngleToVector(angle) * 100f;
                                p = game.projectile_manager.CreateProjectile(position + norm, angle, ProjectileType.ENEMY_SPINNER);
                                game.projectile_manager.projectile[p].color = game.EnemyColor2Red(0.5f);
                                game.projectile_manager.projectile[p].color2 = game.EnemyColor4Red(0.5f);
                            }
                            //LEAPERS
                            for (int r = 0; r < 16; r++)
                            {
                                // Up to 16 leapers at steps of half DEGREES_45, 100 units out.
                                // Each one is skipped once the enemy count reaches 80.
                                if (game.enemy_manager.num_enemies < 80)
                                {
                                    angle = r * BrivoLor.DEGREES_45 * 0.5f;
                                    norm = game.AngleToVector(angle);
                                    game.enemy_manager.CreateEnemy(position + norm * 100f, angle, EnemyType.LEAPER);
                                }
                            }
                            stage = 3;
                            fire_time = 0f;
                            break;
                        case 3:    
                            SmoothTurnTowardsDirection(0.15f * game.d_enemy_turn[game.difficulty], 0.02f * game.d_enemy_turn[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            if (fire_time > 1.5f) { stage = 4; fire_time = 0f; }
                            break;
                        case 4:
                            SmoothTurnTowardsDirection(0.25f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            // In stage 4, refire, left running by MaybeFire, releases a pair of
                            // spinners to either side of the facing every 3 frames for 2.5 units.
                            if (refire <= 0)
                            {
                                //MORE SPINNERS
                                angle = rotation + game.RandomRange(-0.35f,-0.2f);
                                norm = game.AngleToVector(angle) * 100f;
                                p = game.projectile_manager.CreateProjectile(position + norm, angle, ProjectileType.ENEMY_SPINNER);
                                game.projectile_manager.projectile[p].color = game.EnemyColor2Red(0.5f);
                                game.projectile_manager.projectile[p].color2 = game.EnemyColor4Red(0.5f);
                                //MORE SPINNERS
                                angle = rotation + game.RandomRange(0.2f, 0.35f);
                                norm = game.AngleToVector(angle) * 100f;
                                p = game.projectile_manager.CreateProjectile(position + norm, angle, ProjectileType.ENEMY_SPINNER);
                                game.projectile_manager.projectile[p].color = game.EnemyColor2Red(0.5f);
                                game.projectile_manager.projectile[p].color2 = game.EnemyColor4Red(0.5f);
                                refire = 3f;
                            }
                            if (fire_time > 2.5f) { stage = 5; fire_time = 0f; }
                            break;
                        case 5:
                            SmoothTurnTowardsDirection(0.25f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            // After a 1 unit wait, the cycle restarts at stage 0 with the shield
                            // raised again.
                            if (fire_time > 1f) { stage = 0; fire_time = 0f; }
                            break;
                        default:
                            break;
                    }
                    break;
                case (EnemyType.BOSS2):
                    //Health meter
                    UpdateHealthMeter();
                    // BOSS2 loops through its stages: 0 homing fans while approaching, 1 strafing
                    // sweep, 2 fade out and release swarms, 3 fade in after the warp.
                    fire_time += BrivoLor.FRAMETIME; //1 second
                    switch (stage)
                    {
                        case 0:
                            SmoothTurnTowardsDirection(0.1f * game.d_enemy_move[game.difficulty], 0.02f * game.d_enemy_move[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            // The boss closes in only while the player is farther than 400 units.
                            MoveTowardsPlayerFar(0.15f * game.d_enemy_move[game.difficulty], 400f);
                            if (refire <= 0)
                            {
                                // Sixteen homing shots in steps of pi/15 (12 degrees) cover 180
                                // degrees, from +90 to -90 around the facing, each starting 100
                                // units out.
                                for (i = 0; i < 16; i++)
                                {
                                    angle = rotation + (float)Math.PI / 2 - i * (float)Math.PI / 15;
                                    norm = game.AngleToVector(angle) * 100f;
                                    p = game.projectile_manager.CreateProjectile(position + norm, angle, ProjectileType.ENEMY_HOMING);
                                    game.projectile_manager.projectile[p].color = color2;
                                    game.projectile_manager.projectile[p].color2 = color4;
                                }
                                refire = game.RandomRange(75f, 90f);
                            }
                            // After 3 units the boss switches strafing side and moves to stage 1
                            // with a fresh 75 to 90 frame reload.
                            if (fire_time > 3)
                            {
                                stage = 1;
                                fire_time = 0f;
                                alternate = !alternate;
                                refire = game.RandomRange(75f, 90f);
                            }
                            break;
                        case 1:
                            SmoothTurnTowardsDirection(0.12f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty], game.ClosestPlayerPosition(position) - position);
                            // Strafes sideways toward the alternate side while keeping within 500
                            // units.
                            AddMotion(game.AngleToVector((alternate) ? rotation + (float)Math.PI / 2 : rotation - (float)Math.PI / 2) * 0.2f * game.d_enemy_move[game.difficulty]);
                            MoveTowardsPlayerFar(0.1f * game.d_enemy_move[game.difficulty], 500f);
                            if (refire <= 0)
                            {
                                // A tank shot every 3 frames, with its angle swinging 45 degrees
                                // either side of the facing as the sine of twice fire_time.
                                angle = rotation + (float)Math.PI / 4 * (float)Math.Sin(fire_time * 2);
                                norm = game.AngleToVector(angle) * 80f;
                                p = game.projectile_manager.CreateProjectile(position + norm, angle, ProjectileType.ENEMY_TANK);
                                game.projectile_manager.projectile[p].color = color2;
                                game.projectile_manager.projectile[p].color2 = color4;
                                refire = 3f;
                            }
                            if (fire_time > 4f)
                            {
                                stage = 2;
                                fire_time = 0f;
                                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 3f, -0.04f, -0.035f, -1.5f, -1.2f, 0f);
                                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 3.5f, -0.05f, -0.045f, -1.5f, -1.2f, 0f);
                            }
                            break;
                        case 2:
                            // Stage 2 fades the boss out. The next steps run only once it is
                            // invisible.
                            alpha = Math.Max(0f, alpha - 0.12f);
                            if (alpha <= 0)
                            {
                                // Releases up to 20 swarm enemies 20 to 50 units out at steps of
                                // DEGREES_30, skipping any once 80 enemies exist.
                                for (i = 0; i < 20; i++)
                                {
                                    if (game.enemy_manager.num_enemies < 80)
                                    {
                                        angle = i * BrivoLor.DEGREES_30;
                                        norm = game.AngleToVector(angle);
                                        game.enemy_manager.CreateEnemy(position + norm * game.RandomRange(20f, 50f), angle, EnemyType.SWARM);
                                    }
                                }
                                // The warp after the swarm release keeps at least 300 units (90000
                                // squared) from the closest player where it can, with jumps three
                                // times larger than the WARPER's.
                                stage = 3;
                                WarpToNewLocation(90000f, 3.0f);
                                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 2f, 0.035f, 0.04f, 0.8f, 1f, 1f);
                                game.particle_manager[(int)ParticleType.RING_THIN].CreateSimpleExplosion(position, 1, color, color2, 1.8f, 0.03f, 0.035f, 0.8f, 1f, 1f);
                                game.audio.PlayCue("enemy_boss_warp");
                            }
                            break;
                        case 3:
                            alpha = Math.Min(alpha + 0.04f, 1f);
                            if (alpha >= 1)
                            {
                                fire_time = 0f;
                                stage = 0;
                                // After the fade-in, the boss gets 40 to 60 frames of grace before
                                // the next homing fan.
                                refire = game.RandomRange(40f, 60f);
                            }
                            break;
                    }
                    break;
                default:
                    break;
            }
            // Runs after every type's steering above, for all types including the stationary ones.
            UpdateMotionComplex();
        }
        public void UpdateHealthMeter()
        {
            // FirstOfType returns -1 when no boss health element exists, and then the update is
            // skipped.
            int index = game.ui_manager[(int)UILayerTypes.FRONT].FirstOfType(UIElementType.BOSS_HEALTH);
            if (index > -1)
            {
                game.ui_manager[(int)UILayerTypes.FRONT].ui_element[index].anim_state3 = Health();
            }
        }
        public void CollideReaction()
        {
            // Reaction to a collision, using collide_normal from EntityBase.
            switch (type)
            {
                case (EnemyType.SPINNER):
                    // Spinners bounce: a random nudge plus a push along the collision normal.
                    AddMotion(game.RandomUnitVector() * 0.1f);
                    AddMotion(collide_normal * 0.4f);
                    break;
                case (EnemyType.SKATER):
                    // Skaters aim half a turn from the normal's angle. Near-zero normals are
                    // ignored so they do not produce an arbitrary angle.
                    if(collide_normal.LengthSquared() > 0.1f)
                        randomizer = game.VectorToAngle(collide_normal) + (float)Math.PI;
                    break;
                case (EnemyType.ROCKET):
                    // Each collision during the burn takes 5 frames off the burn timer.
                    if(stage == 2) { refire -= 5; }
                    break;
                case (EnemyType.CIRCLER):
                    // A Circler has a 10% chance per collision to switch strafing side.
                    if(game.RandomRange(0f, 1.0f) > 0.9f)
                    {
                        alternate = !alternate;
                    }
                    break;
                case (EnemyType.BOSS1):
                    if (stage == 1) { fire_time += 0.05f; }
                    break;
                case (EnemyType.WARPER):
                    break;
                case EnemyType.LEAPER:
                    break;
                default:
                    break;
            }
        }
        public void WarpToNewLocation(float min_range_sq, float modifier)
        {
            Vector2 player_pos;
            Vector2 new_pos, sub;
            // The first candidate spot moves 5% of the way toward the closest player, then jumps
            // 100 to 300 units (times modifier) in a random direction.
            player_pos = game.ClosestPlayerPosition(position);
            new_pos = position * 0.95f + player_pos * 0.05f;
            new_pos += game.RandomUnitVector() * (modifier * game.RandomRange(100f, 300f));
            sub = new_pos - position;
            // If the candidate moved less than the square root of min_range_sq from the current
            // spot, a spot 150 to 600 units (times modifier) around the player is used instead.
            if(sub.LengthSquared() < min_range_sq)
            {
                position = player_pos + game.RandomUnitVector() * (modifier * game.RandomRange(150f, 600f));
            }
            else
            {
                position = new_pos;
            }
            // Blockers and borders may push the chosen spot. The player-distance test runs after
            // that adjustment.
            CollideWithBlockers();
            CollideWithBorders();
            // If the final spot is still closer to the player than allowed, the warp retries with
            // half the squared range (10000 becomes 5000, about 71 units) and a modifier scaled by
            // 0.9.
            if((position - player_pos).LengthSquared() < min_range_sq)
            {
                WarpToNewLocation(min_range_sq * 0.5f, modifier * 0.9f);
            }
        }
        //Resize
        public void PulseScale(float sz1, float sz2)
        {
            // Interpolates between sz1 and sz2 by pulse_out. Y is copied from X, so scaling stays
            // uniform.
            scale.X = sz1 + (sz2 - sz1) * pulse_out;
            scale.Y = scale.X;
        }
        //Slight circular movement
        public void SlightCircularMovement(float strength)
        {
            // Pushes along the current facing with the given strength.
            AddMotion(strength * game.AngleToVector(rotation));
        }
        //Rotating
        public void AddRotation(float rot)
        {
            // The remainder keeps rotation within one turn. C# float % keeps the sign, so negative
            // spins stay in the range -2π to 0.
            rotation = (rotation + rot) % (float)(Math.PI * 2);
        }
        public void MoveCircular(float speed, float rot)
        {
            // Advances randomizer by rot each call and pushes along it, which traces a circle of
            // motion. At 0.05 per call, a full turn takes about 126 calls.
            randomizer = (randomizer + rot) % (float)(Math.PI * 2);
            Vector2 dir = game.AngleToVector(randomizer);
            AddMotion(dir * speed);
        }
        public void AvoidPlayerFiring(float strength, float range)
        {
            // Finds a point in front of the closest player, along its rotation, at least range
            // units out, and moves away from it only when this enemy is within range of that
            // point.
            Player player = game.ClosestPlayer(position);
            Vector2 p = player.position;
            float dis = (p - position).Length();
            dis = Math.Max(range, dis);
            p += dis * game.AngleToVector(player.rotation);
            MoveAwayPosition(p, strength, range);
        }
        //Smooth turn towards player relative to current rotation, limited by acceleration (modifier) and cap (threshhold)
        public void SmoothTurnTowardsRotation(float cap, float accel, float rot)
        {
            // Moves rotation toward rot by accel times game.AngleDiff, clamped to ±cap. For
            // example, with accel 0.2 and a difference of 1.0, the step is 0.2, which is under
            // SKATER's cap of 0.8.
            float diff = game.AngleDiff(rot, rotation);
            diff = accel * diff;
            if (diff < -cap)
            {
                diff = -cap;
            }
            else if (diff > cap)
            {
                diff = cap;
            }
            rotation = (rotation - diff) % (float)(Math.PI * 2);
        }
        public void SmoothTurnTowardsPlayer(float cap, float accel)
        {
            // target_rot is refreshed only on updates that match this enemy's parity. In between,
            // the turn uses the stored angle. Half a turn is added to the angle of the vector
            // toward the player.
            if(enemy_num % 2 == game.frame_counter_2)
            {
                target_rot = game.VectorToAngle(game.ClosestPlayerPosition(position) - position) + (float)Math.PI;
            }
            float diff = game.AngleDiff(target_rot, rotation);
            diff = accel * diff;
            if (diff < -cap)
            {
                diff = -cap;
            }
            else if (diff > cap)
            {
                diff = cap;
            }
            rotation = (rotation - diff) % (float)(Math.PI * 2);
        }
        //Same principle but based off of direction, so off-axis movement also directs
        public void SmoothTurnTowardsDirection(float cap, float accel, Vector2 dir)
        {
            // Same clamped turn as SmoothTurnTowardsPlayer, but toward dir plus half a turn,
            // recomputed on every call. BULK passes its own movement, so it faces the way it
            // moves.
            float target = game.VectorToAngle(dir) + (float)Math.PI;
            float diff = game.AngleDiff(target, rotation);
            diff = accel * diff;
            if (diff < -cap)
            {
                diff = -cap;
            }
            else if (diff > cap)
            {
                diff = cap;
            }
            rotation = (rotation - diff) % (float)(Math.PI * 2);
        }
        //Move away
        public void MoveAwayPosition(Vector2 v, float strength, float range)
        {
            // Pushes directly away from v with the given strength only while v is within range,
            // compared in squared form.
            Vector2 o = v - position;
            if (o.LengthSquared() < range * range)
            {
                o.Normalize();
                AddMotion(o * -strength);
            }
        }
        /// <summary>
        /// Moves away from the closest player when closer than dist, with no caching.
        /// </summary>
        public void MoveAwayPlayer(float strength, float dist)
        {
            Vector2 o = game.ClosestPlayerPosition(position) - position;
            if (o.LengthSquared() < dist * dist)
            {
                o.Normalize();
                AddMotion(o * -strength);
            }
        }
        //Move towards & away
        public void MoveTowardsPlayerAvoid(float t_strength, float a_strength, float range)
        {
            // Refreshes the cached target on matching updates. Dividing by at least 1 avoids
            // blowing up when the enemy sits on the player.
            if (enemy_num % 2 == game.frame_counter_2)
            {
                target_player = game.ClosestPlayer(position);
                target_dir = target_player.position - position;
                target_dist = target_dir.Length();
                target_dir_normal = target_dir / Math.Max(1, target_dist);
            }
            AddMotion(target_dir_normal * t_strength);
            //Avoidance
            if (target_player != null)
            {
                // The dodge point lies along the player's rotation at the enemy's distance, but no
                // less than range, so the enemy sidesteps the line in front of the player.
                float p = Math.Max(range, target_dist);
                Vector2 pr = target_player.position + p * game.AngleToVector(target_player.rotation);
                MoveAwayPosition(pr, a_strength, range);
            }
        }
        /// <summary>
        /// Unconditional pull toward the closest player, recomputed on every call.
        /// </summary>
        public void MoveTowardsPlayer(float strength)
        {
            Vector2 o = game.ClosestPlayerPosition(position) - position;
            o.Normalize();
            AddMotion(o * strength);
        }
        //Keeps a sane range, slow so it does not apply every frame
        public void MovePlayerRange(float close_s, float far_s, float close_range, float far_range)
        {
            // Keeps the enemy inside a distance band using the cached target, with no force while
            // the target is between close_range and far_range.
            if (enemy_num % 2 == game.frame_counter_2)
            {
                target_dir = game.ClosestPlayerPosition(position) - position;
                target_dist = target_dir.Length();
                target_dir_normal = target_dir / Math.Max(1, target_dist);
            }
            if (target_dist < close_range)
            {
                AddMotion(target_dir_normal * -close_s);
            }
            else if (target_dist > far_range)
            {
                AddMotion(target_dir_normal * far_s);
            }
        }
        /// <summary>
        /// Same band as MovePlayerRange but never refreshes the cache, so the caller must have
        /// refreshed it first.
        /// </summary>
        public void MovePlayerRangeSimple(float close_s, float far_s, float close_range, float far_range)
        {
            if (target_dist < close_range)
            {
                AddMotion(target_dir_normal * -close_s);
            }
            else if (target_dist > far_range)
            {
                AddMotion(target_dir_normal * far_s);
            }
        }
        /// <summary>
        /// Approaches only when farther than far_range and returns true when it pushed. MaybeMove
        /// uses this return value to choose the Circler's strafe strength.
        /// </summary>
        public bool MoveTowardsPlayerFarSimple(float strength, float far_range)
        {
            if (enemy_num % 2 == game.frame_counter_2)
            {
                target_dir = game.ClosestPlayerPosition(position) - position;
                target_dist = target_dir.Length();
                target_dir_normal = target_dir / Math.Max(1, target_dist);
            }
            if (target_dist > far_range)
            {
                AddMotion(target_dir_normal * strength);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Mirror of the far version: pushes only when closer than range, and returns whether it
        /// did.
        /// </summary>
        public bool MoveTowardsPlayerNearSimple(float strength, float range)
        {
            if (enemy_num % 2 == game.frame_counter_2)
            {
                target_dir = game.ClosestPlayerPosition(position) - position;
                target_dist = target_dir.Length();
                target_dir_normal = target_dir / Math.Max(1, target_dist);
            }
            if (target_dist < range)
            {
                AddMotion(target_dir_normal * strength);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uncached approach limited to within range. It matches MoveTowardsPlayerClose.
        /// </summary>
        public void MoveTowardsPlayerNear(float strength, float range)
        {
            Vector2 o = game.ClosestPlayerPosition(position) - position;
            if (o.LengthSquared() < range * range)
            {
                o.Normalize();
                AddMotion(o * strength);
            }
        }
        /// <summary>
        /// Uncached approach beyond range, returning whether a push happened. BOSS2 calls this on
        /// every update.
        /// </summary>
        public bool MoveTowardsPlayerFar(float strength, float range)
        {
            Vector2 o = game.ClosestPlayerPosition(position) - position;
            if (o.LengthSquared() > range * range)
            {
                o.Normalize();
                AddMotion(o * strength);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Force scale: 1 within range, linear falloff to 0 at range2, and 0 beyond. target_mod and
        /// target_dir are cached between refresh updates.
        /// </summary>
        public void MoveTowardsPlayerCloseScale(float strength, float range, float range2)
        {
            if (enemy_num % 2 == game.frame_counter_2)
            {
                //The 2 points where we start and stop applying force
                target_dir = game.ClosestPlayerPosition(position) - position;
                target_dist_sq = target_dir.LengthSquared();
                if (target_dist_sq < range2 * range2)
                {
                    if (target_dist_sq < range * range)
                    {
                        target_dir.Normalize();
                        target_mod = 1f;
                    }
                    else
                    {
                        float dist = (float)Math.Sqrt((double)(target_dist_sq));
                        // Worked example with range 600 and range2 1200: at 900 units, (1200 -
                        // 900)/600 = 0.5, so half strength.
                        target_mod = (range2 - dist) / (range2 - range);
                        target_dir = target_dir / dist;
                    }
                }
                else
                {
                    target_mod = 0f;
                }
            }
            AddMotion(target_dir * strength * target_mod);
        }
        /// <summary>
        /// Pushes toward the closest player only within range.
        /// </summary>
        public void MoveTowardsPlayerClose(float strength, float range)
        {
            Vector2 o = game.ClosestPlayerPosition(position) - position;
            if (o.LengthSquared() < range * range)
            {
                o.Normalize();
                AddMotion(o * strength);
            }
        }
        /// <summary>
        /// Moves toward a fixed point. Distances under 0.01 are skipped so the division stays well
        /// behaved.
        /// </summary>
        public void MoveTowardsPos(float strength, Vector2 pos)
        {
            Vector2 o = pos - position;
            float d = o.Length();
            if (d > 0.01f)
            {
                o /= d;
                AddMotion(o * strength);
            }
        }
        /// <summary>
        /// True when the closest player has a larger Y than this enemy.
        /// </summary>
        public bool ClosestPlayerBelow()
        {
            if (game.ClosestPlayerPosition(position).Y > position.Y)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Knockback first. Small enemies move by dir times push, BULK by push scaled by
        /// d_enemy_push, and other large enemies get none, though a SKATER's next volley comes
        /// sooner. The return value is true when hp was reduced and false when a shield absorbed
        /// the hit.
        /// </summary>
        public bool ApplyDamage(float dmg, Vector2 pos, Vector2 dir)
        {
            if (!large)
            {
                AddMotion(dir * push);
            }
            else
            {
                if (type == EnemyType.BULK)
                {
                    AddMotion(dir * (push * game.d_enemy_push[game.difficulty]));
                }
                else
                {
                    // Each point of damage cuts 0.1 frames from the Skater's reload.
                    if (type == EnemyType.SKATER) { refire -= dmg * 0.1f; }
                }
            }
            
            // Every hit, shielded or not, scales speed by recover and rebuilds movement from speed
            // and direction.
            speed *= recover;
            movement = speed * direction;
            if (!shield)
            {
                hp -= dmg;
                // Flash gain is 0.1 + 0.04 × dmg, capped at 1 and cut to a fifth for bosses. For
                // example, 10 damage adds 0.5, or 0.1 on a boss.
                flash = Math.Min(flash + ((boss)?0.2f:1f) * (0.1f + dmg * 0.04f), 1f);
                if (game.sound_hit < 1)
                {
                    game.sound_hit++;
                    game.audio.PlayCue("enemy_hit");
                }
                // Reaching 0 starts the slow death, so effects and gold follow. Destroy ignores
                // repeats while dying.
                if (hp <= 0f)
                {
                    Destroy(false);
                }
                return true;
            }
            else
            {
                // A shielded hit spawns sparks at the impact point and a throttled shield cue, and
                // leaves hp unchanged.
                game.particle_manager[(int)ParticleType.RING_THIN].CreateDotExplosion2(pos, (game.reduced_effects) ? 1 : 2, 1, 2, color, color2, 0.1f, 0.15f, 0.03f, 2.5f, 3f, 1f);
                game.particle_manager[(int)ParticleType.GRADIENT].CreateStreakExplosion(pos, (game.reduced_effects) ? 5 : 10, 5f, 7f, color2, color, -0.02f, -0.03f, Vector2.UnitX * 0.35f + Vector2.UnitY * 0.5f);
                if (game.sound_shield < 1)
                {
                    game.sound_shield++;
                    game.audio.PlayCue("enemy_hit_shield");
                }
                return false;
            }
        }
        /// <summary>
        /// Same speed loss, flash, cue and death check as ApplyDamage, with no knockback and no
        /// shield check. The mine's self-damage uses this path.
        /// </summary>
        public void ApplyDamageBypass(float dmg, Vector2 pos, Vector2 dir)
        {
            speed *= recover;
            movement = speed * direction;
            hp -= dmg;
            flash = Math.Min(flash + ((boss) ? 0.2f : 1f) * (0.1f + dmg * 0.04f), 1f);
            if (game.sound_hit < 1)
            {
                game.sound_hit++;
                game.audio.PlayCue("enemy_hit");
            }
            if (hp <= 0f)
            {
                Destroy(false);
            }
        }
        /// <summary>
        /// True when dir points within 90 degrees of the facing vector AngleToVector(rotation),
        /// that is, a positive dot product.
        /// </summary>
        public bool RearAttack(Vector2 dir)
        {
            if (Vector2.Dot(dir, game.AngleToVector(rotation)) > 0)
                return true;
            else
                return false;
        }
        //Collide Enemies
        public void PushEnemies()
        {
            // Handles separation between enemies and hits from player projectiles.
            int p;
            int i, j, k;
            Vector2 V;
            float dis_sq, r;
            if (!boss)
            {
                // Regular enemies scan the 9 cells given by cell_offset around their own cell.
                for (i = 0; i < 9; i++)
                {
                    j = cell + game.cell_manager.cell_offset[i];
                    for (k = 0; k < game.cell_manager.cells[j].num_objs; k++)
                    {
                        if (game.cell_manager.cells[j].object_types[k] == EntityType.ENEMY)
                        {
                            p = game.cell_manager.cells[j].object_nums[k];
                            // Only the higher-numbered enemy of a pair is processed, from the
                            // lower one's call, so each overlapping pair is pushed once per round.
                            // Both sides are moved here.
                            if (p > enemy_num)
                            {
                                V = game.enemy_manager.enemy[p].position - position;
                                dis_sq = V.LengthSquared();
                                r = (size + game.enemy_manager.enemy[p].size) * (size + game.enemy_manager.enemy[p].size);
                                if (dis_sq < r)
                                {
                                    float hitstrength;
                                    // Strength is 0.1 plus the overlap fraction of the squared
                                    // radius. For two size-22 enemies 22 apart: r = 1936, dis_sq =
                                    // 484, giving 0.1 + 1452/1936 = 0.85. Each side is weighted by
                                    // its own avoidance.
                                    hitstrength = 0.1f + (r - dis_sq) / r;
                                    V.Normalize();
                                    AddMotion(V * -avoidance * hitstrength);
                                    game.enemy_manager.enemy[p].AddMotion(V * game.enemy_manager.enemy[p].avoidance * hitstrength);
                                }
                            }
                        }
                        else if (game.cell_manager.cells[j].object_types[k] == EntityType.PROJECTILE)
                        {
                            p = game.cell_manager.cells[j].object_nums[k];
                            // Only projectiles on the PLAYER team hit, within the sum of their
                            // size, this enemy's size and 5.
                            if (game.projectile_manager.projectile[p].team == TeamType.PLAYER)
                            {
                                V = position - game.projectile_manager.projectile[p].position;
                                if (V.LengthSquared() < (game.projectile_manager.projectile[p].size + 5 + size) * (game.projectile_manager.projectile[p].size + 5 + size))
                                {
                                    float dmg = game.projectile_manager.projectile[p].damage;
                                    // Damage is scaled by damage_multiplier indexed by the number
                                    // of players. The projectile is destroyed even when a shield
                                    // absorbs the hit.
                                    dmg *= game.damage_multiplier[game.player_manager.num_players];
                                    ApplyDamage(dmg, game.projectile_manager.projectile[p].position, game.projectile_manager.projectile[p].direction);
                                    game.projectile_manager.projectile[p].Destroy(false);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A boss scans every enemy slot instead of nearby cells and only pushes others.
                // Because its own avoidance is 0 and it is never the receiving side here, it stays
                // put.
                for (p = 0; p < EnemyManager.MAX_ENEMIES; p++)
                {
                    if (game.enemy_manager.enemy[p].alive && p != enemy_num)
                    {
                        j = p;
                        V = game.enemy_manager.enemy[j].position - position;
                        dis_sq = V.LengthSquared();
                        r = (size + game.enemy_manager.enemy[j].size) * (size + game.enemy_manager.enemy[j].size);
                        if (dis_sq < r)
                        {
                            float hitstrength;
                            // Base strength 0.5 plus overlap, with the push scaled by 1 plus the
                            // other enemy's avoidance.
                            hitstrength = 0.5f + (r - dis_sq) / r;
                            V.Normalize();
                            game.enemy_manager.enemy[j].AddMotion(V * (1 + game.enemy_manager.enemy[j].avoidance) * hitstrength);
                        }
                    }
                }

                // The boss also checks every live player projectile in the pool, using the same
                // hit radius and damage scaling as the cell path.
                for (p = 0; p < ProjectileManager.MAX_PROJECTILES; p++)
                {
                    if (game.projectile_manager.projectile[p].alive)
                    {
                        if (game.projectile_manager.projectile[p].team == TeamType.PLAYER)
                        {
                            j = p;
                            V = position - game.projectile_manager.projectile[j].position;
                            if (V.LengthSquared() < (game.projectile_manager.projectile[j].size + 5 + size) * (game.projectile_manager.projectile[j].size + 5 + size))
                            {
                                float dmg = game.projectile_manager.projectile[j].damage;
                                dmg *= game.damage_multiplier[game.player_manager.num_players];
                                ApplyDamage(dmg, game.projectile_manager.projectile[j].position, game.projectile_manager.projectile[j].direction);
                                game.projectile_manager.projectile[j].Destroy(false);
                            }
                        }
                    }
                }
            }
        }
        //Player rules
        public void CollideWithPlayers()
        {
            // Contact is only possible once the enemy is fully faded in.
            if (alpha > 0.99f)
            {
                Vector2 V;
                float size2;
                for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
                {
                    // Unphased players count with a quarter of their size, which makes contact
                    // radii tight, and phased players count with their full size.
                    size2 = game.player_manager.player[i].size * ((game.player_manager.player[i].phased) ? 1f : 0.25f);
                    if (game.player_manager.player[i].alive && game.player_manager.player[i].alpha > 0.99f)
                    {
                        V = game.player_manager.player[i].position - position;
                        if (V.LengthSquared() < (size + size2) * (size + size2))
                        {
                            // Large enemies shove the player away at strength 2 and survive the
                            // contact.
                            if (large)
                            {
                                V.Normalize();
                                game.player_manager.player[i].AddMotion(V * 2);
                            }
                            else
                            {
                                // A small unshielded enemy dies on touching an unphased player. A
                                // phased player instead bounces it back at strength 3, and a
                                // shielded one survives either way.
                                if (!shield && !game.player_manager.player[i].phased)
                                {
                                    Destroy(false);
                                }
                                else
                                {
                                    if (game.player_manager.player[i].phased)
                                    {
                                        V.Normalize();
                                        AddMotion(V * -3);
                                    }
                                }
                            }
                            // The player's ApplyDamage is called for every contact, whatever
                            // happened to the enemy above.
                            game.player_manager.player[i].ApplyDamage(position, direction, false);
                        }
                    }
                }
                // Friendlies are checked at full size and only while both alive and active.
                for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
                {
                    size2 = game.friendly_manager.friendly[i].size;
                    if (game.friendly_manager.friendly[i].alive && game.friendly_manager.friendly[i].active)
                    {
                        V = game.friendly_manager.friendly[i].position - position;
                        if (V.LengthSquared() < (size + size2) * (size + size2))
                        {
                            if (large)
                            {
                                V.Normalize();
                                game.friendly_manager.friendly[i].AddMotion(V * 2);
                            }
                            else
                            {
                                // Small enemies and friendlies push each other apart at 0.5. The
                                // friendly still has ApplyDamage called on it.
                                V.Normalize();
                                game.friendly_manager.friendly[i].AddMotion(V * 0.5f);
                                AddMotion(V * -0.5f);
                            }
                            game.friendly_manager.friendly[i].ApplyDamage(position, false);
                        }
                    }
                }
            }
        }
    }
}
