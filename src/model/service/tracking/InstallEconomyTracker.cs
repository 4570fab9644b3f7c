/*
 * Records the currencies held at install. For each entity passed in whose ItemComponent has the
 * Currency inventory type, one "earn" row is added with the entity's template ID and its stack
 * size. Other entities are skipped, and an empty array adds no rows. The public constructor runs
 * the static initializer, which runs the base initializer before any addParams call.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class InstallEconomyTracker : EconomyDataTracker {
		public InstallEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public InstallEconomyTracker(Array<object> currencyItems) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.InstallEconomyTracker.__hx_ctor_model_service_tracking_InstallEconomyTracker(this, currencyItems);
		}
		
		
		public static void __hx_ctor_model_service_tracking_InstallEconomyTracker(global::model.service.tracking.InstallEconomyTracker __temp_me801, Array<object> currencyItems) {
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me801) ));
			int index = 0;
			while (index < currencyItems.length) {
				global::model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (currencyItems[index]) );
				index++;
				string itemID = item.templateID;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent ic = null;
				// Each component is taken from the entity's type map when it is there, otherwise
				// from getComponent_.
				if (item.m_componentTypeMap.exists(itemType)) {
					ic = ((global::model.component.item.ItemComponent) (item.m_componentTypeMap.@get(itemType).value) );
				}
				else {
					ic = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(itemType)) );
				}
				
				if (ic == null || ic.inventoryType != global::model.system.InventoryType.Currency) {
					continue;
				}
				
				global::System.Type stackType = typeof(global::model.component.stackable.StackableComponent);
				global::model.component.stackable.StackableComponent stackComp = null;
				if (item.m_componentTypeMap.exists(stackType)) {
					stackComp = ((global::model.component.stackable.StackableComponent) (item.m_componentTypeMap.@get(stackType).value) );
				}
				else {
					stackComp = ((global::model.component.stackable.StackableComponent) (item.getComponent_<object>(stackType)) );
				}
				
				// Without a StackableComponent the entity counts as one unit; a stack of 250 logs
				// 250.
				int amount = 0;
				if (stackComp != null) {
					amount = stackComp.currentStackSize;
				}
				else {
					amount = 1;
				}
				
				// Each row has four values, matching getColumnNames, with no source or instance
				// column.
				__temp_me801.addParams(new Array<object>(new object[]{"install", "earn", itemID, ((int) (amount) )}));
			}
			
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "sign", "currency", "currency_value"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.InstallEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			// The single slot must hold a haxe Array, which is cast to an Array<object> of
			// entities.
			return new global::model.service.tracking.InstallEconomyTracker(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (arr[0]) ))) ));
		}
		
		
	}
	
	
}
