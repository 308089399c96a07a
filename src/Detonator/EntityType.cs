/*
 * Names the broad entity categories with NONE at zero; NUM_ENTITY_TYPES counts all six before it.
 */
namespace Detonator
{
    public enum EntityType
    {
        NONE = 0,
        PLAYER = 1,
        ITEM = 2,
        ENEMY = 3,
        FRIENDLY = 4,
        PROJECTILE = 5,
        NUM_ENTITY_TYPES = 6,
    }
}
