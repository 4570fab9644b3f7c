/*
 * Base unlock component holding the units array and a signaler through which unlock events are
 * sent, for example by SurvivorUnitUnlockComponent. The construction helper runs ModelComponent's
 * initialization first and then creates a DirectSignaler owned by this component. The Haxe
 * reflection overrides read and write units and signaler by hash, casting untyped values to their
 * typed Array and Signaler forms.
 */
using System;
using hsl;
using haxe.lang;
using model.component.spawn;
using model.entity;

namespace model.component.unitunlock
{
    public class UnitUnlockComponent : ModelComponent
    {
        /// <summary>
        /// Skips initialization, leaving the signaler unset.
        /// </summary>
        public UnitUnlockComponent(global::haxe.lang.EmptyObject empty) : 
            base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        public UnitUnlockComponent() : 
                base(global::haxe.lang.EmptyObject.EMPTY)
        {
            unchecked
            {
                global::model.component.unitunlock.UnitUnlockComponent.__hx_ctor_model_component_unitunlock_UnitUnlockComponent(this);
            }
        }
        
        
        static UnitUnlockComponent()
        {
            unchecked
            {
                // Nested one-key metadata whose middle key is the hash that __hx_setField maps to
                // units. The innermost value is null.
                global::model.component.unitunlock.UnitUnlockComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]
                {
                    9342585
                }
                , new object[]
                {
                    new global::haxe.lang.DynamicObject(new int[]
                    {
                        652700015
                    }
                    , new object[]
                    {
                        new global::haxe.lang.DynamicObject(new int[]
                        {
                            742910010
                        }
                        , new object[1]
                        {
                            null
                        }
                        , new int[0]
                        , new double[0])
                    }
                    , new int[0]
                    , new double[0])
                }
                , new int[0]
                , new double[0]);
            }
        }
        
        
        public static int ___deflatable_version()
        {
            unchecked
            {
                return 0;
            }
        }
        
        
        public static void __hx_ctor_model_component_unitunlock_UnitUnlockComponent(global::model.component.unitunlock.UnitUnlockComponent __temp_me697)
        {
            unchecked
            {
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me697);
                // Created after the ModelComponent initialization, with this component passed as
                // the signaler's owner object and a default Null<bool> argument.
                __temp_me697.signaler = ((global::hsl.Signaler<object>) (((global::hsl.Signaler<object>) (new global::hsl.DirectSignaler<object>(((object) (__temp_me697) ), default(global::haxe.lang.Null<bool>))) )) );
            }
        }
        
        
        public static object __hx_createEmpty()
        {
            unchecked
            {
                return new global::model.component.unitunlock.UnitUnlockComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::model.component.unitunlock.UnitUnlockComponent();
            }
        }
        
        
        /// <summary>
        /// Dynamic writes must supply a Signaler or an Array for their fields. Each value is cast
        /// first, then converted with the matching __hx_cast to the object-typed generic form.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 87879893:
                    {
                        this.signaler = ((global::hsl.Signaler<object>) (((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) )))) ));
                        return value;
                    }
                    
                    
                    case 652700015:
                    {
                        this.units = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Returns the stored references themselves, so changes made through them affect this
        /// component.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 87879893:
                    {
                        return this.signaler;
                    }
                    
                    
                    case 652700015:
                    {
                        return this.units;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                // Pushes both field names, then lets ModelComponent add its own.
                baseArr.push("signaler");
                baseArr.push("units");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
        
        
        public static object __meta__;
        
        /// <summary>
        /// The constructors shown here leave this null; it is filled through __hx_setField or
        /// direct assignment. SurvivorUnitUnlockComponent sends this reference inside
        /// UnitUnlockEvent.Unlock.
        /// </summary>
        public global::haxe.root.Array<object> units;
        
        public global::hsl.Signaler<object> signaler;
    }
}
