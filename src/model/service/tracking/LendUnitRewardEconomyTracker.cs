/*
 * Builds "earn" economy rows for the rewards of lending a unit. Only currency items are recorded.
 * Each row also carries the unit level and the request ID.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class LendUnitRewardEconomyTracker : EconomyDataTracker
	{
		public LendUnitRewardEconomyTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public LendUnitRewardEconomyTracker(RewardsReturn rewards,
											int unitLevel,
											string requestID)
			: base()
		{
			// A null rewards object gives a tracker with no rows instead of an error.
			if(rewards != null)
			{
				var items = rewards.items;
				for(int i = 0; i < items.length; i++)
				{
					var entry = (RewardsReturnItemEntry)items[i];
					var item = entry.item as ModelEntity;
					// getComponent_ looks up the item's ItemComponent; the as cast gives null if
					// the result is not an ItemComponent.
					var com = item.getComponent_<object>(typeof(ItemComponent)) as ItemComponent;
					// Items with no ItemComponent, or with any inventory type other than Currency,
					// are skipped. Example: a reward of 50 of a currency and one gear item gives
					// one row, with value 50.
					if(com == null || com.inventoryType != InventoryType.Currency)
					{
						continue;
					}

					this.addParams(new haxe.root.Array<object>(new object[] {
						"borrow_lend",
						"earn",
						item.templateID,
						entry.amountModded,
						unitLevel,
						requestID
					}));
				}
			}
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"sign",
				"currency",
				"currency_value",
				"other_value",
				"instance_id"
			});
		}
	}
}
