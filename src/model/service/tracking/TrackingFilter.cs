/*
 * Defines a three-valued enum with static instances ClientOnly (0), ServerOnly (1) and
 * ClientOrServer (2), and a getTag that returns the instance's name from __hx_constructs.
 */
namespace model.service.tracking {
    using System;
    using haxe.lang;
    
    
    public class TrackingFilter : global::haxe.lang.Enum {
        
        /// <summary>
        /// The name order must match the indexes given below, or getTag returns the wrong name.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] {((string) ("ClientOnly")), ((string) ("ServerOnly")), ((string) ("ClientOrServer"))};
        
        public static readonly global::model.service.tracking.TrackingFilter ClientOnly = new global::model.service.tracking.TrackingFilter(((int) (0) ));
        
        public static readonly global::model.service.tracking.TrackingFilter ServerOnly = new global::model.service.tracking.TrackingFilter(((int) (1) ));
        
        public static readonly global::model.service.tracking.TrackingFilter ClientOrServer = new global::model.service.tracking.TrackingFilter(((int) (2) ));
        
        public TrackingFilter(int index) : 
                base(index) {
        }
        
        public override string getTag() {
            return ((string) (global::model.service.tracking.TrackingFilter.__hx_constructs[this.index]) );
        }
    }
}
