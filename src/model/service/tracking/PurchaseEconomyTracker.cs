/*
 * Records the items a purchase granted as "earn" rows, one for each reward entry whose
 * ItemComponent is a consumable or a currency. Other inventory types and entries without the
 * component are skipped. Every row carries the store entry ID and the purchase instance ID. The
 * public constructor runs the static initializer, which runs the base initializer before the first
 * addParams call. Each row's six values follow getColumnNames, which has no action_2 column.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class PurchaseEconomyTracker : EconomyDataTracker {
		public PurchaseEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PurchaseEconomyTracker(global::model.system.RewardsReturn rewards, string storeEntryID, string purchaseInstanceID) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.PurchaseEconomyTracker.__hx_ctor_model_service_tracking_PurchaseEconomyTracker(this, rewards, storeEntryID, purchaseInstanceID);
		}
		
		
		public static void __hx_ctor_model_service_tracking_PurchaseEconomyTracker(global::model.service.tracking.PurchaseEconomyTracker __temp_me802, global::model.system.RewardsReturn rewards, string storeEntryID, string purchaseInstanceID) {
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me802) ));
			int index = 0;
			Array<object> entries = rewards.items;
			while (index < entries.length) {
				global::model.system.RewardsReturnItemEntry row = ((global::model.system.RewardsReturnItemEntry) (entries[index]) );
				index++;
				global::model.entity.ModelEntity ent = row.item;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent item = null;
				// The component comes from the entity's type map when it is there, otherwise from
				// getComponent_.
				if (ent.m_componentTypeMap.exists(itemType)) {
					item = ((global::model.component.item.ItemComponent) (ent.m_componentTypeMap.@get(itemType).value) );
				}
				else {
					item = ((global::model.component.item.ItemComponent) (ent.getComponent_<object>(itemType)) );
				}
				
				if (item == null) {
					continue;
				}
				
				{
					global::model.system.InventoryType inventoryType = item.inventoryType;
					// Consumables always log a value of 1, whatever the entry's amount, so an
					// entry of amount 5 still logs 1.
					if (inventoryType == global::model.system.InventoryType.Consumable) {
						string tid = ent.templateID;
						__temp_me802.addParams(new Array<object>(new object[]{"purchase", "earn", tid, 1, storeEntryID, purchaseInstanceID}));
					}
					else if (inventoryType == global::model.system.InventoryType.Currency) {
						string tid1 = ent.templateID;
						// Currency entries log amountModded, so an entry whose modded amount is
						// 300 logs 300 in currency_value.
						int amount = row.amountModded;
						__temp_me802.addParams(new Array<object>(new object[]{"purchase", "earn", tid1, amount, storeEntryID, purchaseInstanceID}));
					}
					
				}
				
			}
			
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "sign", "currency", "currency_value", "source_template_id", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.PurchaseEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			// The slots are rewards, store entry ID and purchase instance ID, in constructor
			// order.
			return new global::model.service.tracking.PurchaseEconomyTracker(((global::model.system.RewardsReturn) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]));
		}
		
		
	}
	
	
}
