/*
 * Records a player entering an arena league as a single "earn" row with the shortened league name,
 * the season ID as its value, the arena points and the rank. The public constructor runs the
 * static initializer, which runs the base initializer before addParams, and the row's seven values
 * follow getColumnNames.
 */
using haxe.root;

namespace model.service.tracking {
	public sealed class PVPLeagueEnterEconomyTracker : EconomyDataTracker {
		public PVPLeagueEnterEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PVPLeagueEnterEconomyTracker(int seasonID, string league, int arenaPoints, int rank) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.PVPLeagueEnterEconomyTracker.__hx_ctor_model_service_tracking_PVPLeagueEnterEconomyTracker(this, seasonID, league, arenaPoints, rank);
		}
		
		
		public static void __hx_ctor_model_service_tracking_PVPLeagueEnterEconomyTracker(global::model.service.tracking.PVPLeagueEnterEconomyTracker __temp_me799, int seasonID, string league, int arenaPoints, int rank) {
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me799) ));
			string league1 = global::model.service.tracking.PlayerDataExtractor.shortenLeague(league);
			// Unlike in the league change tracker, the sign here is fixed at earn, because no
			// previous league is passed in to compare.
			__temp_me799.addParams(new Array<object>(new object[]{"enter_league", league1, "earn", "league", ((int) (seasonID) ), ((int) (arenaPoints) ), ((int) (rank) )}));
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "other_value", "leaderboard_rank"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.PVPLeagueEnterEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			// The slots are season ID, league, arena points and rank, each converted through
			// haxe.lang.Runtime.
			return new global::model.service.tracking.PVPLeagueEnterEconomyTracker(global::haxe.lang.Runtime.toInt(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toInt(arr[2]), global::haxe.lang.Runtime.toInt(arr[3]));
		}
		
		
	}
	
	
}
