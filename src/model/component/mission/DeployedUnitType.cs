/*
 * Three int-backed deployed-unit kinds: All = 0, NotBorrowed = 1, Borrowed = 2.
 */
namespace model.component.mission
{
    public enum DeployedUnitType : int
    {
        All,
        NotBorrowed,
        Borrowed
    }
}
