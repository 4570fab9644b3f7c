/*
 * Records a finished player-versus-player mission as one ten-value missions row. It uses the same
 * "mission_finish" action as MissionFinishTracker but has no difficulty, progress, VP or rank
 * values. The row holds the result, stars, mission IDs and type from MissionDataExtractor, the
 * location IDs from LocationDataExtractor, and the mission seed. The initializer runs the
 * MissionsDataTracker setup first.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class PVPMissionFinishTracker : MissionsDataTracker{
		public PVPMissionFinishTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public PVPMissionFinishTracker( bool win, int stars, ModelEntity missionEntity, ModelEntity poiEntity ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_PVPMissionFinishTracker(this, win, stars, missionEntity, poiEntity);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_PVPMissionFinishTracker(model.service.tracking.PVPMissionFinishTracker __temp_me909, bool win, int stars, model.entity.ModelEntity missionEntity, model.entity.ModelEntity poiEntity){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me909);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					string result = null;
					if ( win ) {
						result = "win";
					}
					else {
						result = "lose";
					}

					// stars fills action_3 and the mission's own seed fills the last column. The
					// values follow getColumnNames position by position.
					__temp_me909.addParams(new Array<object>(new object[]{"mission_finish", result, stars, missionDataEx.missionInstanceID, locationDataEx.typeName, locationDataEx.poiTemplateID, missionDataEx.missionTemplateID, missionDataEx.missionType, locationDataEx.poiInstanceID, missionDataEx.missionSeed}));
				}

			}

		}

		
		public new static Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "action_3", "mission_instance_id", "poi_type", "poi_template_id", "mission_template_id", "mission_type", "poi_instance_id", "seed"});
			}

		}

		
		public new static object __hx_createEmpty(){
			unchecked {
				return new PVPMissionFinishTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public new static object __hx_create(Array arr){
			unchecked {
				// The array order is win, stars, mission entity, POI entity. The bool and the int
				// are converted through the runtime.
				return new PVPMissionFinishTracker(global::haxe.lang.Runtime.toBool(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((ModelEntity) (arr[2]) ), ((ModelEntity) (arr[3]) ));
			}

		}

		
	}
}
