/*
 * Records that the packs menu was opened, noting whether an alert led there. The setup method
 * first resolves the optional flag, then runs the FunnelDataTracker setup and passes one
 * three-value row to addParams, in the order of getColumnNames.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public sealed class PacksMenuFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        public PacksMenuFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PacksMenuFunnelTracker(global::haxe.lang.Null<bool> fromAlert) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.PacksMenuFunnelTracker.__hx_ctor_model_service_tracking_PacksMenuFunnelTracker(this, fromAlert);
        }
        
        public static void __hx_ctor_model_service_tracking_PacksMenuFunnelTracker(global::model.service.tracking.PacksMenuFunnelTracker __temp_me866, global::haxe.lang.Null<bool> fromAlert) {
            // A Null<bool> with no value counts as false, so callers may omit the flag.
            bool alert = ( fromAlert.hasValue ? fromAlert.value : false );
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me866);
            // True gives alert in action_3 and false gives an empty string, so the row is either
            // packs, menu, alert or packs, menu followed by an empty third value.
            __temp_me866.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("packs")), ((string) ("menu")), ((string) ((( alert ) ? (((string) ("alert"))) : (((string) ("")))))) }));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("action_3"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.PacksMenuFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[0] is converted to Null<bool> with ofDynamic before it reaches the constructor.
            return new global::model.service.tracking.PacksMenuFunnelTracker(global::haxe.lang.Null<object>.ofDynamic<bool>(arr[0]));
        }
    }
}
