/*
 * Records that a rating prompt was shown, adding one installs row of "rate_prompt" and the
 * times-asked count, which land under action and action_3 per getColumnNames.
 */
namespace model.service.tracking {
    public sealed class RatePromptShownTracker : global::model.service.tracking.InstallsDataTracker {
        /// <summary>
        /// Bare instance with no row, for __hx_createEmpty.
        /// </summary>
        public RatePromptShownTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public RatePromptShownTracker(int timesAsked) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.RatePromptShownTracker.__hx_ctor_model_service_tracking_RatePromptShownTracker(this, timesAsked);
        }
        public static void __hx_ctor_model_service_tracking_RatePromptShownTracker(global::model.service.tracking.RatePromptShownTracker __temp_me899, int timesAsked) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me899);
            // action_2 is skipped (the response tracker uses it for its label), so the count sits
            // in action_3 for both rate prompt trackers.
            __temp_me899.addParams(new haxe.root.Array<object>(new object[]{"rate_prompt", timesAsked}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_3"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.RatePromptShownTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] is converted with Runtime.toInt and used as the times-asked count.
            return new global::model.service.tracking.RatePromptShownTracker(global::haxe.lang.Runtime.toInt(arr[0]));
        }
    }
}
