/*
 * Names the sub-states of play: new game, spawning, waves, death, respawn waiting and finish.
 */
namespace Detonator
{
    public enum GameSubState
    {
        NEW_GAME = 0,
        RESPAWN = 1,
        SPAWN = 2,
        SPAWN_WAVE = 3,
        GAMEPLAY = 4,
        WAVE_DONE = 5,
        PLAYER_DEAD = 6,
        FINISHED = 7,
        RESPAWN_WAIT = 8,
    }
}
