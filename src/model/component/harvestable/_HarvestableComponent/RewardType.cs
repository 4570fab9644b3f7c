/*
 * Two int-backed reward types: PerMin = 0, Cap = 1.
 */
namespace model.component.harvestable._HarvestableComponent
{
    public enum RewardType : int
    {
        PerMin,
        Cap
    }
}
