/*
 * Logs raid rewards placed in a guild inventory, adding one "earn" row per reward entry with
 * "GuildRaid" as action_2. The static initializer runs the base initializer first, then walks the
 * array in order and calls addParams for each entry. __hx_create casts its first element back to
 * an object array before passing it on.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class GuildInventoryRaidRewardsEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public GuildInventoryRaidRewardsEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public GuildInventoryRaidRewardsEconomyTracker(global::haxe.root.Array<object> guildRewards, string raidID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.GuildInventoryRaidRewardsEconomyTracker.__hx_ctor_model_service_tracking_GuildInventoryRaidRewardsEconomyTracker(this, guildRewards, raidID);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_GuildInventoryRaidRewardsEconomyTracker(global::model.service.tracking.GuildInventoryRaidRewardsEconomyTracker __temp_me823, global::haxe.root.Array<object> guildRewards, string raidID)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me823);
			{
				int _g = 0;
				// guildRewards is read without a null check, so it must be an array; an empty one
				// adds no rows. Each element is cast to RewardsReturnItemEntry, so any other
				// element type fails the cast.
				while (_g < guildRewards.length)
				{
					global::model.system.RewardsReturnItemEntry reward = ((global::model.system.RewardsReturnItemEntry) (guildRewards[_g]) );
					++_g;
					// The item template goes in currency, the raid ID in source_template_id and
					// the item's instance ID in instance_id, which is a different order from the
					// daily quest rows.
					__temp_me823.addParams(new global::haxe.root.Array<object>(new object[]{"guild_inventory", "GuildRaid", "earn", reward.item.templateID, reward.amountModded, raidID, reward.item.instanceID}));
				}
				
			}
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.GuildInventoryRaidRewardsEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.GuildInventoryRaidRewardsEconomyTracker(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
	}


}
