/*
 * Non-generic handle for EventSink over a source and an interface type.
 */
using haxe.lang;

namespace utils {
    [GenericInterface(typeof(EventSink<object, object>))]
    public interface EventSink : IHxObject, IGenericObject {

        object utils_EventSink_cast<Source_c, Itf_c>();
    }

}
