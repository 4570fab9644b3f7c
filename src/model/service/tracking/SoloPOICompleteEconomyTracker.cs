/*
 * Builds economy tracking rows for a point of interest finished alone, using the same nine columns
 * as the ranked POI tracker. It adds no XP or guild XP rows. After the base setup and a
 * LocationDataExtractor read, it walks the reward items and adds a row for each Currency item and
 * each Consumable item whose ItemComponent is found. The leaderboard_rank column is always 1, and
 * other_value takes vpData.cumulativePlayerVPs in both kinds of row.
 */
using System;
namespace model.service.tracking
{
	public sealed class SoloPOICompleteEconomyTracker : model.service.tracking.EconomyDataTracker
	{
		public SoloPOICompleteEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Unlike the ranked tracker, this constructor takes no rank parameter.
		/// </summary>
		public SoloPOICompleteEconomyTracker(model.system.RewardsReturn rewards, model.entity.ModelEntity poiEntity, string poiProgressID, model.service.tracking.VPDataExtractor vpData) : base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.SoloPOICompleteEconomyTracker.__hx_ctor_model_service_tracking_SoloPOICompleteEconomyTracker(this, rewards, poiEntity, poiProgressID, vpData);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_SoloPOICompleteEconomyTracker(model.service.tracking.SoloPOICompleteEconomyTracker __temp_me797, model.system.RewardsReturn rewards, model.entity.ModelEntity poiEntity, string poiProgressID, model.service.tracking.VPDataExtractor vpData)
		{
            model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me797);
            // Only typeName and poiTemplateID are read from the location data.
            model.service.tracking.LocationDataExtractor locationData = new model.service.tracking.LocationDataExtractor(poiEntity);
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
					// The component map is consulted first, and getComponent_ is used only on a
					// miss. Items whose lookup gives null add nothing.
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
							// Currency rows log amountModded and put poiProgressID in instance_id.
							// The rank is fixed at 1.
							__temp_me797.addParams(new haxe.root.Array<object>(new object[]{"poi_complete", locationData.typeName, "earn", itemID, item.amountModded, locationData.poiTemplateID, vpData.cumulativePlayerVPs, poiProgressID, 1}));
						}
						
						// An item is checked against Currency and Consumable separately, but an
						// item that matches neither adds no row.
						if (itemComponent.inventoryType == model.system.InventoryType.Consumable)
						{
							string itemInstanceID = null;
							// Only a single consumable carries its instance ID. For example, an
							// amount of 2 leaves instance_id null.
							if (item.amount == 1)
							{
								itemInstanceID = itemEntity.instanceID;
							}
							else
							{
								itemInstanceID = null;
							}
							
							// Consumable rows use the unmodded item.amount and the item's
							// templateID as the currency column.
							__temp_me797.addParams(new haxe.root.Array<object>(new object[]{"poi_complete", locationData.typeName, "earn", itemEntity.templateID, item.amount, locationData.poiTemplateID, vpData.cumulativePlayerVPs, itemInstanceID, 1}));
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
			return new model.service.tracking.SoloPOICompleteEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new  object __hx_create(haxe.root.Array arr)
		{
			// Index 0 is the rewards, index 1 the POI entity, index 2 the progress ID after
			// Runtime.toString, and index 3 the VP data.
			return new model.service.tracking.SoloPOICompleteEconomyTracker(((model.system.RewardsReturn) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), haxe.lang.Runtime.toString(arr[2]), ((model.service.tracking.VPDataExtractor) (arr[3]) ));
		}
		
		
	}
}
