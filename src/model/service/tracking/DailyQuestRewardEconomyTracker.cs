/*
 * Turns one quest reward payout into economy tracking rows, adding one "earn" row per rewarded
 * item. The public constructor hands its arguments to the static initializer. That initializer
 * runs the base initializer first and then calls addParams once per item, with each value at the
 * same index as its name in getColumnNames. __hx_create rebuilds an instance from an argument
 * array in constructor order.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class DailyQuestRewardEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		/// <summary>
		/// Leaves the static initializer out, so an instance built this way has no rows;
		/// __hx_createEmpty takes this path.
		/// </summary>
		public DailyQuestRewardEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public DailyQuestRewardEconomyTracker(string questID, int flags, global::model.system.RewardsReturn rewards) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.DailyQuestRewardEconomyTracker.__hx_ctor_model_service_tracking_DailyQuestRewardEconomyTracker(this, questID, flags, rewards);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_DailyQuestRewardEconomyTracker(global::model.service.tracking.DailyQuestRewardEconomyTracker __temp_me819, string questID, int flags, global::model.system.RewardsReturn rewards)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me819);
			// A null rewards adds no rows, and so does an empty items array.
			if (rewards != null)
			{
				string source = "quest";
				// Bit 1 is tested before bit 8, so it wins when both are set: flags 9 gives
				// "chain", flags 8 gives "guild", and flags 0 gives "quest".
				if ((flags & 1) != 0)
				{
					source = "chain";
				}
				else if ((flags & 8) != 0)
				{
					source = "guild";
				}
				
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = rewards.items;
					while (_g < _g1.length)
					{
						global::model.system.RewardsReturnItemEntry item = ((global::model.system.RewardsReturnItemEntry) (_g1[_g]) );
						++_g;
						global::model.entity.ModelEntity entity = item.item;
						// The quest ID goes in source_template_id, the item's template ID in
						// currency and amountModded in currency_value.
						__temp_me819.addParams(new global::haxe.root.Array<object>(new object[]{"daily_quest", source, "earn", questID, entity.templateID, item.amountModded, entity.instanceID}));
					}
					
				}
			}
			
		}
		
		
		/// <summary>
		/// Declared with new, so it hides the base member of the same name and resolves by the type
		/// named in the call.
		/// </summary>
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "source_template_id", "currency", "currency_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.DailyQuestRewardEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Reads quest ID, flags and rewards by position, converting the first two with
			// toString and toInt.
			return new global::model.service.tracking.DailyQuestRewardEconomyTracker(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::model.system.RewardsReturn) (arr[2]) ));
		}
		
	}


}
