/*
 * Base for the trackers that log to the installs table, adding nothing beyond the DataTracker
 * setup. The static getTableName and getTableColumns describe that table, and each subclass's
 * getColumnNames picks and orders a subset of these columns for its own rows.
 */
namespace model.service.tracking {
    public class InstallsDataTracker : global::model.service.tracking.DataTracker {
        public InstallsDataTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public InstallsDataTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(this);
        }
        public static void __hx_ctor_model_service_tracking_InstallsDataTracker(global::model.service.tracking.InstallsDataTracker __temp_me888) {
            // Each shown subclass calls this before addParams, so the DataTracker setup runs
            // before a row is added.
            global::model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(__temp_me888);
        }
        public static string getTableName() {
            return "installs";
        }
        public static haxe.root.Array<object> getTableColumns() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2", "new_user_id", "action_3", "advertising_id"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.InstallsDataTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            return new global::model.service.tracking.InstallsDataTracker();
        }
    }
}
