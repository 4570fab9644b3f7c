/*
 * ColorFXData holds the settings for one colour effect: a Unity colour, additive and outline
 * flags, a priority, a duration with a remaining-time counter, a pulse interval and a
 * shareInstance flag. init fills every field in one call. The overrides let the haxe.lang runtime
 * read, write and list those fields and call init by name. The hash argument picks the field, and
 * the field string is only passed on to the base class. The _f overrides carry numeric fields as
 * unboxed doubles, and the object overrides carry every field boxed.
 */
using System;
using haxe.lang;

namespace controller {
    public sealed class ColorFXData : haxe.lang.HxObject {
        /// <summary>
        /// Builds an instance without running the constructor helper, so every field keeps its
        /// default until set. __hx_createEmpty relies on this.
        /// </summary>
        public ColorFXData(haxe.lang.EmptyObject empty) {
        }

        public ColorFXData() {
            controller.ColorFXData.__hx_ctor_controller_ColorFXData(this);
        }

        /// <summary>
        /// Empty on purpose, because ColorFXData sets nothing until init is called.
        /// </summary>
        public static void __hx_ctor_controller_ColorFXData(controller.ColorFXData __temp_me51) {
        }

        public static object __hx_createEmpty() {
            return new controller.ColorFXData(haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// The argument array is ignored, so a runtime-created instance has default fields until
        /// init runs.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new controller.ColorFXData();
        }

        /// <summary>
        /// timeLeft and duration both take the duration argument, so timeLeft starts out equal to
        /// duration. For example, init(c, false, true, 3, 2.5, 0.5, false) leaves timeLeft =
        /// duration = 2.5 and pulseInterval = 0.5.
        /// </summary>
        public void init(UnityEngine.Color color, bool additive, bool isOutline, int priority, double duration, double pulseInterval, bool shareInstance) {
            unchecked {
                this.color = color;
                this.additive = additive;
                this.isOutline = isOutline;
                this.priority = priority;
                this.shareInstance = shareInstance;
                this.timeLeft = duration;
                this.duration = duration;
                this.pulseInterval = pulseInterval;
            }
        }

        /// <summary>
        /// Only the four numeric fields are handled here. The bool fields and color fall through to
        /// the base class, so dynamic writes to them must use __hx_setField.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1745980084:
                    {
                        double __temp_arg04 = ((double) (value) );
                        return this.timeLeft = ((double) (__temp_arg04) );
                    }
                
                    case 344854356:
                    {
                        double __temp_arg03 = ((double) (value) );
                        return this.duration = ((double) (__temp_arg03) );
                    }
                
                    case 191479166:
                    {
                        double __temp_arg02 = ((double) (value) );
                        return this.pulseInterval = ((double) (__temp_arg02) );
                    }
                
                    // The double is cast to int, which truncates toward zero, but the unconverted
                    // value is returned. Writing 2.7 stores priority 2 and returns 2.7.
                    case 993950564:
                    {
                        int __temp_arg05 = ((int) (value) );
                        this.priority = ((int) (__temp_arg05) );
                        return value;
                    }
                
                    default:
                    {
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                
                }
            }
        }

        /// <summary>
        /// Writes a boxed value into the matching field. Bools, ints and doubles go through the
        /// Runtime converters.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1706857656:
                    {
                        this.isOutline = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                
                    case 1745980084:
                    {
                        this.timeLeft = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                
                    case 344854356:
                    {
                        this.duration = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                
                    case 191479166:
                    {
                        this.pulseInterval = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                
                    case 1836988308:
                    {
                        this.shareInstance = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                
                    case 993950564:
                    {
                        this.priority = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                
                    case 675246860:
                    {
                        this.additive = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                
                    // This is an unboxing cast, so a value that is not a boxed UnityEngine.Color
                    // throws InvalidCastException, and null throws NullReferenceException.
                    case 1247572323:
                    {
                        this.color = ((global::UnityEngine.Color) (value) );
                        return value;
                    }
                
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                
                }
            }
        }

        /// <summary>
        /// Field values come back boxed. Asking for init returns a new Closure bound to this
        /// instance on every call, so two reads never give the same object.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1169898256:
                    {
                        return ((haxe.lang.Function) (new haxe.lang.Closure(this, "init", 1169898256)) );
                    }
                
                    case 1706857656:
                    {
                        return this.isOutline;
                    }
                
                    case 1745980084:
                    {
                        return this.timeLeft;
                    }
                
                    case 344854356:
                    {
                        return this.duration;
                    }
                
                    case 191479166:
                    {
                        return this.pulseInterval;
                    }
                
                    case 1836988308:
                    {
                        return this.shareInstance;
                    }
                
                    case 993950564:
                    {
                        return this.priority;
                    }
                
                    case 675246860:
                    {
                        return this.additive;
                    }
                
                    case 1247572323:
                    {
                        return this.color;
                    }
                
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                
                }
            }
        }

        /// <summary>
        /// priority is widened to double here. The bool fields and color have no case, so they fall
        /// through to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1745980084:
                    {
                        return this.timeLeft;
                    }
                
                    case 344854356:
                    {
                        return this.duration;
                    }
                
                    case 191479166:
                    {
                        return this.pulseInterval;
                    }
                
                    case 993950564:
                    {
                        return ((double) (this.priority) );
                    }
                
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                
                }
            }
        }

        /// <summary>
        /// Only init is handled here. dynargs must hold at least seven entries in init's parameter
        /// order, with entry 0 a boxed Color. After init runs, the method returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1169898256:
                    {
                        this.init(((global::UnityEngine.Color) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]), global::haxe.lang.Runtime.toDouble(dynargs[4]), global::haxe.lang.Runtime.toDouble(dynargs[5]), global::haxe.lang.Runtime.toBool(dynargs[6]));
                        break;
                    }
                
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                
                }
                return null;
            }
        }

        /// <summary>
        /// The eight field names are pushed before the base class adds its own, so this class's
        /// names come first in baseArr.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("isOutline");
                baseArr.push("timeLeft");
                baseArr.push("duration");
                baseArr.push("pulseInterval");
                baseArr.push("shareInstance");
                baseArr.push("priority");
                baseArr.push("additive");
                baseArr.push("color");
                base.__hx_getFields(baseArr);
            }
        }

        public UnityEngine.Color color;

        public bool additive;

        public int priority;

        public bool shareInstance;

        public double pulseInterval;

        public double duration;

        public double timeLeft;

        public bool isOutline;
    }
}
