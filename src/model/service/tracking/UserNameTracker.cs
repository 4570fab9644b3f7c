/*
 * Records a player name in the installs table: base setup, then one row with the action
 * "user_name" and the given name, which goes under action_2 per getColumnNames.
 */
namespace model.service.tracking {
    public sealed class UserNameTracker : global::model.service.tracking.InstallsDataTracker {
        public UserNameTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public UserNameTracker(string playerName) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.UserNameTracker.__hx_ctor_model_service_tracking_UserNameTracker(this, playerName);
        }
        public static void __hx_ctor_model_service_tracking_UserNameTracker(global::model.service.tracking.UserNameTracker __temp_me891, string playerName) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me891);
            // Here "user_name" is the action and the name is the second value;
            // NotificationPermissionTracker also writes "user_name", but as its action_2 label.
            __temp_me891.addParams(new haxe.root.Array<object>(new object[]{"user_name", playerName}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.UserNameTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is converted to string with Runtime.toString and used as the player name.
            return new global::model.service.tracking.UserNameTracker(global::haxe.lang.Runtime.toString(arr[0]));
        }
    }
}
