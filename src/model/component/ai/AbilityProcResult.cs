/*
 * Three int-backed proc outcomes: NotApplied = 0, NewlyApplied = 1, AlreadyApplied = 2.
 */
namespace model.component.ai
{
    public enum AbilityProcResult : int
    {
        NotApplied,
        NewlyApplied,
        AlreadyApplied
    }
}
