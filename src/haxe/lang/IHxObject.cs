/*
 * Dynamic field protocol addressed by a field name plus an int hash: delete, look up, set, get and
 * invoke members, with _f variants carrying double values and __hx_getFields collecting field
 * names. SteeringVisualizer shows the pattern: switch on hash, handle its own members, otherwise
 * defer to the base class.
 */
using System;

namespace haxe.lang
{
    public interface IHxObject
    {
        bool __hx_deleteField(string field, int hash);
        
        object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck);
        
        double __hx_lookupField_f(string field, int hash, bool throwErrors);
        
        object __hx_lookupSetField(string field, int hash, object value);
        
        double __hx_lookupSetField_f(string field, int hash, double value);
        
        double __hx_setField_f(string field, int hash, double value, bool handleProperties);
        
        object __hx_setField(string field, int hash, object value, bool handleProperties);
        
        object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties);
        
        double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties);
        
        /// <summary>
        /// dynargs holds positional arguments; SteeringVisualizer casts or converts each one by
        /// index before calling.
        /// </summary>
        object __hx_invokeField(string field, int hash, haxe.root.Array dynargs);
        
        void __hx_getFields(haxe.root.Array<object> baseArr);
    }
}
