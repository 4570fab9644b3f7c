/*
 * Records a step of the play-both-sides marketing dialog: either the popup being shown or the
 * player's choice, plus whether this was the first showing or a reminder. The setup method runs
 * the FunnelDataTracker setup, maps a PlayBothSidesFunnelTrackerType to a label and the first-time
 * flag to a step name, then passes one four-value row to addParams in the order of getColumnNames.
 * PlayBothSidesFunnelTrackerType is an enum of three static instances whose getTag reads its name
 * by index.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    using haxe.root;
    
    
    public sealed class PlayBothSidesMarketingPopupFunnelTracker : global::model.service.tracking.FunnelDataTracker {
        
        /// <summary>
        /// Bypasses the setup method; __hx_createEmpty builds through here, so this class adds no
        /// row.
        /// </summary>
        public PlayBothSidesMarketingPopupFunnelTracker(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PlayBothSidesMarketingPopupFunnelTracker(global::model.service.tracking.PlayBothSidesFunnelTrackerType type, bool isFirstTimeShown) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.PlayBothSidesMarketingPopupFunnelTracker.__hx_ctor_model_service_tracking_PlayBothSidesMarketingPopupFunnelTracker(this, type, isFirstTimeShown);
        }
        
        public static void __hx_ctor_model_service_tracking_PlayBothSidesMarketingPopupFunnelTracker(global::model.service.tracking.PlayBothSidesMarketingPopupFunnelTracker __temp_me876, global::model.service.tracking.PlayBothSidesFunnelTrackerType type, bool isFirstTimeShown) {
            global::model.service.tracking.FunnelDataTracker.__hx_ctor_model_service_tracking_FunnelDataTracker(__temp_me876);
            string typePart = ((string) (default(string)) );
            {
                // The switch keys on the index. Popup (0) leaves the label null,
                // ClickPlayBothSides (1) gives yes and ClickMaybeLater (2) gives no. An index
                // outside 0 to 2 also leaves the label null, just like Popup.
                int index = ((int) (type.index) );
                {
                    switch (index) {
                        case 0:
                        {
                            typePart = ((string) (null) );
                            break;
                        }
                        
                        
                        case 1:
                        {
                            typePart = ((string) ("yes") );
                            break;
                        }
                        
                        
                        case 2:
                        {
                            typePart = ((string) ("no") );
                            break;
                        }
                        
                    }
                    
                }
                
            }
            
            string stepPart = default(string);
            // The step names initial and reminder come only from the flag, independent of the
            // type.
            if (isFirstTimeShown) {
                stepPart = ((string) ("initial") );
            }
            else {
                stepPart = ((string) ("reminder") );
            }
            
            // A player choosing maybe later on a repeat showing gives dialog, play_both_sides, no,
            // reminder; the first popup gives dialog, play_both_sides, null, initial.
            __temp_me876.addParams(new global::haxe.root.Array<object>(new object[] {((string) ("dialog")), ((string) ("play_both_sides")), ((string) (typePart)), ((string) (stepPart))}));
        }
        
        public static global::haxe.root.Array<object> getColumnNames() {
            return new global::haxe.root.Array<object>(new object[] {((string) ("action")), ((string) ("action_2")), ((string) ("action_3")), ((string) ("action_4"))});
        }
        
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.PlayBothSidesMarketingPopupFunnelTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        public new static object __hx_create(global::haxe.root.Array arr) {
            // arr[0] must be a PlayBothSidesFunnelTrackerType instance, and arr[1] goes through
            // Runtime.toBool; a null arr[0] fails when the setup reads type.index.
            return new global::model.service.tracking.PlayBothSidesMarketingPopupFunnelTracker(((global::model.service.tracking.PlayBothSidesFunnelTrackerType) (arr[0]) ), global::haxe.lang.Runtime.toBool(arr[1]));
        }
    }
    
    
    public class PlayBothSidesFunnelTrackerType : global::haxe.lang.Enum {
        
        /// <summary>
        /// The names are in index order, and getTag relies on each instance's index matching its
        /// position here.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] {((string) ("Popup")), ((string) ("ClickPlayBothSides")), ((string) ("ClickMaybeLater"))};
        
        public static readonly global::model.service.tracking.PlayBothSidesFunnelTrackerType Popup = new global::model.service.tracking.PlayBothSidesFunnelTrackerType(((int) (0) ));
        
        public static readonly global::model.service.tracking.PlayBothSidesFunnelTrackerType ClickPlayBothSides = new global::model.service.tracking.PlayBothSidesFunnelTrackerType(((int) (1) ));
        
        public static readonly global::model.service.tracking.PlayBothSidesFunnelTrackerType ClickMaybeLater = new global::model.service.tracking.PlayBothSidesFunnelTrackerType(((int) (2) ));
        
        public PlayBothSidesFunnelTrackerType(int index) : 
                base(index) {
        }
        
        public override string getTag() {
            return ((string) (global::model.service.tracking.PlayBothSidesFunnelTrackerType.__hx_constructs[this.index]) );
        }
    }
}
