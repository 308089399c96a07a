/*
 * Each value, cast to int, indexes game.particle_manager, as Item.Destroy does.
 */
namespace Detonator
{
    public enum ParticleType
    {
        DOT = 0,
        STREAK = 1,
        GRADIENT = 2,
        RING_THIN = 3,
        RING_THICK = 4,
        CIRCLE = 5,
        NUM_PARTICLE_TYPES = 6,
    }
}
