/*
 * Records the end of a match against a non-player opponent as a single ten-value matchmaking row
 * for the attacker only. The win flag becomes "win" or "lose". The arena-point change is the
 * attacker's current points minus the previous points passed in. The initializer runs the
 * MatchmakingDataTracker setup and reads the mission instance ID through MissionDataExtractor.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class MissionCompleteNPCMatchmakingTracker : MatchmakingDataTracker{
		public MissionCompleteNPCMatchmakingTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MissionCompleteNPCMatchmakingTracker( ModelEntity missionEntity, PlayerDataExtractor attacker, int attackerPrevArenaPoints, bool attackerDidWin, string npcID ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MissionCompleteNPCMatchmakingTracker(this, missionEntity, attacker, attackerPrevArenaPoints, attackerDidWin, npcID);
				}
			}
		}
		
		public static  void __hx_ctor_model_service_tracking_MissionCompleteNPCMatchmakingTracker(model.service.tracking.MissionCompleteNPCMatchmakingTracker __temp_me905, model.entity.ModelEntity missionEntity, PlayerDataExtractor attacker, int attackerPrevArenaPoints, bool attackerDidWin, string npcID){
			unchecked                                 {
                {
					MatchmakingDataTracker.__hx_ctor_model_service_tracking_MatchmakingDataTracker(__temp_me905);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					string attackerMatchResult = null;
					if ( attackerDidWin ) {
						attackerMatchResult = "win";
					}
					else {
						attackerMatchResult = "lose";
					}

					// Example: 900 points now and 930 before gives an attackerDelta of -30.
					int attackerDelta = (attacker.arenaPoints - attackerPrevArenaPoints);
					// npcID fills action_3 and the fixed "new_npc" fills attack_type. The row has
					// one more column than the player-versus-player tracker because action_3 comes
					// before attack_type.
					__temp_me905.addParams(new Array<object>(new object[]{attacker.playerID, attackerMatchResult, "attack", npcID, "new_npc", missionDataEx.missionInstanceID, attacker.arenaPoints, attacker.shortLeague, attacker.rank, attackerDelta}));
				}

			}

		}

		
		public new static Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"object_user_id", "action", "action_2", "action_3", "attack_type", "mission_instance_id", "rating", "league", "rank", "value"});
			}

		}

		
		public new static object __hx_createEmpty(){
			unchecked {
				return new MissionCompleteNPCMatchmakingTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public new static object __hx_create(Array arr){
			unchecked {
				// arr[4] becomes the npcID string, and the earlier positions follow the
				// constructor's order.
				return new MissionCompleteNPCMatchmakingTracker(((ModelEntity) (arr[0]) ), ((PlayerDataExtractor) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[3])) ), global::haxe.lang.Runtime.toString(arr[4]));
			}

		}

		
	}
}
