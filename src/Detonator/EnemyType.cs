/*
 * Names the enemy kinds, including two bosses and NONE; NUM_ENEMY_TYPES is 17, counting NONE among
 * the entries before it.
 */
namespace Detonator
{
    public enum EnemyType
    {
        TANK = 0,
        SPINNER = 1,
        SKATER = 2, 
        MINE = 3,
        JAMMER = 4,
        PULSAR = 5,
        BULK = 6,
        CHASER = 7,
        SWARM = 8,
        ROCKET = 9,
        WARPER = 10,
        LEAPER = 11,
        CIRCLER = 12,
        BOSS1 = 13,
        BOSS2 = 14,
        GENERATOR = 15,
        NONE = 16,
        NUM_ENEMY_TYPES = 17,
    }
}
