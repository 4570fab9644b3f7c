/*
 * Records a finished mission as one 19-value missions row. The row combines mission facts from
 * MissionDataExtractor, point-of-interest facts from LocationDataExtractor, the VP totals carried
 * by VPDataExtractor, and the rank and VP earnings passed in. The initializer runs the
 * MissionsDataTracker setup before it builds the row.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class MissionFinishTracker : MissionsDataTracker{
		public MissionFinishTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MissionFinishTracker( bool win, int stars, int vpsEarned, VPDataExtractor vpData, int rank, ModelEntity missionEntity, ModelEntity poiEntity, string poiProgressID ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MissionFinishTracker(this, win, stars, vpsEarned, vpData, rank, missionEntity, poiEntity, poiProgressID);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_MissionFinishTracker(model.service.tracking.MissionFinishTracker __temp_me908, bool win, int stars, int vpsEarned, VPDataExtractor vpData, int rank, model.entity.ModelEntity missionEntity, model.entity.ModelEntity poiEntity, string poiProgressID){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me908);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					string result = null;
					if ( win ) {
						result = "win";
					}
					else {
						result = "lose";
					}

					// stars fills action_3, poiProgressID fills meter_instance_id, rank fills
					// leaderboard_rank and vpsEarned fills vps_earned. The seed comes from the
					// mission entity. Every other value keeps the same position as in
					// getColumnNames.
					__temp_me908.addParams(new Array<object>(new object[]{"mission_finish", result, stars, missionDataEx.missionInstanceID, locationDataEx.typeName, locationDataEx.poiTemplateID, missionDataEx.missionDifficulty, missionDataEx.missionTemplateID, missionDataEx.missionType, locationDataEx.poiInstanceID, poiProgressID, vpData.cumulativePlayerVPs, vpData.cumulativeTeamVPs, vpData.cyclesComplete, vpData.prevCompletionVPs, vpData.nextCompletionVPs, rank, vpsEarned, missionDataEx.missionSeed}));
				}

			}

		}

		
		public new static Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "action_3", "mission_instance_id", "poi_type", "poi_template_id", "difficulty", "mission_template_id", "mission_type", "poi_instance_id", "meter_instance_id", "cum_player_vps_earned", "cum_team_vps_earned", "cycles_complete", "prev_completion_vps", "next_completion_vps", "leaderboard_rank", "vps_earned", "seed"});
			}

		}

		
		public new static object __hx_createEmpty(){
			unchecked {
				return new MissionFinishTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public new static object __hx_create(Array arr){
			unchecked {
				// The array order is win, stars, vpsEarned, vpData, rank, mission entity, POI
				// entity, progress ID. The ints and the bool are converted through the runtime.
				return new MissionFinishTracker(global::haxe.lang.Runtime.toBool(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((VPDataExtractor) (arr[3]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ), ((ModelEntity) (arr[5]) ), ((ModelEntity) (arr[6]) ), global::haxe.lang.Runtime.toString(arr[7]));
			}

		}

		
	}
}
