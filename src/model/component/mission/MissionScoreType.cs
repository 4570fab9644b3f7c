/*
 * Four int-backed score types, SPECIAL_UNITS_ALIVE = 0 through TIME = 3.
 */
namespace model.component.mission
{
    public enum MissionScoreType : int
    {
        SPECIAL_UNITS_ALIVE,
        SPECIAL_UNITS_KILLED,
        OBJECTIVE,
        TIME
    }
}
