/*
 * Non-generic handle for a rate-limited queue that resumes and processes one item per call.
 */
using haxe.lang;

namespace utils {
    [GenericInterface(typeof(RateLimitQueue<object, object>))]
    public interface RateLimitQueue : IHxObject, IGenericObject {

        object utils_RateLimitQueue_cast<In_c, Out_c>();

        void resume();

        void process(object item);
    }

}
