/*
 * Names the top-level game states, from start through menus, gameplay, ending and help.
 */
namespace Detonator
{
    public enum GameState
    {
        GS_START = 0,
        GS_CONTROL = 1,
        GS_MAIN_MENU = 2,
        GS_WAVE_SELECT = 3,
        GS_GAMEPLAY = 4,
        GS_ENDING = 5,
        GS_HELP = 6,
    }
}
