/*
 * Names the events that select a camera shake; NUM_CAMERA_SHAKE_TYPES counts them.
 */
namespace Detonator
{
    public enum CameraShakeType
    {
        PLAYER_HIT = 0,
        BIG_EXPLOSION = 1,
        ENEMY_DIE = 2,
        BOSS_DIE = 3,
        TRAP = 4,
        NUM_CAMERA_SHAKE_TYPES = 5,
    }
}
