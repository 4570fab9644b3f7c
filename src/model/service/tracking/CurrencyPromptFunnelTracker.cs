/*
 * Records that a prompt for a missing currency was shown, labelled either by a single store entry
 * or as a combined offer. The setup method runs the FunnelDataTracker setup, chooses the fourth
 * value from the store entry list and passes one four-value row to addParams, in the order of
 * getColumnNames.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    using haxe.root;
    
    
    public sealed class CurrencyPromptFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        public CurrencyPromptFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public CurrencyPromptFunnelTracker(string currencyTID, global::haxe.root.Array<object> storeEntries) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.CurrencyPromptFunnelTracker.__hx_ctor_model_service_tracking_CurrencyPromptFunnelTracker(this, currencyTID, storeEntries);
        }
        
        public static void __hx_ctor_model_service_tracking_CurrencyPromptFunnelTracker(global::model.service.tracking.CurrencyPromptFunnelTracker __temp_me875, string currencyTID, global::haxe.root.Array<object> storeEntries) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me875);
            string typePart = default(string);
            // More than one entry yields the fixed label heal_all. With exactly one entry, its
            // storeEntryID field is read through a dynamic field lookup and turned into text. The
            // else branch reads storeEntries[0], so callers are expected to pass at least one
            // entry, and a null list fails on the length check.
            if ((storeEntries.length > 1)) {
                typePart = ((string) ("heal_all") );
            }
            else {
                typePart = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(storeEntries[0], "storeEntryID", 355793644, true))) );
            }
            
            __temp_me875.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("currency")), ((string) ("missing_prompt")), ((string) (currencyTID)), ((string) (typePart))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("action_3")), ((string) ("action_4"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.CurrencyPromptFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[1] is cast to an untyped Array and then to Array<object> before it reaches the
            // constructor.
            return new global::model.service.tracking.CurrencyPromptFunnelTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
        }
    }
}
