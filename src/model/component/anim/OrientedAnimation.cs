/*
 * Holds the playback state chosen for one oriented animation: the OrientedAnimationData in use, a
 * flipped flag, and a frame rate and duration derived from that data. setFrom is where these are
 * tied together: it reads framesPerSecond from data.parent and divides the frame count by it. The
 * remaining overrides expose the four fields and setFrom to the runtime's lookup by name and hash,
 * and pass anything else to HxObject.
 */
using System;

namespace model.component.anim {
    public class OrientedAnimation : haxe.lang.HxObject {
        public OrientedAnimation(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// Sets nothing, so data starts null, flipped false and both numbers 0 until setFrom is
        /// called.
        /// </summary>
        public OrientedAnimation() {
            global::model.component.anim.OrientedAnimation.__hx_ctor_model_component_anim_OrientedAnimation(this);
        }
        public static void __hx_ctor_model_component_anim_OrientedAnimation(global::model.component.anim.OrientedAnimation self) {
        }
        
        public static new object __hx_createEmpty() {
            unchecked {
                #line 4 "src/model/component/anim/OrientedAnimation.hx"
                return new global::model.component.anim.OrientedAnimation(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// arr is ignored, and every instance starts empty.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 4 "src/model/component/anim/OrientedAnimation.hx"
                return new global::model.component.anim.OrientedAnimation();
            }
        }
        
        /// <summary>
        /// Takes the rate from data.parent rather than from data itself, so parent must already be
        /// set. OrientedAnimationData's constructor leaves parent null, and a null data or parent
        /// throws NullReferenceException here. data and flipped are assigned before the parent is
        /// read, so a failed call leaves them updated while framesPerSecond and duration keep their
        /// old values. Both numbers are cached, so later changes to the parent's rate or to the
        /// frames array are not seen until setFrom runs again.
        /// </summary>
        public virtual void setFrom(global::model.component.anim.OrientedAnimationData data, bool flipped) {
            unchecked {
                #line 10 "src/model/component/anim/OrientedAnimation.hx"
                this.data = data;
                #line 12 "src/model/component/anim/OrientedAnimation.hx"
                this.flipped = flipped;
                #line 14 "src/model/component/anim/OrientedAnimation.hx"
                this.framesPerSecond = data.parent.framesPerSecond;
                #line 15 "src/model/component/anim/OrientedAnimation.hx"
                // Frame count divided by the rate, computed in double: 12 frames at 24 gives 0.5.
                // A rate of 0 produces infinity, or NaN when there are also no frames, rather than
                // an exception.
                this.duration = ((double) (data.frames.length) ) / ((double) (data.parent.framesPerSecond) );
            }
        }
        
        public global::model.component.anim.OrientedAnimationData data;
        
        /// <summary>
        /// Stored by setFrom as given; nothing in this class reads it.
        /// </summary>
        public bool flipped;
        
        public double framesPerSecond;
        
        /// <summary>
        /// Derived in setFrom. Writing it through the setters does not change data, and writing
        /// data through the setters does not update it.
        /// </summary>
        public double duration;
        
        /// <summary>
        /// Only the two double fields have a numeric path, and values are stored as they are;
        /// flipped and data are set through __hx_setField.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 344854356:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimation.hx"
                        this.duration = value;
                        return value;
                    }
                    
                    
                    case 1289299883:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimation.hx"
                        this.framesPerSecond = value;
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 344854356:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimation.hx"
                        this.duration = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 1289299883:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimation.hx"
                        this.framesPerSecond = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 2139647042:
                    {
                        #line 12 "src/model/component/anim/OrientedAnimation.hx"
                        this.flipped = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1113806378:
                    {
                        #line 10 "src/model/component/anim/OrientedAnimation.hx"
                        this.data = ((global::model.component.anim.OrientedAnimationData) (value) );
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
        /// Returns setFrom as a Closure bound to this instance, or the requested field boxed.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 155641388:
                    {
                        #line 19 "src/model/component/anim/OrientedAnimation.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setFrom"), 155641388)) );
                    }
                    
                    
                    case 344854356:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimation.hx"
                        return this.duration;
                    }
                    
                    
                    case 1289299883:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimation.hx"
                        return this.framesPerSecond;
                    }
                    
                    
                    case 2139647042:
                    {
                        #line 12 "src/model/component/anim/OrientedAnimation.hx"
                        return this.flipped;
                    }
                    
                    
                    case 1113806378:
                    {
                        #line 10 "src/model/component/anim/OrientedAnimation.hx"
                        return this.data;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 344854356:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimation.hx"
                        return this.duration;
                    }
                    
                    
                    case 1289299883:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimation.hx"
                        return this.framesPerSecond;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Calls setFrom with dynargs[0] cast to OrientedAnimationData and dynargs[1] passed
        /// through Runtime.toBool, then returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 155641388:
                    {
                        #line 19 "src/model/component/anim/OrientedAnimation.hx"
                        this.setFrom(((global::model.component.anim.OrientedAnimationData) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Lists the four fields in reverse of declaration order, ahead of the base class's names.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("duration");
            baseArr.push("framesPerSecond");
            baseArr.push("flipped");
            baseArr.push("data");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
