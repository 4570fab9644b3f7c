/*
 * Non-generic handle for ObjectSet, with casts to itself and to ISet.
 */
using haxe.lang;

namespace utils {
    [GenericInterface(typeof(ObjectSet<object>))]
    public interface ObjectSet : IHxObject, IGenericObject {

        object utils_ObjectSet_cast<T_c>();

        object utils_ISet_cast<K_c>();

    }

}
