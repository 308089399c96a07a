/*
 * Names the three offsets LEFT, CENTER and RIGHT; NUM_STRING_OFFSTYPES counts them.
 */
namespace Detonator
{
    public enum StringOffset
    {
        LEFT = 0,
        CENTER = 1,
        RIGHT = 2,
        NUM_STRING_OFFSTYPES = 3,
    }
}
