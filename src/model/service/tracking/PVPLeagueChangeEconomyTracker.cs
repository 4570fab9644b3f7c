/*
 * Records a move between arena leagues as one row whose sign depends on direction. A move to a
 * league later in the rating component's league list is an "earn", and any other change is a
 * "spend". The public constructor runs the static initializer, which runs the base initializer
 * before addParams. The row carries the season ID as currency_value, the arena points as
 * other_value, and the new rank.
 */
using haxe.root;


namespace model.service.tracking {
	public sealed class PVPLeagueChangeEconomyTracker : EconomyDataTracker {
		public PVPLeagueChangeEconomyTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PVPLeagueChangeEconomyTracker(int seasonID, string prevLeague, string newLeague, int arenaPoints, int newRank, global::model.component.pvp.PVPRatingComponent pvpRating) : base(haxe.lang.EmptyObject.EMPTY) {
			global::model.service.tracking.PVPLeagueChangeEconomyTracker.__hx_ctor_model_service_tracking_PVPLeagueChangeEconomyTracker(this, seasonID, prevLeague, newLeague, arenaPoints, newRank, pvpRating);
		}
		
		
		public static void __hx_ctor_model_service_tracking_PVPLeagueChangeEconomyTracker(global::model.service.tracking.PVPLeagueChangeEconomyTracker __temp_me800, int seasonID, string prevLeague, string newLeague, int arenaPoints, int newRank, global::model.component.pvp.PVPRatingComponent pvpRating) {
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(((global::model.service.tracking.EconomyDataTracker) (__temp_me800) ));
			// Only the new league is shortened, and only for the action_2 column.
			string league = global::model.service.tracking.PlayerDataExtractor.shortenLeague(newLeague);
			string effect = null;
			// Positions are looked up with the full league names. With leagues [A, B, C], a move
			// from A to C compares 2 > 0 and earns, C to B compares 1 > 2 and spends, and staying
			// in B also spends.
			if (pvpRating.leagues.indexOf(newLeague, default(global::haxe.lang.Null<int>)) > pvpRating.leagues.indexOf(prevLeague, default(global::haxe.lang.Null<int>))) {
				effect = "earn";
			}
			else {
				effect = "spend";
			}
			
			__temp_me800.addParams(new Array<object>(new object[]{"poi_complete", league, effect, "league", ((int) (seasonID) ), ((int) (arenaPoints) ), ((int) (newRank) )}));
		}
		
		
		public static Array<object> getColumnNames() {
			return new Array<object>(new object[]{"action", "action_2", "sign", "currency", "currency_value", "other_value", "leaderboard_rank"});
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.tracking.PVPLeagueChangeEconomyTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr) {
			return new global::model.service.tracking.PVPLeagueChangeEconomyTracker(global::haxe.lang.Runtime.toInt(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Runtime.toInt(arr[3]), global::haxe.lang.Runtime.toInt(arr[4]), ((global::model.component.pvp.PVPRatingComponent) (arr[5]) ));
		}
		
		
	}
	
	
}
