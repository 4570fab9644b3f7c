/*
 * Records a faction selection in the installs table: after base setup, one row is added with the
 * action "faction_select" and the faction's string form, matching the two names from
 * getColumnNames in order.
 */
namespace model.service.tracking {
    public sealed class FactionSelectTracker : global::model.service.tracking.InstallsDataTracker {
        /// <summary>
        /// Bare instance with no row, for __hx_createEmpty.
        /// </summary>
        public FactionSelectTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public FactionSelectTracker(global::model.Faction faction) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.FactionSelectTracker.__hx_ctor_model_service_tracking_FactionSelectTracker(this, faction);
        }
        public static void __hx_ctor_model_service_tracking_FactionSelectTracker(global::model.service.tracking.FactionSelectTracker __temp_me890, global::model.Faction faction) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me890);
            __temp_me890.addParams(new haxe.root.Array<object>(new object[]{"faction_select", global::haxe.root.Std.@string(faction)}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.FactionSelectTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is unboxed as int and then cast to Faction, so it must hold a boxed int; a
            // boxed value of another type throws InvalidCastException.
            return new global::model.service.tracking.FactionSelectTracker(((global::model.Faction) (((int) (arr[0]) )) ));
        }
    }
}
