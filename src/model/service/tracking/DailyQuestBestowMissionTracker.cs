/*
 * Records that a daily quest was handed out. It writes a single three-value row for the missions
 * table: the fixed pair "daily_quest" and "bestow", then the quest ID. The static initializer runs
 * the MissionsDataTracker setup before it adds the row.
 */
using haxe.root;
using model.service.tracking;

namespace model.service.tracking{
	public sealed class DailyQuestBestowMissionTracker : MissionsDataTracker{
		public DailyQuestBestowMissionTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public DailyQuestBestowMissionTracker( string questID ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_DailyQuestBestowMissionTracker(this, questID);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_DailyQuestBestowMissionTracker(model.service.tracking.DailyQuestBestowMissionTracker __temp_me914, string questID){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me914);
					// questID takes the third position, which is mission_template_id in
					// getColumnNames.
					__temp_me914.addParams(new Array<object>(new object[]{"daily_quest", "bestow", questID}));
				}

			}

		}

		
		public static new Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "action_2", "mission_template_id"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new DailyQuestBestowMissionTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// Only arr[0] is read. It is converted to a string and passed as questID.
				return new DailyQuestBestowMissionTracker(global::haxe.lang.Runtime.toString(arr[0]));
			}

		}

		
	}
}
