/*
 * Records a faction start triggered from settings, adding one installs row of
 * "settings_faction_start" and the faction's string form, matching the action and action_2 column
 * names.
 */
namespace model.service.tracking {
    public sealed class SettingsFactionStartTracker : global::model.service.tracking.InstallsDataTracker {
        public SettingsFactionStartTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public SettingsFactionStartTracker(global::model.Faction faction) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.SettingsFactionStartTracker.__hx_ctor_model_service_tracking_SettingsFactionStartTracker(this, faction);
        }
        public static void __hx_ctor_model_service_tracking_SettingsFactionStartTracker(global::model.service.tracking.SettingsFactionStartTracker __temp_me895, global::model.Faction faction) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me895);
            // This row has the same shape as the one FactionSelectTracker adds; only the action
            // value tells the two apart.
            __temp_me895.addParams(new haxe.root.Array<object>(new object[]{"settings_faction_start", global::haxe.root.Std.@string(faction)}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.SettingsFactionStartTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] must be a boxed int: it is unboxed and then cast to Faction, and a boxed
            // value of another type throws InvalidCastException.
            return new global::model.service.tracking.SettingsFactionStartTracker(((global::model.Faction) (((int) (arr[0]) )) ));
        }
    }
}
