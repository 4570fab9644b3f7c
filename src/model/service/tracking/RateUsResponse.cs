/*
 * Lists the four answers to a rating prompt as a haxe.lang.Enum whose cases are shared static
 * instances; __hx_constructs gives each index's name for getTag.
 */
namespace model.service.tracking {
    public class RateUsResponse : haxe.lang.Enum {
        public RateUsResponse(int index) : base(index) {
        }
        /// <summary>
        /// The index order here must match RatePromptResponseTracker's switch, which maps by index
        /// rather than by name.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Rate", "Feedback", "Close", "Fail"};
        
        public static readonly global::model.service.tracking.RateUsResponse Rate = new global::model.service.tracking.RateUsResponse(0);
        
        public static readonly global::model.service.tracking.RateUsResponse Feedback = new global::model.service.tracking.RateUsResponse(1);
        
        public static readonly global::model.service.tracking.RateUsResponse Close = new global::model.service.tracking.RateUsResponse(2);
        
        public static readonly global::model.service.tracking.RateUsResponse Fail = new global::model.service.tracking.RateUsResponse(3);
        
        public override string getTag() {
            return global::model.service.tracking.RateUsResponse.__hx_constructs[this.index];
        }
        
    }
}
