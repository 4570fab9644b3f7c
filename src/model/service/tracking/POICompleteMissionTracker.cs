/*
 * Records the completion of a point of interest as one ten-value missions row. It uses
 * LocationDataExtractor facts, the VP totals and the rank. The result is always "win" for a
 * location that is not an event. For an event, it is "win" only when the location's owning faction
 * equals the player's faction. The initializer runs the MissionsDataTracker setup first.
 */
using haxe.root;
using model.service.tracking;
using model.entity;
using model.component.player;

namespace model.service.tracking{
	public sealed class POICompleteMissionTracker : MissionsDataTracker{
		public POICompleteMissionTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public POICompleteMissionTracker( ModelEntity poiEntity, PlayerComponent playerCom, string poiProgressID, VPDataExtractor vpData, int rank ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_POICompleteMissionTracker(this, poiEntity, playerCom, poiProgressID, vpData, rank);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_POICompleteMissionTracker(model.service.tracking.POICompleteMissionTracker __temp_me910, model.entity.ModelEntity poiEntity, model.component.player.PlayerComponent playerCom, string poiProgressID, VPDataExtractor vpData, int rank){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me910);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					// Starts as a win so that non-event locations need no check. For example, an
					// event owned by faction 2 and a player in faction 3 gives "lose".
					bool isWin = true;
					if ( locationDataEx.isEvent ) {
						isWin = ( locationDataEx.m_poiOwningFaction == playerCom.faction );
					}

					string result = null;
					if ( isWin ) {
						result = "win";
					}
					else {
						result = "lose";
					}

					// poiProgressID fills meter_instance_id and rank fills leaderboard_rank. The
					// VP fields fill the three cumulative and cycle columns in getColumnNames
					// order.
					__temp_me910.addParams(new Array<object>(new object[]{"poi_complete", result, locationDataEx.typeName, locationDataEx.poiTemplateID, locationDataEx.poiInstanceID, poiProgressID, vpData.cumulativePlayerVPs, vpData.cumulativeTeamVPs, vpData.cyclesComplete, rank}));
				}

			}

		}

		
		public static new Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "poi_type", "poi_template_id", "poi_instance_id", "meter_instance_id", "cum_player_vps_earned", "cum_team_vps_earned", "cycles_complete", "leaderboard_rank"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new POICompleteMissionTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// The array order is entity, player component, progress ID, VP data, rank. Only
				// the rank goes through toInt.
				return new POICompleteMissionTracker(((ModelEntity) (arr[0]) ), ((PlayerComponent) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]), ((VPDataExtractor) (arr[3]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ));
			}

		}

		
	}
}
