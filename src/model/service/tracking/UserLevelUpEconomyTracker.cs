/*
 * Records economy rows for a level-up. The first row names the level itself, and one more row
 * follows for each currency item in the rewards. Rows reach addParams in the order they are built,
 * so the level row comes first. getColumnNames lists the five columns each row fills.
 */
using System;


namespace model.service.tracking
{
	/// <summary>
	/// Tracker for gaining a level
	/// </summary>
	public sealed class UserLevelUpEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UserLevelUpEconomyTracker(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public UserLevelUpEconomyTracker(int level, global::model.system.RewardsReturn rewards) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.service.tracking.UserLevelUpEconomyTracker.__hx_ctor_model_service_tracking_UserLevelUpEconomyTracker(this, level, rewards);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_UserLevelUpEconomyTracker(global::model.service.tracking.UserLevelUpEconomyTracker __temp_me793, int level, global::model.system.RewardsReturn rewards)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me793);
			// The level row puts the literal text level in the currency column and the level
			// number in currency_value, and leaves other_value null.
			__temp_me793.addParams(new global::haxe.root.Array<object>(new object[]{"user_level_up", "earn", "level", level, default(object)}));
			// With null rewards, only the level row is added.
			if (((global::model.system.RewardsReturn) (rewards) != default(global::model.system.RewardsReturn)))
			{
				int index = 0;
				
				global::haxe.root.Array<object> items = rewards.items;
				
				while (index < items.length)
				{
					global::model.system.RewardsReturnItemEntry item = ((global::model.system.RewardsReturnItemEntry) (items[index]) );
					
					// The index advances before the checks, so continue moves on to the next
					// entry.
					index++;
					
					global::model.entity.ModelEntity itemEntity = ((global::model.entity.ModelEntity) (item.item) );
					
					global::model.component.item.ItemComponent ic = ((global::model.component.item.ItemComponent) (itemEntity.getComponent_<object>(typeof(global::model.component.item.ItemComponent))) );
					
					// Skips items that have no ItemComponent or whose inventory type is not
					// Currency.
					if (((global::model.component.item.ItemComponent) (ic) == default(global::model.component.item.ItemComponent)) || ( ! (((global::model.system.InventoryType) (ic.inventoryType) == global::model.system.InventoryType.Currency)) ))
					{
						continue;
					}
					
					// A currency row uses the item's templateID as currency, amountModded as the
					// value and the level as other_value; e.g. two currency rewards at level 5
					// give three rows in all.
					__temp_me793.addParams(new global::haxe.root.Array<object>(new object[]{"user_level_up", "earn", itemEntity.templateID, item.amountModded, level}));
				}
				
			}
			
		}
		
		
		public static   global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "other_value"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UserLevelUpEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr holds the level, then the rewards, which may be null.
			return new global::model.service.tracking.UserLevelUpEconomyTracker(global::haxe.lang.Runtime.toInt(((object) (arr[0]) )), ((global::model.system.RewardsReturn) (arr[1]) ));
		}
		
		
	}
}
