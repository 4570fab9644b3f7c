/*
 * Non-generic handle for a rate-limited cargo that can resume and process with no argument.
 */
using haxe.lang;

namespace utils {
    [GenericInterface(typeof(RateLimitCargo<object, object>))]
    public interface RateLimitCargo : IHxObject, IGenericObject {

        object utils_RateLimitCargo_cast<In_c, Out_c>();

        void resume();

        void process();
    }

}
