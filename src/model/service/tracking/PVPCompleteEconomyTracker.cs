/*
 * Records the rewards of a finished arena match as "earn" rows tagged with the shortened league
 * and the leaderboard rank. Positive XP and guild XP totals each give one row. After that, each
 * reward entry gives a currency row using its modded amount, or a consumable row using its raw
 * amount. The public constructor runs the static initializer, which runs the base initializer
 * before the first addParams call. Each row holds eight values in the order of getColumnNames.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class PVPCompleteEconomyTracker : EconomyDataTracker {
		public PVPCompleteEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PVPCompleteEconomyTracker(global::model.system.RewardsReturn rewards, string league, int rank) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.PVPCompleteEconomyTracker.__hx_ctor_model_service_tracking_PVPCompleteEconomyTracker(this, rewards, league, rank);
		}
		
		
		public static void __hx_ctor_model_service_tracking_PVPCompleteEconomyTracker(global::model.service.tracking.PVPCompleteEconomyTracker __temp_me798, global::model.system.RewardsReturn rewards, string league, int rank) {
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me798) ));
			// The value returned by PlayerDataExtractor.shortenLeague goes into the
			// source_template_id column of every row.
			string league1 = global::model.service.tracking.PlayerDataExtractor.shortenLeague(league);
			// Zero or negative totals write no row; the XP rows use fixed currency names and a
			// null instance ID.
			if (rewards.earnedXPModded > 0) {
				__temp_me798.addParams(new Array<object>(new object[]{"poi_complete", "Arena", "earn", "xp", ((int) (rewards.earnedXPModded) ), league1, null, ((int) (rank) )}));
			}
			
			if (rewards.guildXP > 0) {
				__temp_me798.addParams(new Array<object>(new object[]{"poi_complete", "Arena", "earn", "guild_xp", ((int) (rewards.guildXP) ), league1, null, ((int) (rank) )}));
			}
			
			int index = 0;
			Array<object> entries = rewards.items;
			while (index < entries.length) {
				global::model.system.RewardsReturnItemEntry row = ((global::model.system.RewardsReturnItemEntry) (entries[index]) );
				index++;
				global::model.entity.ModelEntity ent = row.item;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent item = null;
				if (ent.m_componentTypeMap.exists(itemType)) {
					item = ((global::model.component.item.ItemComponent) (ent.m_componentTypeMap.@get(itemType).value) );
				}
				else {
					item = ((global::model.component.item.ItemComponent) (ent.getComponent_<object>(itemType)) );
				}
				
				// Entries whose entity has no ItemComponent, either in its type map or through
				// getComponent_, are skipped.
				if (item == null) {
					continue;
				}
				
				if (item.inventoryType == global::model.system.InventoryType.Currency) {
					__temp_me798.addParams(new Array<object>(new object[]{"poi_complete", "Arena", "earn", ent.templateID, ((int) (row.amountModded) ), league1, null, ((int) (rank) )}));
				}
				
				{
					global::model.system.InventoryType inventoryType = item.inventoryType;
					if (inventoryType == global::model.system.InventoryType.Consumable) {
						string instanceID = null;
						// A single unit logs its instance ID; an entry of amount 2 logs null
						// instead.
						if (row.amount == 1) {
							instanceID = ent.instanceID;
						}
						else {
							instanceID = null;
						}
						
						__temp_me798.addParams(new Array<object>(new object[]{"poi_complete", "Arena", "earn", ent.templateID, ((int) (row.amount) ), league1, instanceID, ((int) (rank) )}));
					}
					
				}
				
			}
			
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "source_template_id", "instance_id", "leaderboard_rank"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.PVPCompleteEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			// The slots are rewards, league name and rank, in constructor order.
			return new global::model.service.tracking.PVPCompleteEconomyTracker(((global::model.system.RewardsReturn) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toInt(arr[2]));
		}
		
		
	}
	
	
}
