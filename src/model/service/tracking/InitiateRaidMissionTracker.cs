/*
 * Records the start of a raid as one nine-value missions row. It has the same shape and column
 * list as the cancellation tracker, and only the first value, "raid_initiate", differs. The
 * initializer runs the MissionsDataTracker setup, reads the point of interest through
 * LocationDataExtractor, and takes the duration, template and threshold from the RaidComponent.
 */
using haxe.root;
using model.service.tracking;
using model.entity;
using model.component.poi;

namespace model.service.tracking{
	public sealed class InitiateRaidMissionTracker : MissionsDataTracker{
		public InitiateRaidMissionTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public InitiateRaidMissionTracker( ModelEntity poiEntity, string poiProgressID, string guildID, RaidComponent raidCom ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_InitiateRaidMissionTracker(this, poiEntity, poiProgressID, guildID, raidCom);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_InitiateRaidMissionTracker(model.service.tracking.InitiateRaidMissionTracker __temp_me912, model.entity.ModelEntity poiEntity, string poiProgressID, string guildID, model.component.poi.RaidComponent raidCom){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me912);
					LocationDataExtractor locationDataEx = new LocationDataExtractor(poiEntity);
					// guildID fills action_2, the raid entity's template ID fills
					// mission_template_id, poiProgressID fills meter_instance_id and
					// raidCom.threshold fills next_completion_vps.
					__temp_me912.addParams(new Array<object>(new object[]{"raid_initiate", guildID, raidCom.duration, locationDataEx.typeName, locationDataEx.poiTemplateID, raidCom.entity.templateID, locationDataEx.poiInstanceID, poiProgressID, raidCom.threshold}));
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
				return new InitiateRaidMissionTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// Argument order: entity, progress ID, guild ID, raid component. The two strings
				// go through Runtime.toString.
				return new InitiateRaidMissionTracker(((ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((RaidComponent) (arr[3]) ));
			}

		}

		
	}
}
