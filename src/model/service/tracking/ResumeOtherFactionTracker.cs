/*
 * Records resuming play in the other faction, adding one installs row of "resume_other_faction",
 * the faction's string form, and the given player ID under new_user_id, in getColumnNames order.
 */
namespace model.service.tracking {
    public sealed class ResumeOtherFactionTracker : global::model.service.tracking.InstallsDataTracker {
        public ResumeOtherFactionTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public ResumeOtherFactionTracker(string newPlayerID, global::model.Faction faction) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.ResumeOtherFactionTracker.__hx_ctor_model_service_tracking_ResumeOtherFactionTracker(this, newPlayerID, faction);
        }
        public static void __hx_ctor_model_service_tracking_ResumeOtherFactionTracker(global::model.service.tracking.ResumeOtherFactionTracker __temp_me897, string newPlayerID, global::model.Faction faction) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me897);
            // The faction comes before the player ID in the row, although the constructor takes
            // them the other way round.
            __temp_me897.addParams(new haxe.root.Array<object>(new object[]{"resume_other_faction", global::haxe.root.Std.@string(faction), newPlayerID}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2", "new_user_id"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.ResumeOtherFactionTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is converted to string, and arr[1] is unboxed as int and then cast to
            // Faction, so it must hold a boxed int or an InvalidCastException follows.
            return new global::model.service.tracking.ResumeOtherFactionTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.Faction) (((int) (arr[1]) )) ));
        }
    }
}
