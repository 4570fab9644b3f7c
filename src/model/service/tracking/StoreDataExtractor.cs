/*
 * Reads a store entity's cost item and amount for tracking, with the amount scaled by an optional
 * multiplier. Without a StoreComponent, costType is null and costAmount is -1.
 */
using model.component.store;
using model.entity;

namespace model.service.tracking
{
	public sealed class StoreDataExtractor : haxe.lang.HxObject
	{

		public StoreDataExtractor(haxe.lang.EmptyObject empty)
		{
		}

		public StoreDataExtractor(ModelEntity storeEntity, haxe.lang.Null<double> multiplier)
		{
			// A missing multiplier counts as 1.0, which leaves the amount unscaled.
			double mult = !multiplier.hasValue ? 1.0 : multiplier.value;
			StoreComponent storeComp = (StoreComponent)storeEntity.getComponent_<object>(typeof(StoreComponent));
			if (storeComp != null)
			{
				this.costType = storeComp.costItemID;
			}
			else
			{
				this.costType = null;
			}
			if (storeComp != null)
			{
				// The cast truncates, so an amount of 15 with multiplier 1.5 gives 22.
				this.costAmount = (int)(storeComp.costAmount * mult);
			}
			else
			{
				this.costAmount = -1;
			}
		}

		public string costType;
		public int costAmount;
	}
}
