/*
 * Records one step of a currency purchase funnel. The public constructor runs the static setup
 * method, which first runs the FunnelDataTracker setup and then passes one four-value row to
 * addParams. The row's values follow the order of the names returned by getColumnNames. The two
 * static factories either rebuild an instance from an argument array or build one without any
 * setup.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class AttemptBuyFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        public AttemptBuyFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public AttemptBuyFunnelTracker(string storeEntryTID) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.AttemptBuyFunnelTracker.__hx_ctor_model_service_tracking_AttemptBuyFunnelTracker(this, storeEntryTID);
        }
        
        public static void __hx_ctor_model_service_tracking_AttemptBuyFunnelTracker(global::model.service.tracking.AttemptBuyFunnelTracker __temp_me873, string storeEntryTID) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me873);
            // The third value is always passed as null, so only the store entry id varies between
            // calls; for entry e1 the row is currency, attempt_buy, null, e1.
            __temp_me873.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("currency")), ((string) ("attempt_buy")), ((string) (null)), ((string) (storeEntryTID))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("action_3")), ((string) ("action_4"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.AttemptBuyFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.service.tracking.AttemptBuyFunnelTracker(global::haxe.lang.Runtime.toString(arr[0]));
        }
    }
}
