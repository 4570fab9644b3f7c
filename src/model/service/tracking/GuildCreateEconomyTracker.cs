/*
 * Records the cost of creating a guild as a single "spend" row. The row holds the store
 * component's cost item as the currency, its cost amount negated, and the guild ID as instance_id.
 * The base initializer runs before addParams, and __hx_create takes the guild ID and then the
 * store component, matching the constructor.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class GuildCreateEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public GuildCreateEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public GuildCreateEconomyTracker(string guildID, global::model.component.store.StoreComponent storeCom) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.GuildCreateEconomyTracker.__hx_ctor_model_service_tracking_GuildCreateEconomyTracker(this, guildID, storeCom);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_GuildCreateEconomyTracker(global::model.service.tracking.GuildCreateEconomyTracker __temp_me822, string guildID, global::model.component.store.StoreComponent storeCom)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me822);
			// The cost is negated so spends read as negative values: a costAmount of 500 is logged
			// as -500. storeCom must not be null, since its fields are read directly.
			__temp_me822.addParams(new global::haxe.root.Array<object>(new object[]{"guild_create", "spend", storeCom.costItemID, - storeCom.costAmount, guildID}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "instance_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.GuildCreateEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.GuildCreateEconomyTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.component.store.StoreComponent) (arr[1]) ));
		}
		
	}


}
