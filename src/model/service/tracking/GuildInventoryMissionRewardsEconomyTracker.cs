/*
 * Builds one "earn" economy row for each reward item that a finished mission adds to the guild
 * inventory. Each row holds the template ID, the modified amount and the mission instance ID, in
 * the order of getColumnNames.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class GuildInventoryMissionRewardsEconomyTracker : EconomyDataTracker
	{
		public GuildInventoryMissionRewardsEconomyTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public GuildInventoryMissionRewardsEconomyTracker(GuildRewardsReturn currencyRewards, string missionInstanceID)
			: base()
		{
			var entries = currencyRewards.itemEntries;
			for(int i = 0; i < entries.length; i++)
			{
				// The cast throws if an entry is not a RewardsReturnItemEntry.
				var entry = (RewardsReturnItemEntry)entries[i];
				this.addParams(new haxe.root.Array<object>(new object[] {
					"guild_inventory",
					"mission_finish",
					"earn",
					entry.item.templateID,
					entry.amountModded,
					missionInstanceID
				}));
			}
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2",
				"sign",
				"currency",
				"currency_value",
				"instance_id"
			});
		}
	}
}
