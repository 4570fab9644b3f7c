/*
 * Records a store pack purchase as economy rows: each consumable reward becomes an "earn" row.
 * When at least one was earned and a cost template is given, one negative "spend" row follows. The
 * public constructor runs the static initializer, which runs the base initializer before handing
 * each row to addParams. Every row holds one value per name from getColumnNames, in the same
 * order. __hx_createEmpty builds an instance without running the initializer, and __hx_create
 * builds one from a positional argument array.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class BuyPackEconomyTracker : EconomyDataTracker {
		public BuyPackEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public BuyPackEconomyTracker(global::model.system.RewardsReturn rewards, string storeEntryID, int totalCost, string costTemplateID, global::haxe.lang.Null<bool> fromGuildReward) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.BuyPackEconomyTracker.__hx_ctor_model_service_tracking_BuyPackEconomyTracker(this, rewards, storeEntryID, totalCost, costTemplateID, fromGuildReward);
		}
		
		
		public static void __hx_ctor_model_service_tracking_BuyPackEconomyTracker(global::model.service.tracking.BuyPackEconomyTracker __temp_me807, global::model.system.RewardsReturn rewards, string storeEntryID, int totalCost, string costTemplateID, global::haxe.lang.Null<bool> fromGuildReward) {
			// A missing guild flag counts as false, which leaves the action_2 value null in every
			// row.
			bool isGuildReward = !(fromGuildReward.hasValue) ? ( false ) : ( fromGuildReward.value );
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me807) ));
			string type = null;
			if (isGuildReward) {
				type = "guild";
			}
			else {
				type = null;
			}
			
			bool earn = false;
			int index = 0;
			Array<object> entries = rewards.items;
			while (index < entries.length) {
				global::model.system.RewardsReturnItemEntry row = ((global::model.system.RewardsReturnItemEntry) (entries[index]) );
				index++;
				global::model.entity.ModelEntity ent = row.item;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent item = null;
				// The ItemComponent is read from the entity's type map when it is there, otherwise
				// it is fetched through getComponent_.
				if (ent.m_componentTypeMap.exists(itemType)) {
					item = ((global::model.component.item.ItemComponent) (ent.m_componentTypeMap.@get(itemType).value) );
				}
				else {
					item = ((global::model.component.item.ItemComponent) (ent.getComponent_<object>(itemType)) );
				}
				
				if (item.inventoryType == global::model.system.InventoryType.Consumable) {
					earn = true;
					string instanceID = null;
					// Only a single unit carries its instance ID, so an entry of amount 3 logs a
					// null instance_id.
					if (row.amount == 1) {
						instanceID = ent.instanceID;
					}
					else {
						instanceID = null;
					}
					
					__temp_me807.addParams(new Array<object>(new object[]{"pack_buy", type, "earn", ent.templateID, ((int) (row.amount) ), storeEntryID, instanceID}));
				}
				
			}
			
			// The spend row depends on earn, so a pack that yielded no consumables logs nothing at
			// all; a totalCost of 500 is logged as -500.
			if (earn && costTemplateID != null) {
				__temp_me807.addParams(new Array<object>(new object[]{"pack_buy", type, "spend", costTemplateID, ( - (totalCost) ), storeEntryID, null}));
			}
			
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.BuyPackEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			return new global::model.service.tracking.BuyPackEconomyTracker(((global::model.system.RewardsReturn) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toInt(arr[2]), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[4]));
		}
		
		
	}
	
	
}
