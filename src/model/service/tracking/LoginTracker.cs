/*
 * Records a login in the installs table: base setup, then one row with the action "login" and the
 * given player ID under new_user_id, in getColumnNames order.
 */
namespace model.service.tracking {
    public sealed class LoginTracker : global::model.service.tracking.InstallsDataTracker {
        /// <summary>
        /// Bare instance with no row, for __hx_createEmpty.
        /// </summary>
        public LoginTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public LoginTracker(string newPlayerID) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.LoginTracker.__hx_ctor_model_service_tracking_LoginTracker(this, newPlayerID);
        }
        public static void __hx_ctor_model_service_tracking_LoginTracker(global::model.service.tracking.LoginTracker __temp_me893, string newPlayerID) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me893);
            __temp_me893.addParams(new haxe.root.Array<object>(new object[]{"login", newPlayerID}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "new_user_id"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.LoginTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is converted to string with Runtime.toString before being passed as the
            // player ID.
            return new global::model.service.tracking.LoginTracker(global::haxe.lang.Runtime.toString(arr[0]));
        }
    }
}
