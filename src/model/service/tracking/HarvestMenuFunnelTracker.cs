/*
 * Records that the harvest menu was opened. The constructor runs the FunnelDataTracker setup and
 * passes the fixed two-value row harvest, menu to addParams, matching the two names from
 * getColumnNames. Every instance made through it passes the same row.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class HarvestMenuFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        /// <summary>
        /// Skips the setup method; __hx_createEmpty uses it, and this class adds no row to an
        /// instance made this way.
        /// </summary>
        public HarvestMenuFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public HarvestMenuFunnelTracker() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.HarvestMenuFunnelTracker.__hx_ctor_model_service_tracking_HarvestMenuFunnelTracker(this);
        }
        
        public static void __hx_ctor_model_service_tracking_HarvestMenuFunnelTracker(global::model.service.tracking.HarvestMenuFunnelTracker __temp_me872) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me872);
            __temp_me872.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("harvest")), ((string) ("menu"))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.HarvestMenuFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // The argument array is not read, as the tracker has no inputs.
            return new global::model.service.tracking.HarvestMenuFunnelTracker();
        }
    }
}
