/*
 * Records an install event in the installs table: after base setup, it adds one row whose two
 * values line up with the action and advertising_id column names, the action being "install".
 */
namespace model.service.tracking {
    public sealed class InstallTracker : global::model.service.tracking.InstallsDataTracker {
        /// <summary>
        /// Bare instance with no row, created through __hx_createEmpty.
        /// </summary>
        public InstallTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public InstallTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.InstallTracker.__hx_ctor_model_service_tracking_InstallTracker(this);
        }
        public static void __hx_ctor_model_service_tracking_InstallTracker(global::model.service.tracking.InstallTracker __temp_me889) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me889);
            string advertisingID = default(string);
            __temp_me889.addParams(new haxe.root.Array<object>(new object[]{"install", advertisingID}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "advertising_id"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.InstallTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        /// <summary>
        /// The argument list is ignored because the tracker builds its row without inputs.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new global::model.service.tracking.InstallTracker();
        }
    }
}
