/*
 * Non-generic handle for ISet, tied to it by GenericInterface.
 */
using System.Collections.Generic;
using haxe.lang;

namespace utils {
    [GenericInterface(typeof(ISet<object>))]
    public interface ISet : IHxObject, IGenericObject {

        object utils_ISet_cast<K_c>();

    }

}
