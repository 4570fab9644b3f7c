/*
 * Records which map seed was chosen for a mission, as one four-value row for the performance
 * table. The initializer runs the PerformanceDataTracker setup, pulls the instance and template
 * IDs through MissionDataExtractor, and appends the seed it was given.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class MapSeedTracker : PerformanceDataTracker{
		public MapSeedTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MapSeedTracker( ModelEntity missionEntity, int seed ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MapSeedTracker(this, missionEntity, seed);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_MapSeedTracker(model.service.tracking.MapSeedTracker __temp_me919, model.entity.ModelEntity missionEntity, int seed){
			unchecked                                 {
                {
					PerformanceDataTracker.__hx_ctor_model_service_tracking_PerformanceDataTracker(__temp_me919);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					// The seed is the value passed in, not missionDataEx's own seed. Values follow
					// getColumnNames: action, instance ID, template ID, seed.
					__temp_me919.addParams(new Array<object>(new object[]{"map_seed_chosen", missionDataEx.missionInstanceID, missionDataEx.missionTemplateID, seed}));
				}

			}

		}

		
		public new static Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "mission_instance_id", "mission_template_id", "seed"});
			}

		}

		
		public new static object __hx_createEmpty(){
			unchecked {
				return new MapSeedTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public new static object __hx_create(Array arr){
			unchecked {
				// arr[1] is converted to int before it reaches the seed parameter.
				return new MapSeedTracker(((ModelEntity) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
			}

		}

		
	}
}
