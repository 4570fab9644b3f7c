/*
 * Logs the currency earned from a completed harvest. Of the returned reward items, only those
 * whose item component marks them as currency inventory produce an "earn" row. Each row carries
 * the harvest's template ID and the reward modifier it ran with. The base initializer runs before
 * the loop, and __hx_create expects the harvest entity, the modifier and the rewards in that
 * order.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class HarvestCompleteEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public HarvestCompleteEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public HarvestCompleteEconomyTracker(global::model.entity.ModelEntity harvest, double rewardModifier, global::model.system.RewardsReturn rewards) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.HarvestCompleteEconomyTracker.__hx_ctor_model_service_tracking_HarvestCompleteEconomyTracker(this, harvest, rewardModifier, rewards);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_HarvestCompleteEconomyTracker(global::model.service.tracking.HarvestCompleteEconomyTracker __temp_me813, global::model.entity.ModelEntity harvest, double rewardModifier, global::model.system.RewardsReturn rewards)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me813);
			{
				int _g = 0;
				// rewards is read without a null check, unlike in the daily quest tracker; an
				// empty items array adds no rows.
				global::haxe.root.Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					global::model.system.RewardsReturnItemEntry reward = ((global::model.system.RewardsReturnItemEntry) (_g1[_g]) );
					++_g;
					global::model.entity.ModelEntity item = reward.item;
					global::model.component.item.ItemComponent itemComp = null;
					global::System.Type componentType = typeof(global::model.component.item.ItemComponent);
					// The entity's component map is checked first, and getComponent_ is used only
					// when the type is not already in it.
					if (item.m_componentTypeMap.exists(componentType))
					{
						itemComp = ((global::model.component.item.ItemComponent) (((object) (item.m_componentTypeMap.@get(componentType).value) )) );
					}
					else
					{
						itemComp = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(componentType)) );
					}
					
					// Items with no item component, or whose inventory type is anything but
					// Currency, are skipped, so non-currency rewards never reach the log.
					if (itemComp == null || itemComp.inventoryType != global::model.system.InventoryType.Currency)
					{
						continue;
					}
					
					string rewardTID = item.templateID;
					// The reward item's template ID fills currency, and the harvest's template ID
					// fills source_template_id. rewardModifier lands in other_value unchanged, as
					// a double.
					__temp_me813.addParams(new global::haxe.root.Array<object>(new object[]{"harvest_complete", "Harvest", "earn", rewardTID, reward.amountModded, harvest.templateID, rewardModifier}));
				}
				
			}
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "other_value"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.HarvestCompleteEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.HarvestCompleteEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((global::model.system.RewardsReturn) (arr[2]) ));
		}
		
	}


}
