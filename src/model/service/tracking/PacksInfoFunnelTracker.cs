/*
 * Records that a pack's info view was opened and whether it was reached from the storefront or the
 * inventory. The setup method runs the FunnelDataTracker setup and passes one four-value row to
 * addParams, in the order of getColumnNames.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class PacksInfoFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        public PacksInfoFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PacksInfoFunnelTracker(string packID, bool fromStore) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.PacksInfoFunnelTracker.__hx_ctor_model_service_tracking_PacksInfoFunnelTracker(this, packID, fromStore);
        }
        
        public static void __hx_ctor_model_service_tracking_PacksInfoFunnelTracker(global::model.service.tracking.PacksInfoFunnelTracker __temp_me868, string packID, bool fromStore) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me868);
            // fromStore true gives storefront and false gives inventory in action_3, with the pack
            // id in action_4; for pack p9 seen in the inventory, the row is packs, info,
            // inventory, p9.
            __temp_me868.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("packs")), ((string) ("info")), ((string) ((( fromStore ) ? (((string) ("storefront"))) : (((string) ("inventory")))))), ((string) (packID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("action_3")), ((string) ("action_4"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.PacksInfoFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[0] is the pack id, and arr[1] goes through Runtime.toBool to give the storefront
            // flag.
            return new global::model.service.tracking.PacksInfoFunnelTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toBool(arr[1]));
        }
    }
}
