/*
 * Records a raid cancellation as one nine-value row for the missions table. The public constructor
 * passes its arguments to a static initializer. That initializer first runs the
 * MissionsDataTracker setup, then reads the point of interest through LocationDataExtractor and
 * the raid through RaidComponent, and adds the row with addParams. __hx_create rebuilds an
 * instance from a positional array in the constructor's argument order.
 */
using haxe.root;
using model.service.tracking;
using model.entity;
using model.component.poi;

namespace model.service.tracking{
	public sealed class CancelRaidMissionTracker : MissionsDataTracker{
		/// <summary>
		/// Builds a blank instance that holds no row; __hx_createEmpty uses it.
		/// </summary>
		public CancelRaidMissionTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public CancelRaidMissionTracker( ModelEntity poiEntity, string poiProgressID, string guildID, RaidComponent raidCom ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_CancelRaidMissionTracker(this, poiEntity, poiProgressID, guildID, raidCom);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_CancelRaidMissionTracker(model.service.tracking.CancelRaidMissionTracker __temp_me913, model.entity.ModelEntity poiEntity, string poiProgressID, string guildID, model.component.poi.RaidComponent raidCom){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me913);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					// Values line up one for one with getColumnNames. guildID fills action_2, the
					// raid entity's template ID fills mission_template_id, poiProgressID fills
					// meter_instance_id and raidCom.threshold fills next_completion_vps.
					__temp_me913.addParams(new Array<object>(new object[]{"raid_cancel", guildID, raidCom.duration, locationDataEx.typeName, locationDataEx.poiTemplateID, raidCom.entity.templateID, locationDataEx.poiInstanceID, poiProgressID, raidCom.threshold}));
				}

			}

		}

		
		public static new Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "duration", "poi_type", "poi_template_id", "mission_template_id", "poi_instance_id", "meter_instance_id", "next_completion_vps"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new CancelRaidMissionTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// The array order must match the constructor: the entity, the progress ID, the
				// guild ID, then the raid component.
				return new CancelRaidMissionTracker(((ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((RaidComponent) (arr[3]) ));
			}

		}

		
	}
}
