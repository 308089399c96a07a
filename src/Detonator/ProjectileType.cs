/*
 * Names projectile kinds, split by PLAYER_ and ENEMY_ prefixes; NUM_PROJECTILE_TYPES counts the
 * nine before it.
 */
namespace Detonator
{
    public enum ProjectileType
    {
        PLAYER_VULCAN = 0,
        PLAYER_LASER = 1,
        PLAYER_HOMING = 2,
        PLAYER_HOMING_LASER = 3,
        ENEMY_MINE = 4,
        ENEMY_TANK = 5,
        ENEMY_SPINNER = 6,
        ENEMY_WARPER = 7,
        ENEMY_HOMING = 8,
        NUM_PROJECTILE_TYPES = 9,
    }
}
