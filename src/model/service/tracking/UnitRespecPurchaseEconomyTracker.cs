/*
 * Builds one economy tracking row for a unit respec purchase from a unit entity and its store
 * component. The public constructor hands off to the static __hx_ctor routine, which runs
 * EconomyDataTracker's own routine first and then adds the row's values in the order
 * getColumnNames lists them.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	/// <summary>
	/// One spend row for buying a unit perk respec, read straight from the respec store component.
	/// </summary>
	public sealed class UnitRespecPurchaseEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public UnitRespecPurchaseEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The base is given EMPTY, and the base routine is run explicitly inside __hx_ctor before
		/// the row is added.
		/// </summary>
		public UnitRespecPurchaseEconomyTracker(global::model.entity.ModelEntity unitEntity, global::model.component.store.StoreComponent storeCom) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.UnitRespecPurchaseEconomyTracker.__hx_ctor_model_service_tracking_UnitRespecPurchaseEconomyTracker(this, unitEntity, storeCom);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_UnitRespecPurchaseEconomyTracker(global::model.service.tracking.UnitRespecPurchaseEconomyTracker __temp_me824, global::model.entity.ModelEntity unitEntity, global::model.component.store.StoreComponent storeCom)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me824);
			global::model.service.tracking.UnitDataExtractor unitData = new global::model.service.tracking.UnitDataExtractor(unitEntity);
			// The cost is negated as spend; as for heal and level up, other_value holds the unit
			// level.
			__temp_me824.addParams(new global::haxe.root.Array<object>(new object[]{"unit_respec", unitData.unitTemplateID, "spend", storeCom.costItemID, - storeCom.costAmount, unitData.unitLevel, unitData.unitInstanceID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			// These seven names pair in order with the seven values added in __hx_ctor; for
			// example, currency takes costItemID and currency_value takes the negated costAmount,
			// so a cost of 50 is written as -50.
			return new global::haxe.root.Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "other_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.UnitRespecPurchaseEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr must hold the unit entity at index 0 and the store component at index 1, or the
			// casts fail.
			return new global::model.service.tracking.UnitRespecPurchaseEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.component.store.StoreComponent) (arr[1]) ));
		}
		
	}


}
