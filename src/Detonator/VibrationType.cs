/*
 * Names the events that choose a controller vibration, from menu input to damage, pickups and
 * exits; NUM_VIBRATION_TYPES counts eleven.
 */
namespace Detonator
{
    public enum VibrationType
    {
        MENU_SELECT = 0,
        MENU_PRESS = 1,
        WEAPON_FIRE = 2,
        ENEMY_EXPLODE = 3,
        BOSS_DIE = 4,
        BLAST_STRONG = 5,
        PLAYER_DAMAGE = 6,
        PLAYER_DEATH = 7,
        POWERUP_PICKUP = 8,
        PLAYER_SHIELD_DOWN = 9,
        EXIT = 10,
        NUM_VIBRATION_TYPES = 11,
    }
}
