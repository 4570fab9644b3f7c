/*
 * Records the end of a player-versus-player match as two matchmaking rows, one for the attacker
 * and one for the defender. Both rows share the mission instance ID and the opponent type. Each
 * row holds that player's current arena points, league, rank, and the change from the arena points
 * passed in for before the match. The initializer runs the MatchmakingDataTracker setup first.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class MissionCompleteMatchmakingTracker : MatchmakingDataTracker{
		public MissionCompleteMatchmakingTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MissionCompleteMatchmakingTracker( ModelEntity missionEntity, PlayerDataExtractor attacker, int attackerPrevArenaPoints, bool attackerDidWin, PlayerDataExtractor defender, int defenderPrevArenaPoints ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MissionCompleteMatchmakingTracker(this, missionEntity, attacker, attackerPrevArenaPoints, attackerDidWin, defender, defenderPrevArenaPoints);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_MissionCompleteMatchmakingTracker(model.service.tracking.MissionCompleteMatchmakingTracker __temp_me904, model.entity.ModelEntity missionEntity, PlayerDataExtractor attacker, int attackerPrevArenaPoints, bool attackerDidWin, PlayerDataExtractor defender, int defenderPrevArenaPoints){
			unchecked                                 {
                {
					MatchmakingDataTracker.__hx_ctor_model_service_tracking_MatchmakingDataTracker(__temp_me904);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					string attackerMatchResult = null;
					if ( attackerDidWin ) {
						attackerMatchResult = "win";
					}
					else {
						attackerMatchResult = "lose";
					}

					string defenderMatchResult = null;
					// The defender's result is the opposite of the attacker's, so one flag decides
					// both rows.
					if ( attackerDidWin ) {
						defenderMatchResult = "lose";
					}
					else {
						defenderMatchResult = "win";
					}

					string opponentType = null;
					// A revenge mission marks both rows "revenge"; any other mission marks them
					// "new".
					if ( missionDataEx.isPVPRevenge ) {
						opponentType = "revenge";
					}
					else {
						opponentType = "new";
					}

					// The delta is current minus previous points. For example, 1250 now and 1200
					// before gives 50, and a loss from 1200 to 1180 gives -20.
					int attackerDelta = (attacker.arenaPoints - attackerPrevArenaPoints);
					int defenderDelta = (defender.arenaPoints - defenderPrevArenaPoints);
					// The attacker row comes first and the defender row second. Each has nine
					// values that line up with getColumnNames, with the delta in the value column.
					__temp_me904.addParams(new Array<object>(new object[]{attacker.playerID, attackerMatchResult, "attack", opponentType, missionDataEx.missionInstanceID, attacker.arenaPoints, attacker.shortLeague, attacker.rank, attackerDelta}));
					__temp_me904.addParams(new Array<object>(new object[]{defender.playerID, defenderMatchResult, "defend", opponentType, missionDataEx.missionInstanceID, defender.arenaPoints, defender.shortLeague, defender.rank, defenderDelta}));
				}

			}

		}

		
		public static new Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"object_user_id", "action", "action_2", "attack_type", "mission_instance_id", "rating", "league", "rank", "value"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new MissionCompleteMatchmakingTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// The array order is entity, attacker, attacker's previous points, win flag,
				// defender, defender's previous points. The ints and the bool are converted
				// through the runtime.
				return new MissionCompleteMatchmakingTracker(((ModelEntity) (arr[0]) ), ((PlayerDataExtractor) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[3])) ), ((PlayerDataExtractor) (arr[4]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[5])) ));
			}

		}

		
	}
}
