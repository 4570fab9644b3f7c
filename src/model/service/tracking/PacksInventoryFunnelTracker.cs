/*
 * Records that the pack inventory was opened. The constructor runs the FunnelDataTracker setup and
 * passes the fixed two-value row packs, inventory to addParams, matching getColumnNames. The row
 * takes no inputs and is the same for each instance.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class PacksInventoryFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        /// <summary>
        /// Bypasses the setup method, so __hx_createEmpty yields an instance to which this class
        /// adds no row.
        /// </summary>
        public PacksInventoryFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PacksInventoryFunnelTracker() : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.PacksInventoryFunnelTracker.__hx_ctor_model_service_tracking_PacksInventoryFunnelTracker(this);
        }
        
        public static void __hx_ctor_model_service_tracking_PacksInventoryFunnelTracker(global::model.service.tracking.PacksInventoryFunnelTracker __temp_me867) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me867);
            // Shares the packs action with PacksInfoFunnelTracker and PacksMenuFunnelTracker; only
            // action_2 tells the three apart.
            __temp_me867.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("packs")), ((string) ("inventory"))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.PacksInventoryFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.PacksInventoryFunnelTracker();
        }
    }
}
