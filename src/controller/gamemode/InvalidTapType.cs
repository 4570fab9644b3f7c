/*
 * Two int-backed invalid-tap kinds: Default = 0 and Rally = 1.
 */
namespace controller.gamemode
{
    public enum InvalidTapType : int
    {
        Default,
        Rally
    }
}
