/*
 * Names the teams with NONE last; NUM_TEAM_TYPES counts the four before it.
 */
namespace Detonator
{
    public enum TeamType
    {
        PLAYER = 0,
        ENEMY = 1,
        NEUTRAL = 2,
        NONE = 3,
        NUM_TEAM_TYPES = 4,
    }
}
