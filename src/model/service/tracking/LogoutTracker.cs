/*
 * Records a logout in the installs table: base setup, then one row with the action "logout" and
 * the given player ID under new_user_id, in getColumnNames order.
 */
namespace model.service.tracking {
    public sealed class LogoutTracker : global::model.service.tracking.InstallsDataTracker {
        /// <summary>
        /// Bare instance with no row, for __hx_createEmpty.
        /// </summary>
        public LogoutTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public LogoutTracker(string newPlayerID) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.LogoutTracker.__hx_ctor_model_service_tracking_LogoutTracker(this, newPlayerID);
        }
        public static void __hx_ctor_model_service_tracking_LogoutTracker(global::model.service.tracking.LogoutTracker __temp_me894, string newPlayerID) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me894);
            __temp_me894.addParams(new haxe.root.Array<object>(new object[]{"logout", newPlayerID}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "new_user_id"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.LogoutTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is converted to string with Runtime.toString before being passed as the
            // player ID.
            return new global::model.service.tracking.LogoutTracker(global::haxe.lang.Runtime.toString(arr[0]));
        }
    }
}
