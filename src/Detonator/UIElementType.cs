/*
 * Names the kinds of UI elements; Item finds a BUTTON_MESSAGE with FirstOfType or creates one with
 * CreateUIElement. NUM_UIELEMENT_TYPES counts the 22 kinds before it.
 */
namespace Detonator
{
    public enum UIElementType
    {
        PLAYER_RING = 0,
        PLAYER_STATS = 1,
        BASIC_TEXT = 2,
        MEDIUM_TEXT = 3,
        HINT = 4,
        PLAYER_DONE = 5,
        GOLD_COUNT = 6,
        BONUS_TIMER = 7,
        SHOP_BACKDROP = 8,
        SHOP_PLAYER = 9,
        SHOP_HELP = 10,
        UNLOCK_MESSAGE = 11,
        BUTTON_MESSAGE = 12,
        MAIN_MENU = 13,
        CONTROL_MENU = 14,
        PAUSE_MENU = 15,
        DIED_MENU = 16,
        JUST_TEXT = 17,
        ENDING = 18,
        CREDIT = 19,
        CREDIT_TITLE = 20,
        BOSS_HEALTH = 21,
        NUM_UIELEMENT_TYPES = 22,
    }
}
