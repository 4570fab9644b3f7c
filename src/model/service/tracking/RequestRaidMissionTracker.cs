/*
 * Records a raid request for a point of interest as one six-value missions row. The row holds the
 * guild ID and the location's duration, type and IDs, all read through LocationDataExtractor. The
 * initializer runs the MissionsDataTracker setup first.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class RequestRaidMissionTracker : MissionsDataTracker{
		public RequestRaidMissionTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public RequestRaidMissionTracker( ModelEntity poiEntity, string guildID ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_RequestRaidMissionTracker(this, poiEntity, guildID);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_RequestRaidMissionTracker(model.service.tracking.RequestRaidMissionTracker __temp_me911, model.entity.ModelEntity poiEntity, string guildID){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me911);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					// guildID fills action_2, and the point of interest's own duration fills
					// duration, not a raid component's duration. The six values follow
					// getColumnNames.
					__temp_me911.addParams(new Array<object>(new object[]{"raid_request", guildID, locationDataEx.poiDuration, locationDataEx.typeName, locationDataEx.poiTemplateID, locationDataEx.poiInstanceID}));
				}

			}

		}

		
		public static new Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "duration", "poi_type", "poi_template_id", "poi_instance_id"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new RequestRaidMissionTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// arr[0] is cast to the entity and arr[1] is converted to the guild ID string.
				return new RequestRaidMissionTracker(((ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
			}

		}

		
	}
}
