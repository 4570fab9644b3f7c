/*
 * Records an authenticate event for the installs table: construction runs the InstallsDataTracker
 * setup and then adds one row holding only the action value "authenticate", which lines up with
 * the single column name returned by getColumnNames.
 */
namespace model.service.tracking {
    public sealed class AuthenticateTracker : global::model.service.tracking.InstallsDataTracker {
        /// <summary>
        /// Skips all setup, so no row is added; __hx_createEmpty uses it to make a bare instance.
        /// </summary>
        public AuthenticateTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public AuthenticateTracker() : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.AuthenticateTracker.__hx_ctor_model_service_tracking_AuthenticateTracker(this);
        }
        public static void __hx_ctor_model_service_tracking_AuthenticateTracker(global::model.service.tracking.AuthenticateTracker __temp_me892) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me892);
            __temp_me892.addParams(new haxe.root.Array<object>(new object[]{"authenticate"}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.AuthenticateTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // The argument list is ignored because the normal constructor takes no inputs.
            return new global::model.service.tracking.AuthenticateTracker();
        }
    }
}
