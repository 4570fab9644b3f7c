/*
 * Holds one animation frame as a path string plus twelve flat float fields, filled either from
 * vector arguments or read back from a serialization stream. The constructor unpacks six vectors
 * into x/y field pairs. hxSerialize and hxUnserialize write and read those pairs in one fixed
 * order, and include the path only when the stream's purpose is "editor". toTemplateData renders
 * the same values as text shaped like a constructor call. The remaining overrides let the haxe
 * runtime read, write, list and invoke members by name and hash, and pass anything they do not
 * match to the HxObject base.
 */
using System;

namespace model.component.anim {
    /// <summary>
    /// Extends HxObject so that the runtime's reflective get, set and invoke calls reach the
    /// overrides below; every data field is public and mutable.
    /// </summary>
    public class AnimationFrameData : haxe.lang.HxObject {
        /// <summary>
        /// Leaves every field at its default, 0 for the floats and null for path; __hx_createEmpty
        /// uses it so that hxUnserialize or the field setters can fill the object afterwards.
        /// </summary>
        public AnimationFrameData(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// All the work happens in the static helper, which receives this instance as self.
        /// </summary>
        public AnimationFrameData(string path, global::math.Vec2D uv0, global::math.Vec2D uv1, global::math.Vec2D o0, global::math.Vec2D o1, global::math.Vec2D s, global::math.IVec2D size) {
            global::model.component.anim.AnimationFrameData.__hx_ctor_model_component_anim_AnimationFrameData(this, path, uv0, uv1, o0, o1, s, size);
        }
        /// <summary>
        /// Copies each vector's _x and _y into a pair of fields. The Vec2D components are narrowed
        /// to float, while size's components are assigned without an explicit cast. The vectors
        /// themselves are not kept, so later changes to them do not reach this frame. A null vector
        /// argument throws NullReferenceException on the first component read, and fields assigned
        /// before that point keep their new values.
        /// </summary>
        public static void __hx_ctor_model_component_anim_AnimationFrameData(global::model.component.anim.AnimationFrameData self, string path, global::math.Vec2D uv0, global::math.Vec2D uv1, global::math.Vec2D o0, global::math.Vec2D o1, global::math.Vec2D s, global::math.IVec2D size) {
            unchecked {
                #line 3 "src/model/component/anim/AnimationFrameData.hx"
                // Stored as given, so it may be null.
                self.path = path;
                #line 4 "src/model/component/anim/AnimationFrameData.hx"
                self.uv0x = ((float) (uv0._x) );
                #line 5 "src/model/component/anim/AnimationFrameData.hx"
                self.uv0y = ((float) (uv0._y) );
                #line 6 "src/model/component/anim/AnimationFrameData.hx"
                self.uv1x = ((float) (uv1._x) );
                #line 7 "src/model/component/anim/AnimationFrameData.hx"
                self.uv1y = ((float) (uv1._y) );
                #line 8 "src/model/component/anim/AnimationFrameData.hx"
                self.o0x = ((float) (o0._x) );
                #line 9 "src/model/component/anim/AnimationFrameData.hx"
                self.o0y = ((float) (o0._y) );
                #line 10 "src/model/component/anim/AnimationFrameData.hx"
                self.o1x = ((float) (o1._x) );
                #line 11 "src/model/component/anim/AnimationFrameData.hx"
                self.o1y = ((float) (o1._y) );
                #line 12 "src/model/component/anim/AnimationFrameData.hx"
                self.sx = ((float) (s._x) );
                #line 13 "src/model/component/anim/AnimationFrameData.hx"
                self.sy = ((float) (s._y) );
                #line 14 "src/model/component/anim/AnimationFrameData.hx"
                // sizeX and sizeY are declared as float even though they come from an IVec2D, so
                // they are written, read and set like the other float fields.
                self.sizeX = size._x;
                #line 15 "src/model/component/anim/AnimationFrameData.hx"
                self.sizeY = size._y;
            }
        }
        
        /// <summary>
        /// Builds an instance with no initialisation at all, for callers that fill its fields
        /// afterwards.
        /// </summary>
        public static new object __hx_createEmpty() {
            unchecked {
                #line 2 "src/model/component/anim/AnimationFrameData.hx"
                // The EMPTY sentinel selects the do-nothing constructor instead of the
                // initialising one.
                return new global::model.component.anim.AnimationFrameData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// Positional construction: arr[0] becomes path through Runtime.toString, arr[1] to arr[5]
        /// must be Vec2D and arr[6] must be an IVec2D, in the same order as the constructor
        /// parameters. An element of the wrong type throws InvalidCastException, and a null vector
        /// element fails inside the constructor.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 2 "src/model/component/anim/AnimationFrameData.hx"
                return new global::model.component.anim.AnimationFrameData(global::haxe.lang.Runtime.toString(arr[0]), ((global::math.Vec2D) (arr[1]) ), ((global::math.Vec2D) (arr[2]) ), ((global::math.Vec2D) (arr[3]) ), ((global::math.Vec2D) (arr[4]) ), ((global::math.Vec2D) (arr[5]) ), ((global::math.IVec2D) (arr[6]) ));
            }
        }
        
        /// <summary>
        /// Writes the frame into the Deflater as a flat sequence of values. This order is the
        /// stream format and must stay identical to the reads in hxUnserialize.
        /// </summary>
        public virtual void hxSerialize(global::serialization.Deflater s) {
            unchecked {
                #line 18 "src/model/component/anim/AnimationFrameData.hx"
                // The path goes out only when options.purpose equals "editor". With any other
                // purpose only the twelve numbers are written, so those streams carry no path at
                // all.
                if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(s.options, "purpose", 1731187102, true)), "editor")) {
                    #line 20 "src/model/component/anim/AnimationFrameData.hx"
                    s.serialize(((object) (this.path) ));
                }
                
