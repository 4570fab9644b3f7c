/*
 * Builds economy rows for gifts from the guild inventory, one row per entry in validPlayers. Each
 * entry is read by reflection for an "amount" and a "playerID". The amount is negated and logged
 * under the "spend" sign with the item template ID.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class GuildInventoryGiftEconomyTracker : EconomyDataTracker
	{
		public GuildInventoryGiftEconomyTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public GuildInventoryGiftEconomyTracker(haxe.root.Array<object> validPlayers, string itemTID)
			: base()
		{
			// An empty validPlayers array produces no rows at all.
			for(int i = 0; i < validPlayers.length; i++)
			{
				object donationDict = validPlayers[i];
				this.addParams(new haxe.root.Array<object>(new object[] {
					"guild_inventory",
					"gift",
					"spend",
					itemTID,
					-haxe.lang.Runtime.toInt(haxe.root.Reflect.field(donationDict, "amount")),
					haxe.lang.Runtime.toString(haxe.root.Reflect.field(donationDict, "playerID"))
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
