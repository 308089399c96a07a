/*
 * Names the upgrade kinds with NONE at zero; NUM_UPGRADE_TYPES counts all nine entries before it.
 */
namespace Detonator
{
    public enum UpgradeType
    {
        NONE = 0,
        HEALTH = 1,
        SPEED = 2,
        SHIELD = 3,
        PUSH = 4,
        RAPID = 5,
        POWER = 6,
        SPREAD = 7,
        HOMING = 8,
        NUM_UPGRADE_TYPES = 9,
    }
}
