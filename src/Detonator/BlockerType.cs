/*
 * Names the kinds of blockers; NUM_BLOCKER_TYPES equals the count of kinds listed before it.
 */
namespace Detonator
{
    public enum BlockerType
    {
        CIRCLE = 0,
        CORNER = 1,
        BOX = 2,
        LASER_CIRCLE = 3,
        LASER_BOX = 4,
        BREAKABLE = 5,
        FAKE_BOX = 6,
        INVIS_BOX = 7,
        TRIGGER = 8,
        NUM_BLOCKER_TYPES = 9,
    }
}
