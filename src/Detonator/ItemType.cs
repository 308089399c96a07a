/*
 * Names the item kinds; each has its own case in Item.Create and Item.CollideWithPlayers, and
 * NUM_ITEM_TYPES counts eleven.
 */
namespace Detonator
{
    public enum ItemType
    {
        EXIT = 0,
        HEALTH = 1,
        AMMO_KEY = 2,
        AMMO_BOMB = 3,
        AMMO_DRONE = 4,
        UPGRADE_STATION = 5,
        BONUS_EXIT = 6,
        HINT = 7,
        GOLD_SMALL = 8,
        GOLD_MED = 9,
        GOLD_LARGE = 10,
        NUM_ITEM_TYPES = 11,
    }
}
