/*
 * Records the opening of a currency menu together with where it was opened from. The constructor
 * delegates to a static setup method, which runs the FunnelDataTracker setup, maps a
 * CurrencyMenuFunnelTrackerType value to a short label and adds one four-value row through
 * addParams. CurrencyMenuFunnelTrackerType is a small enum whose three instances are static
 * fields, and its getTag reads the name at the instance's index.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    using haxe.root;
    
    
    public sealed class CurrencyMenuFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        /// <summary>
        /// Builds an instance without running the setup method, so this class adds no row;
        /// __hx_createEmpty uses this path.
        /// </summary>
        public CurrencyMenuFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public CurrencyMenuFunnelTracker(string currencyTID, global::model.service.tracking.CurrencyMenuFunnelTrackerType type) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.CurrencyMenuFunnelTracker.__hx_ctor_model_service_tracking_CurrencyMenuFunnelTracker(this, currencyTID, type);
        }
        
        public static void __hx_ctor_model_service_tracking_CurrencyMenuFunnelTracker(global::model.service.tracking.CurrencyMenuFunnelTracker __temp_me869, string currencyTID, global::model.service.tracking.CurrencyMenuFunnelTrackerType type) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me869);
            string typePart = ((string) (default(string)) );
            {
                // The switch keys on the enum index, not the instance. Prompt (0) gives prompt,
                // HUD (1) gives hud and SaleAlert (2) gives alert. An index outside 0 to 2 matches
                // no case and leaves typePart null.
                int index = ((int) (type.index) );
                {
                    switch (index) {
                        case 0:
                        {
                            typePart = ((string) ("prompt") );
                            break;
                        }
                        
                        
                        case 1:
                        {
                            typePart = ((string) ("hud") );
                            break;
                        }
                        
                        
                        case 2:
                        {
                            typePart = ((string) ("alert") );
                            break;
                        }
                        
                    }
                    
                }
                
            }
            
            // For a currency gems opened from the HUD, the row is currency, menu, gems, hud, in
            // the order of getColumnNames.
            __temp_me869.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("currency")), ((string) ("menu")), ((string) (currencyTID)), ((string) (typePart))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("action_3")), ((string) ("action_4"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.CurrencyMenuFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[0] must hold the currency id and arr[1] a CurrencyMenuFunnelTrackerType
            // instance; a null arr[1] fails once the setup reads type.index.
            return new global::model.service.tracking.CurrencyMenuFunnelTracker(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.service.tracking.CurrencyMenuFunnelTrackerType) (arr[1]) ));
        }
    }
    
    
    public class CurrencyMenuFunnelTrackerType : global::haxe.lang.Enum {
        
        /// <summary>
        /// The names are stored in index order, so each static instance's index must match its
        /// position here for getTag to return the right name.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] {((string) ("Prompt")), ((string) ("HUD")), ((string) ("SaleAlert"))};
        
        public static readonly global::model.service.tracking.CurrencyMenuFunnelTrackerType Prompt = new global::model.service.tracking.CurrencyMenuFunnelTrackerType(((int) (0) ));
        
        public static readonly global::model.service.tracking.CurrencyMenuFunnelTrackerType HUD = new global::model.service.tracking.CurrencyMenuFunnelTrackerType(((int) (1) ));
        
        public static readonly global::model.service.tracking.CurrencyMenuFunnelTrackerType SaleAlert = new global::model.service.tracking.CurrencyMenuFunnelTrackerType(((int) (2) ));
        
        public CurrencyMenuFunnelTrackerType(int index) : 
                base(index) {
        }
        
        public override string getTag() {
            return ((string) (global::model.service.tracking.CurrencyMenuFunnelTrackerType.__hx_constructs[this.index]) );
        }
    }
}
