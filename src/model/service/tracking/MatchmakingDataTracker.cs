/*
 * Base for trackers that log to the matchmaking table, adding nothing to the DataTracker setup.
 * getTableName and getTableColumns describe the table, ten columns from object_user_id through
 * value, and each subclass's getColumnNames lists the ones it fills, in row order.
 */
namespace model.service.tracking {
    public class MatchmakingDataTracker : global::model.service.tracking.DataTracker {
        public MatchmakingDataTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public MatchmakingDataTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.MatchmakingDataTracker.__hx_ctor_model_service_tracking_MatchmakingDataTracker(this);
        }
        public static void __hx_ctor_model_service_tracking_MatchmakingDataTracker(global::model.service.tracking.MatchmakingDataTracker __temp_me901) {
            // Each shown subclass's init helper calls this first, so the DataTracker state exists
            // before rows are added.
            global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me901);
        }
        public static string getTableName() {
            return "matchmaking";
        }
        public static haxe.root.Array<object> getTableColumns() {
            return new haxe.root.Array<object>(new object[]{"object_user_id", "action", "action_2", "action_3", "attack_type", "mission_instance_id", "rating", "league", "rank", "value"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.MatchmakingDataTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            return new global::model.service.tracking.MatchmakingDataTracker();
        }
    }
}
