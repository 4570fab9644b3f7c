/*
 * Builds economy tracking rows for a completed point of interest that has a leaderboard rank.
 * After the base setup, it reads typeName and poiTemplateID through LocationDataExtractor. It then
 * adds an XP row and a guild XP row when each value is positive, a row for each Currency reward
 * item, and a row for each Consumable reward item. Each row holds nine values in the order of
 * getColumnNames: it starts with "poi_complete" and the location type name and ends with the rank
 * passed in. Items with no ItemComponent, or with any other inventory type, add no row.
 */
using System;
namespace model.service.tracking
{
	public sealed class POICompleteEconomyTracker : model.service.tracking.EconomyDataTracker
	{
		public POICompleteEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public POICompleteEconomyTracker(model.system.RewardsReturn rewards, model.entity.ModelEntity poiEntity, string poiProgressID, model.service.tracking.VPDataExtractor vpData, int rank) : base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.POICompleteEconomyTracker.__hx_ctor_model_service_tracking_POICompleteEconomyTracker(this, rewards, poiEntity, poiProgressID, vpData, rank);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_POICompleteEconomyTracker(model.service.tracking.POICompleteEconomyTracker __temp_me796, model.system.RewardsReturn rewards, model.entity.ModelEntity poiEntity, string poiProgressID, model.service.tracking.VPDataExtractor vpData, int rank)
		{
            model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me796);
            model.service.tracking.LocationDataExtractor locationData = new model.service.tracking.LocationDataExtractor(poiEntity);
			// Unlike the mission tracker, an earnedXPModded of zero or less adds no XP row.
			if (rewards.earnedXPModded > 0)
			{
				// In the XP, guild XP and currency rows, other_value holds vpData.cyclesComplete
				// and instance_id holds poiProgressID.
				__temp_me796.addParams(new haxe.root.Array<object>(new object[]{"poi_complete", locationData.typeName, "earn", "xp", rewards.earnedXPModded, locationData.poiTemplateID, vpData.cyclesComplete, poiProgressID, rank}));
			}
			
			if (rewards.guildXP > 0)
			{
				__temp_me796.addParams(new haxe.root.Array<object>(new object[]{"poi_complete", locationData.typeName, "earn", "guild_xp", rewards.guildXP, locationData.poiTemplateID, vpData.cyclesComplete, poiProgressID, rank}));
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
					// The component map is checked first, with getComponent_ as the fallback. A
					// null component skips the item entirely.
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
						if (itemComponent.inventoryType == model.system.InventoryType.Currency)
						{
							string itemID = ((string) (((string) (itemEntity.templateID) )) );
							// Currency rows log the modded amount, not item.amount.
							__temp_me796.addParams(new haxe.root.Array<object>(new object[]{"poi_complete", locationData.typeName, "earn", itemID, item.amountModded, locationData.poiTemplateID, vpData.cyclesComplete, poiProgressID, rank}));
						}
						
						// Consumable rows log the unmodded amount. Their other_value takes
						// cumulativePlayerVPs, and their instance_id takes the item instance
						// rather than poiProgressID.
						if (itemComponent.inventoryType == model.system.InventoryType.Consumable)
						{
							string itemInstanceID = null;
							// An instance ID is recorded only for a single item: amount 1 logs
							// itemEntity.instanceID, while amount 3 logs null.
							if (item.amount == 1)
							{
								itemInstanceID = itemEntity.instanceID;
							}
							else
							{
								itemInstanceID = null;
							}
							
							__temp_me796.addParams(new haxe.root.Array<object>(new object[]{"poi_complete", locationData.typeName, "earn", itemEntity.templateID, item.amount, locationData.poiTemplateID, vpData.cumulativePlayerVPs, itemInstanceID, rank}));
						}
						
					}
				}
			}
		}
		
		
		public static new  haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "other_value", "instance_id", "leaderboard_rank"});
		}
		
		
		public static new  object __hx_createEmpty()
		{
			return new model.service.tracking.POICompleteEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new  object __hx_create(haxe.root.Array arr)
		{
			// Index 2 goes through Runtime.toString and index 4 through Runtime.toInt before the
			// constructor is called. Indexes 0, 1 and 3 are cast directly.
			return new model.service.tracking.POICompleteEconomyTracker(((model.system.RewardsReturn) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), haxe.lang.Runtime.toString(arr[2]), ((model.service.tracking.VPDataExtractor) (arr[3]) ), ((int) (haxe.lang.Runtime.toInt(arr[4])) ));
		}
		
		
	}
}
