/*
 * Three int-backed flammable states: CanBeIgnited = 0, OnFire = 1, FireImmunityState = 2.
 */
namespace model.component.ai
{
    public enum FlammableState : int
    {
        CanBeIgnited,
        OnFire,
        FireImmunityState
    }
}
