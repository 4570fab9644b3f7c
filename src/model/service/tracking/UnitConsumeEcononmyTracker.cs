/*
 * Logs the currency gained by consuming a unit, adding one "earn" row per currency reward with
 * action "consume" and action_2 "unit_management". Unit details are read once before the loop and
 * repeated on every row, so source_template_id and instance_id describe the consumed unit, not the
 * reward item. Reward items pass through the same currency filter as in the harvest tracker.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class UnitConsumeEcononmyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UnitConsumeEcononmyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitConsumeEcononmyTracker(global::model.entity.ModelEntity unitEntity, global::model.system.RewardsReturn rewards) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.UnitConsumeEcononmyTracker.__hx_ctor_model_service_tracking_UnitConsumeEcononmyTracker(this, unitEntity, rewards);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_UnitConsumeEcononmyTracker(global::model.service.tracking.UnitConsumeEcononmyTracker __temp_me814, global::model.entity.ModelEntity unitEntity, global::model.system.RewardsReturn rewards)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me814);
			// Built once, outside the loop, since every row repeats the same unit template and
			// instance IDs.
			global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(unitEntity);
			{
				int _g = 0;
				// rewards is not null-checked. An empty items array adds no rows, though unitData
				// is still built.
				global::haxe.root.Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					global::model.system.RewardsReturnItemEntry reward = ((global::model.system.RewardsReturnItemEntry) (_g1[_g]) );
					++_g;
					global::model.entity.ModelEntity item = reward.item;
					global::model.component.item.ItemComponent itemCom = null;
					global::System.Type componentType = typeof(global::model.component.item.ItemComponent);
					// The component map is consulted first, and getComponent_ is the fallback when
					// the type is not in it.
					if (item.m_componentTypeMap.exists(componentType))
					{
						itemCom = ((global::model.component.item.ItemComponent) (((object) (item.m_componentTypeMap.@get(componentType).value) )) );
					}
					else
					{
						itemCom = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(componentType)) );
					}
					
					// Items without an item component, or whose inventory type is not Currency,
					// add no row.
					if (itemCom == null || itemCom.inventoryType != global::model.system.InventoryType.Currency)
					{
						continue;
					}
					
					string rewardTID = item.templateID;
					// The reward item's template ID fills currency and its amountModded fills
					// currency_value.
					__temp_me814.addParams(new global::haxe.root.Array<object>(new object[]{"consume", "unit_management", "earn", rewardTID, reward.amountModded, unitData.unitTemplateID, unitData.unitInstanceID}));
				}
				
			}
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UnitConsumeEcononmyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Casts the unit entity and the rewards directly, in constructor order.
			return new global::model.service.tracking.UnitConsumeEcononmyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.system.RewardsReturn) (arr[1]) ));
		}
		
	}


}
