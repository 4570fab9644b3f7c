/*
 * Three int-backed ability states: Inactive = 0, Active = 1, Cooldown = 2.
 */
namespace model.component.ai.ability
{
    public enum AbilityState : int
    {
        Inactive,
        Active,
        Cooldown
    }
}
