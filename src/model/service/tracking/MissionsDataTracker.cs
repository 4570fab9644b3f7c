/*
 * Base for trackers whose rows go to the "missions" table. getTableColumns lists the full set of
 * 21 columns. Each subclass shown here declares a subset of them in its own getColumnNames.
 * Construction chains to DataTracker's setup and adds no row itself.
 */
using haxe.root;
using model.service.tracking;

namespace model.service.tracking{
	public class MissionsDataTracker : DataTracker{
		public MissionsDataTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public MissionsDataTracker() : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_MissionsDataTracker(this);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_MissionsDataTracker(model.service.tracking.MissionsDataTracker __temp_me906){
			unchecked                                 {
                {
					DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me906);
				}

			}

		}

		
		/// <summary>
		/// Every subclass inherits this table name. The static `new` members hide DataTracker's
		/// versions, so no virtual override is involved.
		/// </summary>
		public static new string getTableName() {
			unchecked {
				return "missions";
			}

		}

		
		public static new Array<object> getTableColumns() {
			unchecked {
				// This is the union of columns the mission trackers write. Each subclass's
				// getColumnNames must use names from this list.
				return new Array<object>(new object[]{"action", "action_2", "action_3", "mission_instance_id", "duration", "time_remaining", "poi_type", "poi_template_id", "difficulty", "mission_template_id", "mission_type", "poi_instance_id", "meter_instance_id", "cum_player_vps_earned", "cum_team_vps_earned", "cycles_complete", "prev_completion_vps", "next_completion_vps", "leaderboard_rank", "vps_earned", "seed"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new MissionsDataTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// The array is ignored because the plain constructor takes no arguments.
				return new MissionsDataTracker();
			}

		}

		
	}
}
