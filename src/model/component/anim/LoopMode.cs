/*
 * Three int-backed loop modes: PlayOnce = 0, StickEnd = 1, Loop = 2.
 */
namespace model.component.anim
{
    public enum LoopMode : int
    {
        PlayOnce,
        StickEnd,
        Loop
    }
}
