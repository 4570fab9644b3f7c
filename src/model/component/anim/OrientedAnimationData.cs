/*
 * Holds the frames for one orientation of an animation, together with a link to its parent
 * AnimationData, a direction number and an id. The constructor sets only frames and leaves parent
 * null and id at -1. parent must therefore be assigned afterwards before OrientedAnimation.setFrom
 * can use this object. A static metadata object is built once for the type, and the overrides
 * expose all four fields to the runtime's lookup by name and hash.
 */
using System;

namespace model.component.anim {
    public class OrientedAnimationData : haxe.lang.HxObject {
        /// <summary>
        /// Runs once, before the type is first used. It builds __meta__ as a nested DynamicObject
        /// whose inner keys are the same ones the switches below use for direction and parent, each
        /// mapping to an object with a single null entry.
        /// </summary>
        static OrientedAnimationData() {
            global::model.component.anim.OrientedAnimationData.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{272654911, 1836975402}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[0], new double[0]), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}
            , new int[0], new double[0])}, new int[0], new double[0])}, new int[0], new double[0]);
        }
        
        public OrientedAnimationData(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// frames is kept by reference, so later changes to that array are visible through this
        /// object.
        /// </summary>
        public OrientedAnimationData(global::haxe.root.Array<object> frames) {
            global::model.component.anim.OrientedAnimationData.__hx_ctor_model_component_anim_OrientedAnimationData(this, frames);
        }
        /// <summary>
        /// parent starts null and id at -1; direction is not assigned here and keeps the int
        /// default 0.
        /// </summary>
        public static void __hx_ctor_model_component_anim_OrientedAnimationData(global::model.component.anim.OrientedAnimationData self, global::haxe.root.Array<object> frames) {
            unchecked {
                #line 12 "src/model/component/anim/OrientedAnimationData.hx"
                self.parent = default(global::model.component.anim.AnimationData);
                #line 14 "src/model/component/anim/OrientedAnimationData.hx"
                self.id = -1;
                #line 17 "src/model/component/anim/OrientedAnimationData.hx"
                self.frames = frames;
            }
        }
        
        public static new object __hx_createEmpty() {
            unchecked {
                #line 5 "src/model/component/anim/OrientedAnimationData.hx"
                return new global::model.component.anim.OrientedAnimationData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// arr[0] must be an Array. It is cast and then converted with
        /// Array&lt;object&gt;.__hx_cast&lt;object&gt; to the element type that frames uses.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 5 "src/model/component/anim/OrientedAnimationData.hx"
                return new global::model.component.anim.OrientedAnimationData(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ));
            }
        }
        
        public static object __meta__;
        
        /// <summary>
        /// Its length is what OrientedAnimation.setFrom divides by the parent's rate to get a
        /// duration.
        /// </summary>
        public global::haxe.root.Array<object> frames;
        
        /// <summary>
        /// Supplies framesPerSecond to OrientedAnimation.setFrom, and must be set before that call
        /// because the constructor leaves it null.
        /// </summary>
        public global::model.component.anim.AnimationData parent;
        
        public int direction;
        
        /// <summary>
        /// Starts at -1 rather than at the int default of 0.
        /// </summary>
        public int id;
        
        /// <summary>
        /// Numeric path for the two int fields. The cast truncates toward zero, so 2.7 stores 2 and
        /// -2.7 stores -2, while the untruncated double is returned. In this unchecked block a
        /// value outside the int range gives an unspecified result instead of an exception. parent
        /// and frames fall through to the base class here.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimationData.hx"
                        this.id = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 272654911:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimationData.hx"
                        this.direction = ((int) (value) );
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
        /// Object path: the ints go through Runtime.toInt and parent is cast directly. frames is
        /// cast to Array and converted as in __hx_create. A value of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimationData.hx"
                        this.id = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 272654911:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimationData.hx"
                        this.direction = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1836975402:
                    {
                        #line 12 "src/model/component/anim/OrientedAnimationData.hx"
                        this.parent = ((global::model.component.anim.AnimationData) (value) );
                        return value;
                    }
                    
                    
                    case 746958758:
                    {
                        #line 17 "src/model/component/anim/OrientedAnimationData.hx"
                        this.frames = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
        /// This class declares no methods, so only fields are returned, with id and direction boxed
        /// as int.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimationData.hx"
                        return this.id;
                    }
                    
                    
                    case 272654911:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimationData.hx"
                        return this.direction;
                    }
                    
                    
                    case 1836975402:
                    {
                        #line 12 "src/model/component/anim/OrientedAnimationData.hx"
                        return this.parent;
                    }
                    
                    
                    case 746958758:
                    {
                        #line 17 "src/model/component/anim/OrientedAnimationData.hx"
                        return this.frames;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Widens id and direction to double; parent and frames are not numeric and go to the base
        /// class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 23515:
                    {
                        #line 14 "src/model/component/anim/OrientedAnimationData.hx"
                        return this.id;
                    }
                    
                    
                    case 272654911:
                    {
                        #line 15 "src/model/component/anim/OrientedAnimationData.hx"
                        return this.direction;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Adds the four field names ahead of the base class's names. The class has no
        /// __hx_invokeField override, so dynamic calls go straight to HxObject.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("id");
            baseArr.push("direction");
            baseArr.push("parent");
            baseArr.push("frames");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
