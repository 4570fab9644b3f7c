/*
 * Non-generic face of the haxe Array<T>: an object indexer, join with a separator, reverse,
 * toString, iterator() and spliceVoid(pos, len), which SteeringVisualizer calls with 0 and the
 * length to empty an array.
 */
using System;

namespace haxe.root
{
    [haxe.lang.GenericInterface(typeof(global::haxe.root.Array<object>))]
    public interface Array : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object this[int key]
        {
            get;
            set;
            
        }

        
        
        object Array_cast<T_c>();
        
        string join(string sep);

        void reverse();

        void spliceVoid(int pos, int len);

        string toString();

        object iterator();
    }
}
