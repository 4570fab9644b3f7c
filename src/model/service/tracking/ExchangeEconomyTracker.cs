/*
 * Records a currency exchange. Every reward entry whose ItemComponent has the Currency inventory
 * type becomes an "earn" row with its modded amount, and entries without the component or of
 * another type are skipped. If at least one such row was written, one "spend" row with the negated
 * total cost follows. The public constructor runs the static initializer, which runs the base
 * initializer before any addParams call. Both kinds of row carry the same store entry ID and
 * purchase instance ID, matching the seven names returned by getColumnNames.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class ExchangeEconomyTracker : EconomyDataTracker {
		public ExchangeEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ExchangeEconomyTracker(global::model.system.RewardsReturn rewards, string storeEntryID, string purchaseInstanceID, int totalCost, global::model.entity.ModelEntity costEntity, global::model.component.item.ItemComponent costCom, global::haxe.lang.Null<bool> fromGuildReward) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.ExchangeEconomyTracker.__hx_ctor_model_service_tracking_ExchangeEconomyTracker(this, rewards, storeEntryID, purchaseInstanceID, totalCost, costEntity, costCom, fromGuildReward);
		}
		
		
		public static void __hx_ctor_model_service_tracking_ExchangeEconomyTracker(global::model.service.tracking.ExchangeEconomyTracker __temp_me804, global::model.system.RewardsReturn rewards, string storeEntryID, string purchaseInstanceID, int totalCost, global::model.entity.ModelEntity costEntity, global::model.component.item.ItemComponent costCom, global::haxe.lang.Null<bool> fromGuildReward) {
			// A missing flag is treated as false, so the action_2 column is null for ordinary store
			// exchanges.
			bool isGuildReward = !(fromGuildReward.hasValue) ? ( false ) : ( fromGuildReward.value );
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me804) ));
			// Set once any currency row is written; it gates the spend row below.
			bool costEnt = false;
			string type = null;
			if (isGuildReward) {
				type = "guild";
			}
			else {
				type = null;
			}
			
			int index = 0;
			Array<object> entries = rewards.items;
			while (index < entries.length) {
				global::model.system.RewardsReturnItemEntry row = ((global::model.system.RewardsReturnItemEntry) (entries[index]) );
				index++;
				global::model.entity.ModelEntity ent = row.item;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent item = null;
				// The entity's type map is checked first, with getComponent_ as the fallback; the
				// null check below skips entries where neither gives a component.
				if (ent.m_componentTypeMap.exists(itemType)) {
					item = ((global::model.component.item.ItemComponent) (ent.m_componentTypeMap.@get(itemType).value) );
				}
				else {
					item = ((global::model.component.item.ItemComponent) (ent.getComponent_<object>(itemType)) );
				}
				
				if (item == null || item.inventoryType != global::model.system.InventoryType.Currency) {
					continue;
				}
				
				costEnt = true;
				// The earn value comes from amountModded rather than amount, unlike the consumable
				// rows in the pack tracker.
				__temp_me804.addParams(new Array<object>(new object[]{"exchange", type, "earn", ent.templateID, ((int) (row.amountModded) ), storeEntryID, purchaseInstanceID}));
			}
			
			// The spend row needs an earned currency row and both cost arguments to be non-null.
			// Its currency column takes the cost entity's template ID, and a totalCost of 200 is
			// logged as -200.
			if (costEnt && costCom != null && costEntity != null) {
				__temp_me804.addParams(new Array<object>(new object[]{"exchange", type, "spend", costEntity.templateID, ( - (totalCost) ), storeEntryID, purchaseInstanceID}));
			}
			
		}
		
		
		public static Array<object> getColumnNames() {
			// This column list uses "action_2", as the PVP and pack trackers do.
			return new Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.ExchangeEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			// The seven slots follow the constructor's parameter order, with strings, ints and the
			// nullable flag converted through haxe.lang.Runtime and Null.ofDynamic.
			return new global::model.service.tracking.ExchangeEconomyTracker(((global::model.system.RewardsReturn) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Runtime.toInt(arr[3]), ((global::model.entity.ModelEntity) (arr[4]) ), ((global::model.component.item.ItemComponent) (arr[5]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[6]));
		}
		
		
	}
	
	
}
