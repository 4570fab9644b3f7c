/*
 * Stores one animation request for a sprite layer. It holds the clip name, its loop mode, a number
 * that is either a scale or a duration as isDuration says, and a playsLeft counter. The
 * constructor sets the counter from the loop mode. Reflection overrides give object-typed access
 * to all five fields, plus float fast paths for the two numeric ones, playsLeft and
 * scaleOrDuration.
 */
using System;
using haxe.lang;

namespace model.component.visual._SpriteComponent
{
    public class AnimationOnLayer : HxObject
    {
        /// <summary>
        /// Leaves every field at its default value; used by __hx_createEmpty.
        /// </summary>
        public AnimationOnLayer(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        public AnimationOnLayer(string name, global::model.component.anim.LoopMode loopMode, double scaleOrDuration, bool isDuration)
        {
            unchecked
            {
                global::model.component.visual._SpriteComponent.AnimationOnLayer.__hx_ctor_model_component_visual__SpriteComponent_AnimationOnLayer(this, name, loopMode, scaleOrDuration, isDuration);
            }
        }
        
        
        public static void __hx_ctor_model_component_visual__SpriteComponent_AnimationOnLayer(global::model.component.visual._SpriteComponent.AnimationOnLayer __temp_me699, string name, global::model.component.anim.LoopMode loopMode, double scaleOrDuration, bool isDuration)
        {
            unchecked
            {
                __temp_me699.name = name;
                __temp_me699.loopMode = loopMode;
                // playsLeft starts at -1 for LoopMode.Loop and at 1 for every other mode.
                if (( loopMode == global::model.component.anim.LoopMode.Loop ))
                {
                    __temp_me699.playsLeft = -1;
                }
                else
                {
                    __temp_me699.playsLeft = 1;
                }
                
                // Stored unchanged; isDuration alone says how scaleOrDuration is read.
                __temp_me699.scaleOrDuration = scaleOrDuration;
                __temp_me699.isDuration = isDuration;
            }
        }
        
        
        public static object __hx_createEmpty()
        {
            unchecked
            {
                return new global::model.component.visual._SpriteComponent.AnimationOnLayer(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        
        /// <summary>
        /// Array positions must follow the constructor order: name, loop mode as a boxed int,
        /// scaleOrDuration and isDuration.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::model.component.visual._SpriteComponent.AnimationOnLayer(global::haxe.lang.Runtime.toString(arr[0]), ((global::model.component.anim.LoopMode) (((int) (arr[1]) )) ), global::haxe.lang.Runtime.toDouble(arr[2]), global::haxe.lang.Runtime.toBool(arr[3]));
            }
        }
        
        
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2002036646:
                    {
                        // A fractional value is truncated toward zero by the int cast, so 2.7
                        // becomes 2.
                        this.playsLeft = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1832757953:
                    {
                        this.scaleOrDuration = value;
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// The object-typed path covers all five fields; the float path handles only the two
        /// numeric ones.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2002036646:
                    {
                        this.playsLeft = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 255664478:
                    {
                        this.isDuration = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1832757953:
                    {
                        this.scaleOrDuration = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 986621927:
                    {
                        // The value is unboxed straight to int, so it must be a boxed int. A boxed
                        // double here would raise InvalidCastException.
                        this.loopMode = ((global::model.component.anim.LoopMode) (((int) (value) )) );
                        return value;
                    }
                    
                    
                    case 1224700491:
                    {
                        this.name = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2002036646:
                    {
                        return this.playsLeft;
                    }
                    
                    
                    case 255664478:
                    {
                        return this.isDuration;
                    }
                    
                    
                    case 1832757953:
                    {
                        return this.scaleOrDuration;
                    }
                    
                    
                    case 986621927:
                    {
                        return this.loopMode;
                    }
                    
                    
                    case 1224700491:
                    {
                        return this.name;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2002036646:
                    {
                        // playsLeft is widened to double for the float path; no precision is lost.
                        return ((double) (this.playsLeft) );
                    }
                    
                    
                    case 1832757953:
                    {
                        return this.scaleOrDuration;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                // Pushes this class's five field names before the base class adds its own.
                baseArr.push("playsLeft");
                baseArr.push("isDuration");
                baseArr.push("scaleOrDuration");
                baseArr.push("loopMode");
                baseArr.push("name");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
        
        
        public string name;
        
        public global::model.component.anim.LoopMode loopMode;
        
        public double scaleOrDuration;
        
        public bool isDuration;
        
        /// <summary>
        /// Set from loopMode at construction and writable afterwards through either setter.
        /// </summary>
        public int playsLeft;
    }
}
