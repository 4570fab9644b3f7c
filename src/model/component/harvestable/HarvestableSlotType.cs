/*
 * Two int-backed slot types: BaseRateWhenEmpty = 0, ZeroWhenEmpty = 1.
 */
namespace model.component.harvestable
{
    public enum HarvestableSlotType : int
    {
        BaseRateWhenEmpty,
        ZeroWhenEmpty
    }
}
