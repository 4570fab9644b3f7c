/*
 * Builds one economy row for an inventory size upgrade. It takes the cost currency and amount from
 * the store component, and the upgrade template ID and new size from the upgrade entry. The six
 * values line up by index with getColumnNames.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;
using model.component.store;
using model.component.inventory;

namespace model.service.tracking
{
	public sealed class InventoryIncreaseEconomyTracker : EconomyDataTracker
	{
		public InventoryIncreaseEconomyTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public InventoryIncreaseEconomyTracker(InventoryUpgradeEntry upgradeEntry, StoreComponent storeCom)
			: base()
		{
			this.addParams(new haxe.root.Array<object>(new object[] {
					"inventory_increase",
					"spend",
					storeCom.costItemID,
					-storeCom.costAmount,
					upgradeEntry.templateID,
					upgradeEntry.inventorySize
				}));
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"sign",
				"currency",
				"currency_value",
				"source_template_id",
				"other_value"
			});
		}
	}
}
