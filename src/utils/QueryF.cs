/*
 * Generic query whose exec returns an Array of T, with non-generic handles for it and for
 * QueryFIterable tied by GenericInterface to their generic forms. The iterable handle also carries
 * the QueryF cast, so it can be viewed as a query too.
 */
using System;
using haxe.lang;
using haxe.root;

using utils;

namespace utils {
    public interface QueryF<T> : IHxObject, IGenericObject, QueryF {

        Array<T> exec();
    }

    [GenericInterface(typeof(QueryF<object>))]
    public interface QueryF : IHxObject, IGenericObject {

        object utils_QueryF_cast<T_c>();
    }

    [GenericInterface(typeof(QueryFIterable<object>))]
    public interface QueryFIterable : IHxObject, IGenericObject {

        object utils_QueryFIterable_cast<T_c>();

        object utils_QueryF_cast<T_c>();
    }

}
