/*
 * Two int-backed mission types: Kill = 0, Save = 1.
 */
namespace model.component.mission
{
    public enum MissionType : int
    {
        Kill,
        Save
    }
}
