/*
 * Single-member marker enum; SteeringVisualizer passes EMPTY to pick its constructor that skips
 * field setup.
 */
namespace haxe.lang
{
    public enum EmptyObject : int
    {
        EMPTY
    }
}
