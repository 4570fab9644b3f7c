/*
 * Records how long a mission took to load, as one eight-value performance row. It holds the load
 * time, download size, bundle version, network kind, the mission's instance and template IDs, and
 * the seed passed in. The initializer runs the PerformanceDataTracker setup and reads the mission
 * IDs through MissionDataExtractor.
 */
using haxe.root;
using model.service.tracking;
using model.entity;

namespace model.service.tracking{
	public sealed class MissionLoadTracker : PerformanceDataTracker{
		public MissionLoadTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MissionLoadTracker( int loadTime, int downloadSize, string bundleVersion, bool onWifi, ModelEntity missionEntity, int seed ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MissionLoadTracker(this, loadTime, downloadSize, bundleVersion, onWifi, missionEntity, seed);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_MissionLoadTracker(model.service.tracking.MissionLoadTracker __temp_me918, int loadTime, int downloadSize, string bundleVersion, bool onWifi, model.entity.ModelEntity missionEntity, int seed){
			unchecked                                 {
                {
					PerformanceDataTracker.__hx_ctor_model_service_tracking_PerformanceDataTracker(__temp_me918);
					MissionDataExtractor missionDataEx = new MissionDataExtractor(missionEntity);
					// loadTime fills duration and downloadSize fills size. onWifi becomes "wifi"
					// when true and "carrier" when false, and goes into the network column.
					__temp_me918.addParams(new Array<object>(new object[]{"mission_load", loadTime, downloadSize, bundleVersion, ( onWifi ? "wifi" : "carrier" ), missionDataEx.missionInstanceID, missionDataEx.missionTemplateID, seed}));
				}

			}

		}

		
		public new static Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "duration", "size", "bundle_version", "network", "mission_instance_id", "mission_template_id", "seed"});
			}

		}

		
		public new static object __hx_createEmpty(){
			unchecked {
				return new MissionLoadTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public new static object __hx_create(Array arr){
			unchecked {
				// The array order is loadTime, downloadSize, bundleVersion, onWifi, mission
				// entity, seed, which matches the constructor.
				return new MissionLoadTracker(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Runtime.toBool(arr[3]), ((ModelEntity) (arr[4]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[5])) ));
			}

		}

		
	}
}
