/*
 * Records that the daily quest log was opened. The parameterless constructor runs the
 * FunnelDataTracker setup and then passes the fixed two-value row daily_quest, open_log to
 * addParams, matching the two names from getColumnNames. The row never varies between instances.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class DailyQuestLogFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        /// <summary>
        /// Skips the setup method, so this class adds no row to an instance made here, as
        /// __hx_createEmpty does.
        /// </summary>
        public DailyQuestLogFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public DailyQuestLogFunnelTracker() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.DailyQuestLogFunnelTracker.__hx_ctor_model_service_tracking_DailyQuestLogFunnelTracker(this);
        }
        
        public static void __hx_ctor_model_service_tracking_DailyQuestLogFunnelTracker(global::model.service.tracking.DailyQuestLogFunnelTracker __temp_me874) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me874);
            __temp_me874.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("daily_quest")), ((string) ("open_log"))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.DailyQuestLogFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // The argument array is ignored because the tracker takes no inputs.
            return new global::model.service.tracking.DailyQuestLogFunnelTracker();
        }
    }
}
