/*
 * Records a daily quest swap as one three-value missions row. The deleted flag chooses the second
 * value, and the quest ID goes into mission_template_id. Construction runs the MissionsDataTracker
 * setup first and then adds the row.
 */
using haxe.root;
using model.service.tracking;

namespace model.service.tracking{
	public sealed class DailyQuestSwapMissionTracker : MissionsDataTracker{
		public DailyQuestSwapMissionTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public DailyQuestSwapMissionTracker( string questID, bool deleted ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_DailyQuestSwapMissionTracker(this, questID, deleted);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_DailyQuestSwapMissionTracker(model.service.tracking.DailyQuestSwapMissionTracker __temp_me915, string questID, bool deleted){
			unchecked                                 {
                {
					MissionsDataTracker.__hx_ctor_model_service_tracking_MissionsDataTracker(__temp_me915);
					// When deleted is true the row says "exchange_remove", and when it is false it
					// says "exchange_add". For example, removing quest q7 gives the row
					// daily_quest, exchange_remove, q7.
					__temp_me915.addParams(new Array<object>(new object[]{"daily_quest", ( deleted ? "exchange_remove" : "exchange_add" ), questID}));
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
				return new DailyQuestSwapMissionTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// arr[0] is the quest ID and arr[1] is the deleted flag, converted with the
				// runtime's toBool.
				return new DailyQuestSwapMissionTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toBool(arr[1]));
			}

		}

		
	}
}
