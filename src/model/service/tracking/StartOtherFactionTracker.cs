/*
 * Records starting a new player in the other faction, adding one installs row of
 * "start_other_faction", the faction's string form, the new player ID and the new user name.
 */
namespace model.service.tracking {
    public sealed class StartOtherFactionTracker : global::model.service.tracking.InstallsDataTracker {
        public StartOtherFactionTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public StartOtherFactionTracker(string newPlayerID, string newUserName, global::model.Faction faction) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.StartOtherFactionTracker.__hx_ctor_model_service_tracking_StartOtherFactionTracker(this, newPlayerID, newUserName, faction);
        }
        public static void __hx_ctor_model_service_tracking_StartOtherFactionTracker(global::model.service.tracking.StartOtherFactionTracker __temp_me896, string newPlayerID, string newUserName, global::model.Faction faction) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me896);
            // The values line up with getColumnNames, so the ID is stored in new_user_id and the
            // user name in action_3; the row order differs from the constructor's parameter order.
            __temp_me896.addParams(new haxe.root.Array<object>(new object[]{"start_other_faction", global::haxe.root.Std.@string(faction), newPlayerID, newUserName}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2", "new_user_id", "action_3"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.StartOtherFactionTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // Arguments follow constructor order: two strings via Runtime.toString, then a boxed
            // int cast to Faction.
            return new global::model.service.tracking.StartOtherFactionTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::model.Faction) (((int) (arr[2]) )) ));
        }
    }
}
