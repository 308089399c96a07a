/*
 * Cast to int, these values index game.ui_manager, as Item does with BACK.
 */
namespace Detonator
{
    public enum UILayerTypes
    {
        BACK = 0,
        FRONT = 1,
        PAUSE = 2,
        NUM_LAYER_TYPES = 3,
    }
}
