/*
 * Logs opening a pack as one or two rows that share one column set. If the rewards include guild
 * XP, an "earn" row for "guild_xp" is added first. A "spend" row for the pack itself is always
 * added after it, with the pack ID as instance_id in both rows.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class OpenPackEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public OpenPackEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public OpenPackEconomyTracker(global::model.system.RewardsReturn rewards, string packID, string packTID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.OpenPackEconomyTracker.__hx_ctor_model_service_tracking_OpenPackEconomyTracker(this, rewards, packID, packTID);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_OpenPackEconomyTracker(global::model.service.tracking.OpenPackEconomyTracker __temp_me809, global::model.system.RewardsReturn rewards, string packID, string packTID)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me809);
			// Only a positive guildXP adds the earn row; zero or a negative value leaves just the
			// spend row. rewards itself must not be null, because guildXP is read directly.
			if (rewards.guildXP > 0)
			{
				__temp_me809.addParams(new global::haxe.root.Array<object>(new object[]{"pack_open", "earn", "guild_xp", rewards.guildXP, packID}));
			}
			
			// Opening spends exactly one pack, so the amount is fixed at -1 and the pack template
			// ID fills the currency column.
			__temp_me809.addParams(new global::haxe.root.Array<object>(new object[]{"pack_open", "spend", packTID, -1, packID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.OpenPackEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.OpenPackEconomyTracker(((global::model.system.RewardsReturn) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]));
		}
		
	}


}
