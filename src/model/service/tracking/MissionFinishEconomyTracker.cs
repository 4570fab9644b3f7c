/*
 * Builds economy tracking rows for a finished mission from its rewards. After the base setup, the
 * constructor reads missionInstanceID from the mission entity through MissionDataExtractor. It
 * then passes rows to addParams: one for earned XP, one for guild XP when that is positive, and
 * one for each rewarded item whose ItemComponent has the Currency inventory type. Every row holds
 * five values that line up position for position with getColumnNames, and each starts with
 * "mission_finish" and "earn".
 */
using System;
namespace model.service.tracking
{
	public sealed class MissionFinishEconomyTracker : model.service.tracking.EconomyDataTracker
	{
		/// <summary>
		/// Makes an instance without adding any rows. __hx_createEmpty uses this constructor.
		/// </summary>
		public MissionFinishEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MissionFinishEconomyTracker(model.system.RewardsReturn rewards, model.entity.ModelEntity missionEntity) : base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.MissionFinishEconomyTracker.__hx_ctor_model_service_tracking_MissionFinishEconomyTracker(this, rewards, missionEntity);
		}
		
		
		/// <summary>
		/// Does the real construction work on __temp_me795, which the public constructor passes in
		/// as this.
		/// </summary>
		public static   void __hx_ctor_model_service_tracking_MissionFinishEconomyTracker(model.service.tracking.MissionFinishEconomyTracker __temp_me795, model.system.RewardsReturn rewards, model.entity.ModelEntity missionEntity)
		{
            model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me795);
            model.service.tracking.MissionDataExtractor missionData = new model.service.tracking.MissionDataExtractor(missionEntity);
			// This XP row is added even when earnedXPModded is zero. The guild XP row below is
			// added only when its value is positive.
			__temp_me795.addParams(new haxe.root.Array<object>(new object[]{"mission_finish", "earn", "xp", rewards.earnedXPModded, missionData.missionInstanceID}));
			if (rewards.guildXP > 0)
			{
				__temp_me795.addParams(new haxe.root.Array<object>(new object[]{"mission_finish", "earn", "guild_xp", rewards.guildXP, missionData.missionInstanceID}));
			}
			
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					model.system.RewardsReturnItemEntry item = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					
					++_g;
					model.entity.ModelEntity itemEntity = item.item;
					model.component.item.ItemComponent itemComponent = null;
					System.Type componentType = typeof(model.component.item.ItemComponent);
					// The entity's component map is checked first. getComponent_ is asked only on
					// a miss, and a null result adds no row for the item.
					if (itemEntity.m_componentTypeMap.exists(componentType))
					{
						itemComponent = ((model.component.item.ItemComponent) (((model.component.ModelComponent) (itemEntity.m_componentTypeMap.@get(componentType).value) )) );
					}
					else
					{
						itemComponent = ((model.component.item.ItemComponent) (itemEntity.getComponent_<object>(componentType)) );
					}
					
					if (itemComponent != null)
					{
						// Only currency rewards are logged here. The currency column takes the
						// item's templateID and the value column takes amountModded, so an entry
						// with amountModded 50 logs 50 whatever its base amount.
						if (itemComponent.inventoryType == model.system.InventoryType.Currency)
						{
							string itemID = ((string) (((string) (itemEntity.templateID) )) );
							__temp_me795.addParams(new haxe.root.Array<object>(new object[]{"mission_finish", "earn", itemID, item.amountModded, missionData.missionInstanceID}));
						}
					}
				}
			}
		}
		
		
		public static new  haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "instance_id"});
		}
		
		
		public static new  object __hx_createEmpty()
		{
			return new model.service.tracking.MissionFinishEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Rebuilds the tracker from an argument array: index 0 is the RewardsReturn and index 1 is
		/// the mission entity.
		/// </summary>
		public static new  object __hx_create(haxe.root.Array arr)
		{
			return new model.service.tracking.MissionFinishEconomyTracker(((model.system.RewardsReturn) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ));
		}
		
		
	}
}
