/*
 * Haxe-style enum with one case, Unlock, which carries the array of units to unlock as its only
 * parameter. getTag maps the case index to its name through __hx_constructs.
 */
using System;
using haxe.lang;

namespace model.component.unitunlock
{
    public class UnitUnlockEvent : ParamEnum
    {
        public UnitUnlockEvent(int index, object[] @params) : 
                base(index, @params)
        {
        }

        public static UnitUnlockEvent Unlock(global::haxe.root.Array<object> units)
        {
            return new global::model.component.unitunlock.UnitUnlockEvent(0, new object[]
            {
                units
            }
            );
        }
        
        
        public override string getTag()
        {
            // Index 0, the only index Unlock produces, maps to "Unlock".
            return global::model.component.unitunlock.UnitUnlockEvent.__hx_constructs[this.index];
        }
        
        
        public static readonly string[] __hx_constructs = new string[]{"Unlock"};
    }
}
