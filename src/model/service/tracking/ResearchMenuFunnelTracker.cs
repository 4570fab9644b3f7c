/*
 * Records that the research menu was opened. The constructor runs the FunnelDataTracker setup and
 * passes the fixed two-value row research, menu to addParams, lined up with the two names from
 * getColumnNames. Nothing about the row depends on input.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class ResearchMenuFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        /// <summary>
        /// Skips the setup method; __hx_createEmpty relies on it, so this class adds no row to such
        /// an instance.
        /// </summary>
        public ResearchMenuFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public ResearchMenuFunnelTracker() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.ResearchMenuFunnelTracker.__hx_ctor_model_service_tracking_ResearchMenuFunnelTracker(this);
        }
        
        public static void __hx_ctor_model_service_tracking_ResearchMenuFunnelTracker(global::model.service.tracking.ResearchMenuFunnelTracker __temp_me870) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me870);
            __temp_me870.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("research")), ((string) ("menu"))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.ResearchMenuFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // The argument array goes unread, since there are no constructor inputs to rebuild.
            return new global::model.service.tracking.ResearchMenuFunnelTracker();
        }
    }
}