                #line 23 "src/model/component/anim/AnimationFrameData.hx"
                // Twelve numbers follow in constructor order, each vector as x then y: uv0, uv1,
                // o0, o1, s, then size. An editor stream therefore holds thirteen values for each
                // frame, with path first.
                s.serialize(((object) (this.uv0x) ));
                #line 24 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.uv0y) ));
                #line 25 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.uv1x) ));
                #line 26 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.uv1y) ));
                #line 27 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.o0x) ));
                #line 28 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.o0y) ));
                #line 29 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.o1x) ));
                #line 30 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.o1y) ));
                #line 31 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.sx) ));
                #line 32 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.sy) ));
                #line 33 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.sizeX) ));
                #line 34 "src/model/component/anim/AnimationFrameData.hx"
                s.serialize(((object) (this.sizeY) ));
            }
        }
        
        /// <summary>
        /// Reads the values back in exactly the order hxSerialize wrote them. The Inflater's
        /// purpose must match the purpose used when writing. If one side used "editor" and the
        /// other did not, the path string or the first number is taken for the wrong field, and
        /// every later value is shifted by one.
        /// </summary>
        public virtual void hxUnserialize(global::serialization.Inflater s) {
            unchecked {
                #line 37 "src/model/component/anim/AnimationFrameData.hx"
                // With any purpose other than "editor", path is left untouched, which is null on
                // an instance made by __hx_createEmpty.
                if (string.Equals(s.purpose, "editor")) {
                    #line 37 "src/model/component/anim/AnimationFrameData.hx"
                    // The path is read before any number, matching its place at the front of an
                    // editor stream.
                    this.path = global::haxe.lang.Runtime.toString(s.unserialize());
                }
                
                #line 38 "src/model/component/anim/AnimationFrameData.hx"
                this.uv0x = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 39 "src/model/component/anim/AnimationFrameData.hx"
                this.uv0y = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 40 "src/model/component/anim/AnimationFrameData.hx"
                this.uv1x = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 41 "src/model/component/anim/AnimationFrameData.hx"
                this.uv1y = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 42 "src/model/component/anim/AnimationFrameData.hx"
                this.o0x = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 43 "src/model/component/anim/AnimationFrameData.hx"
                this.o0y = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 44 "src/model/component/anim/AnimationFrameData.hx"
                this.o1x = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 45 "src/model/component/anim/AnimationFrameData.hx"
                this.o1y = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 46 "src/model/component/anim/AnimationFrameData.hx"
                this.sx = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 47 "src/model/component/anim/AnimationFrameData.hx"
                this.sy = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 48 "src/model/component/anim/AnimationFrameData.hx"
                // sizeX and sizeY are read through the same double-to-float conversion as the
                // rest, matching their declared type.
                this.sizeX = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
                #line 49 "src/model/component/anim/AnimationFrameData.hx"
                this.sizeY = ((float) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
            }
        }
        
        /// <summary>
        /// Renders the frame as text shaped like a constructor call, with each number converted by
        /// Std.string. For path "walk" the result has the form AnimationFrameData("walk", Vec2D(a,
        /// b), Vec2D(c, d), Vec2D(e, f), Vec2D(g, h), Vec2D(i, j), IVec2D(k, l)). Here a to l are
        /// uv0x, uv0y, uv1x, uv1y, o0x, o0y, o1x, o1y, sx, sy, sizeX and sizeY in turn.
        /// </summary>
        public virtual string toTemplateData() {
            unchecked {
                #line 52 "src/model/component/anim/AnimationFrameData.hx"
                // The text is built in two halves that are joined at the end, the second half
                // starting at the o0 vector. path is placed between the double quotes exactly as
                // stored.
                return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("AnimationFrameData(\"", this.path), "\", Vec2D("), global::haxe.root.Std.@string(( (object) (this.uv0x) ))), ", "), global::haxe.root.Std.@string(( (object) (this.uv0y) ))), "), Vec2D("), global::haxe.root.Std.@string(( (object) (this.uv1x) ))), ", "), global::haxe.root.Std.@string(( (object) (this.uv1y) ))), "), "), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Vec2D(", global::haxe.root.Std.@string(( (object) (this.o0x) ))), ", "), global::haxe.root.Std.@string(( (object) (this.o0y) ))), "), Vec2D("), global::haxe.root.Std.@string(( (object) (this.o1x) ))), ", "), global::haxe.root.Std.@string(( (object) (this.o1y) ))), "), Vec2D("), global::haxe.root.Std.@string(( (object) (this.sx) ))), ", "), global::haxe.root.Std.@string(( (object) (this.sy) ))), "), IVec2D("), global::haxe.root.Std.@string(( (object) (this.sizeX) ))), ", "), global::haxe.root.Std.@string(( (object) (this.sizeY) ))), "))"));
            }
        }
        
        /// <summary>
        /// uv0x and uv0y hold the two components of the constructor's uv0 argument. uv1x/uv1y,
        /// o0x/o0y, o1x/o1y and sx/sy follow the same pattern for uv1, o0, o1 and s.
        /// </summary>
        public float uv0x;
        
        public float uv0y;
        
        public float uv1x;
        
        public float uv1y;
        
        public float o0x;
        
        public float o0y;
        
        public float o1x;
        
        public float o1y;
        
        public float sx;
        
        public float sy;
        
        /// <summary>
        /// Filled from size._x, and sizeY below from size._y.
        /// </summary>
        public float sizeX;
        
        public float sizeY;
        
        /// <summary>
        /// Written and read only by editor-purpose streams; on other streams it keeps whatever
        /// value it already had.
        /// </summary>
        public string path;
        
        /// <summary>
        /// Numeric fast path for reflective writes. Each case key is the hash paired with one
        /// field, and a match narrows the double to float and stores it. The return value is the
        /// incoming double, not the narrowed float, so a caller that sets 0.1 gets 0.1 back while
        /// the field holds the nearest float. Each field uses the same key in all four field
        /// switches of this class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2094598264:
                    {
                        #line 15 "src/model/component/anim/AnimationFrameData.hx"
                        this.sizeY = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 2094598263:
                    {
                        #line 14 "src/model/component/anim/AnimationFrameData.hx"
                        this.sizeX = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 25766:
                    {
                        #line 13 "src/model/component/anim/AnimationFrameData.hx"
                        this.sy = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 25765:
                    {
                        #line 12 "src/model/component/anim/AnimationFrameData.hx"
                        this.sx = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 5530967:
                    {
                        #line 11 "src/model/component/anim/AnimationFrameData.hx"
                        this.o1y = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 5530966:
                    {
                        #line 10 "src/model/component/anim/AnimationFrameData.hx"
                        this.o1x = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 5530744:
                    {
                        #line 9 "src/model/component/anim/AnimationFrameData.hx"
                        this.o0y = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 5530743:
                    {
                        #line 8 "src/model/component/anim/AnimationFrameData.hx"
                        this.o0x = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 1303358409:
                    {
                        #line 7 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv1y = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 1303358408:
                    {
                        #line 6 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv1x = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 1303358186:
                    {
                        #line 5 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv0y = ((float) (value) );
                        return value;
                    }
                    
                    
                    case 1303358185:
                    {
                        #line 4 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv0x = ((float) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        // Names not handled in this class, including path because it is not
                        // numeric, go to HxObject's handling.
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1246881189:
                    {
                        #line 1 "src/model/component/anim/AnimationFrameData.hx"
                        this.path = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 2094598264:
                    {
                        double sizeY1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 15 "src/model/component/anim/AnimationFrameData.hx"
                        this.sizeY = ((float) (sizeY1) );
                        return value;
                    }
                    
                    
                    case 2094598263:
                    {
                        double sizeX1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 14 "src/model/component/anim/AnimationFrameData.hx"
                        this.sizeX = ((float) (sizeX1) );
                        return value;
                    }
                    
                    
                    case 25766:
                    {
                        double sy1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 13 "src/model/component/anim/AnimationFrameData.hx"
                        this.sy = ((float) (sy1) );
                        return value;
                    }
                    
                    
                    case 25765:
                    {
                        double sx1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 12 "src/model/component/anim/AnimationFrameData.hx"
                        this.sx = ((float) (sx1) );
                        return value;
                    }
                    
                    
                    case 5530967:
                    {
                        double o1y1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 11 "src/model/component/anim/AnimationFrameData.hx"
                        this.o1y = ((float) (o1y1) );
                        return value;
                    }
                    
                    
                    case 5530966:
                    {
                        double o1x1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 10 "src/model/component/anim/AnimationFrameData.hx"
                        this.o1x = ((float) (o1x1) );
                        return value;
                    }
                    
                    
                    case 5530744:
                    {
                        double o0y1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 9 "src/model/component/anim/AnimationFrameData.hx"
                        this.o0y = ((float) (o0y1) );
                        return value;
                    }
                    
                    
                    case 5530743:
                    {
                        double o0x1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 8 "src/model/component/anim/AnimationFrameData.hx"
                        this.o0x = ((float) (o0x1) );
                        return value;
                    }
                    
                    
                    case 1303358409:
                    {
                        double uv1y1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 7 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv1y = ((float) (uv1y1) );
                        return value;
                    }
                    
                    
                    case 1303358408:
                    {
                        double uv1x1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 6 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv1x = ((float) (uv1x1) );
                        return value;
                    }
                    
                    
                    case 1303358186:
                    {
                        double uv0y1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 5 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv0y = ((float) (uv0y1) );
                        return value;
                    }
                    
                    
                    case 1303358185:
                    {
                        double uv0x1 = global::haxe.lang.Runtime.toDouble(value);
                        
                        #line 4 "src/model/component/anim/AnimationFrameData.hx"
                        this.uv0x = ((float) (uv0x1) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        // All thirteen fields are matched in this switch, so only other names
                        // reach the base class.
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective read by hash. The three methods come back as Closure objects bound to this
        /// instance, so calling one later acts on this frame. Fields are returned boxed.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 568888735:
                    {
                        #line 52 "src/model/component/anim/AnimationFrameData.hx"
                        // The name and key given to the Closure are the same pair that
                        // __hx_invokeField matches for toTemplateData.
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("toTemplateData"), 568888735)) );
                    }
                    
                    
                    case 112843575:
                    {
                        #line 36 "src/model/component/anim/AnimationFrameData.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hxUnserialize"), 112843575)) );
                    }
                    
                    
                    case 336134320:
                    {
                        #line 17 "src/model/component/anim/AnimationFrameData.hx"
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hxSerialize"), 336134320)) );
                    }
                    
                    
                    case 1246881189:
                    {
                        #line 1 "src/model/component/anim/AnimationFrameData.hx"
                        return this.path;
                    }
                    
                    
                    case 2094598264:
                    {
                        #line 15 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sizeY;
                    }
                    
                    
                    case 2094598263:
                    {
                        #line 14 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sizeX;
                    }
                    
                    
                    case 25766:
                    {
                        #line 13 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sy;
                    }
                    
                    
                    case 25765:
                    {
                        #line 12 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sx;
                    }
                    
                    
                    case 5530967:
                    {
                        #line 11 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o1y;
                    }
                    
                    
                    case 5530966:
                    {
                        #line 10 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o1x;
                    }
                    
                    
                    case 5530744:
                    {
                        #line 9 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o0y;
                    }
                    
                    
                    case 5530743:
                    {
                        #line 8 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o0x;
                    }
                    
                    
                    case 1303358409:
                    {
                        #line 7 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv1y;
                    }
                    
                    
                    case 1303358408:
                    {
                        #line 6 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv1x;
                    }
                    
                    
                    case 1303358186:
                    {
                        #line 5 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv0y;
                    }
                    
                    
                    case 1303358185:
                    {
                        #line 4 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv0x;
                    }
                    
                    
                    default:
                    {
                        // Unknown hashes are passed to the base class along with throwErrors,
                        // isCheck and handleProperties, unchanged.
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric read path. Only the twelve float fields are served here, widened to double; path
        /// and the three methods are not numeric and fall through to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2094598264:
                    {
                        #line 15 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sizeY;
                    }
                    
                    
                    case 2094598263:
                    {
                        #line 14 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sizeX;
                    }
                    
                    
                    case 25766:
                    {
                        #line 13 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sy;
                    }
                    
                    
                    case 25765:
                    {
                        #line 12 "src/model/component/anim/AnimationFrameData.hx"
                        return this.sx;
                    }
                    
                    
                    case 5530967:
                    {
                        #line 11 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o1y;
                    }
                    
                    
                    case 5530966:
                    {
                        #line 10 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o1x;
                    }
                    
                    
                    case 5530744:
                    {
                        #line 9 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o0y;
                    }
                    
                    
                    case 5530743:
                    {
                        #line 8 "src/model/component/anim/AnimationFrameData.hx"
                        return this.o0x;
                    }
                    
                    
                    case 1303358409:
                    {
                        #line 7 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv1y;
                    }
                    
                    
                    case 1303358408:
                    {
                        #line 6 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv1x;
                    }
                    
                    
                    case 1303358186:
                    {
                        #line 5 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv0y;
                    }
                    
                    
                    case 1303358185:
                    {
                        #line 4 "src/model/component/anim/AnimationFrameData.hx"
                        return this.uv0x;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic invocation by hash. toTemplateData returns its string. hxSerialize and
        /// hxUnserialize take their stream from dynargs[0] and then leave the switch, so those
        /// calls return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 568888735:
                    {
                        #line 52 "src/model/component/anim/AnimationFrameData.hx"
                        return this.toTemplateData();
                    }
                    
                    
                    case 112843575:
                    {
                        #line 36 "src/model/component/anim/AnimationFrameData.hx"
                        // A dynargs[0] of any other type throws InvalidCastException before the
                        // method runs.
                        this.hxUnserialize(((global::serialization.Inflater) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 336134320:
                    {
                        #line 17 "src/model/component/anim/AnimationFrameData.hx"
                        this.hxSerialize(((global::serialization.Deflater) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                // Reached only after the two serialization cases, which have no result.
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Adds this class's thirteen field names to baseArr before the base class appends its own.
        /// The list starts with path and follows the reverse of declaration order; method names are
        /// not included.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("path");
            baseArr.push("sizeY");
            baseArr.push("sizeX");
            baseArr.push("sy");
            baseArr.push("sx");
            baseArr.push("o1y");
            baseArr.push("o1x");
            baseArr.push("o0y");
            baseArr.push("o0x");
            baseArr.push("uv1y");
            baseArr.push("uv1x");
            baseArr.push("uv0y");
            baseArr.push("uv0x");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
