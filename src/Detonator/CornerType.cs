/*
 * Names the four corners; NUM_CORNER_TYPES equals four, the count before it.
 */
namespace Detonator
{
    public enum CornerType
    {
        LOWER_LEFT = 0,
        LOWER_RIGHT = 1,
        UPPER_LEFT = 2,
        UPPER_RIGHT = 3,
        NUM_CORNER_TYPES = 4,
    }
}
