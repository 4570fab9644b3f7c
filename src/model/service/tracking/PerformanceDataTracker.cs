/*
 * Base for trackers whose rows go to the "performance" table. It declares the table name and the
 * nine possible columns. Construction chains to DataTracker's setup and adds no row.
 */
using haxe.root;
using model.service.tracking;

namespace model.service.tracking{
	public class PerformanceDataTracker : DataTracker{
		public PerformanceDataTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public PerformanceDataTracker() : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_PerformanceDataTracker(this);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_PerformanceDataTracker(model.service.tracking.PerformanceDataTracker __temp_me916){
			unchecked                                 {
                {
					DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me916);
				}

			}

		}

		
		/// <summary>
		/// Every subclass uses this table name, and the static members hide DataTracker's versions.
		/// </summary>
		public static new string getTableName() {
			unchecked {
				return "performance";
			}

		}

		
		public static new Array<object> getTableColumns() {
			unchecked {
				// The getColumnNames of MapSeedTracker, MissionLoadTracker and UILoadTracker each
				// choose from this list.
				return new Array<object>(new object[]{"action", "duration", "size", "bundle_version", "network", "game_mode", "mission_instance_id", "mission_template_id", "seed"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new PerformanceDataTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				return new PerformanceDataTracker();
			}

		}

		
	}
}
