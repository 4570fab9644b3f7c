/*
 * Component describing one unit statistic. It holds where the value comes from (locator), its
 * kind, a display name, an icon, two proc strings, an ignored value and a default value kept as
 * untyped objects, a priority and a display format. The initializer sets priority to 0 before the
 * ModelComponent initializer runs and sets format to Default after it; every other field starts
 * null or 0. The accessor overrides map hashes to fields for the Haxe runtime and defer unknown
 * hashes to ModelComponent. The static constructor builds a __meta__ object with an entry for each
 * of the ten fields.
 */
namespace model.component.stat {
    using System;
    public class UnitStatComponent : global::model.component.ModelComponent {
        public static object __meta__;
        /// <summary>
        /// Says where the stat's value is looked up; UnitStatLocator cases can wrap another
        /// locator.
        /// </summary>
        public global::model.component.stat.UnitStatLocator locator;
        public global::model.component.stat.UnitStatType type;
        /// <summary>
        /// Held as an int, not a string; the object setter converts with Runtime.toInt and the
        /// numeric setter truncates.
        /// </summary>
        public int displayName;
        /// <summary>
        /// The object setter stores any value through Runtime.toString.
        /// </summary>
        public string icon;
        public string procTemplate;
        public string procParam;
        public object ignoredValue;
        public object defaultValue;
        /// <summary>
        /// Starts at 0; both setters convert to int, the numeric one by truncation.
        /// </summary>
        public int priority;
        /// <summary>
        /// Set to UnitStatFormat.Default by the initializer but left null by the empty constructor.
        /// </summary>
        public global::model.component.stat.UnitStatFormat format;
        /// <summary>
        /// Bypasses the initializer. Unlike a normally constructed instance, format is null here
        /// rather than Default, and priority is 0 only as the int default.
        /// </summary>
        public UnitStatComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public UnitStatComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                global::model.component.stat.UnitStatComponent.__hx_ctor_model_component_stat_UnitStatComponent(this);
            }
        }

        /// <summary>
        /// The ten inner objects are created first because the middle object stores them by the
        /// same field hashes the accessors use; that object then becomes the single entry of
        /// __meta__. The inner objects with two null-valued entries belong to icon, procTemplate,
        /// procParam, ignoredValue, defaultValue, priority and format. The ones with a single entry
        /// belong to locator, displayName and type.
        /// </summary>
        static UnitStatComponent() {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj660 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj663 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj661 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj670 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj671 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj672 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj673 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj674 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj675 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj676 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                object __temp___temp_obj669 = new global::haxe.lang.DynamicObject(new int[]{145872639, 543879664, 768388438, 800778519, 821170605, 993950564, 1169352569, 1292432058, 1729346288, 2106494775}, new object[]{__temp___temp_obj673, __temp___temp_obj671, __temp___temp_obj660, __temp___temp_obj672, __temp___temp_obj661, __temp___temp_obj675, __temp___temp_obj670, __temp___temp_obj663, __temp___temp_obj674, __temp___temp_obj676}, new int[]{}, new double[]{});
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                global::model.component.stat.UnitStatComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___temp_obj669}, new int[]{}, new double[]{});
            }
        }

        /// <summary>
        /// Priority is set before the base initializer and format after it. After this call, format
        /// is Default, the only field given a value other than null or 0.
        /// </summary>
        public static void __hx_ctor_model_component_stat_UnitStatComponent(global::model.component.stat.UnitStatComponent __temp_me652) {
            unchecked {
                #line 12 "src/model/component/stat/UnitStatComponent.hx"
                __temp_me652.priority = 0;
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me652);
                #line 22 "src/model/component/stat/UnitStatComponent.hx"
                __temp_me652.format = global::model.component.stat.UnitStatFormat.Default;
            }
        }

        public static int ___deflatable_version() {
            unchecked {
                #line 52 "src/model/component/stat/UnitStatComponent.hx"
                return 0;
            }
        }

        /// <summary>
        /// Gives an instance with every field at its type default, format included, for filling in
        /// field by field.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                return new global::model.component.stat.UnitStatComponent(haxe.lang.EmptyObject.EMPTY);
            }
        }

        /// <summary>
        /// Ignores the argument array; the result is fully initialized, with format Default.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                return new global::model.component.stat.UnitStatComponent();
            }
        }

        /// <summary>
        /// Numeric setter, covering only the four fields that can take a number. priority and
        /// displayName are truncated by the int cast, so 7.9 stores 7. defaultValue and
        /// ignoredValue keep the full double boxed as an object, so 7.9 stays 7.9. Other fields
        /// such as format are not matched here and go to the base.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 993950564:
                    {
                        #line 12 "src/model/component/stat/UnitStatComponent.hx"
                        this.priority = ((int) (value) );
                        return value;
                    }

                    case 1729346288:
                    {
                        #line 11 "src/model/component/stat/UnitStatComponent.hx"
                        this.defaultValue = ((object) (value) );
                        return value;
                    }

                    case 145872639:
                    {
                        #line 10 "src/model/component/stat/UnitStatComponent.hx"
                        this.ignoredValue = ((object) (value) );
                        return value;
                    }

                    case 821170605:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        this.displayName = ((int) (value) );
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Object setter for all ten fields. format, type and locator use a plain cast, so a value
        /// of another type throws InvalidCastException while null is accepted. procParam,
        /// procTemplate and icon go through Runtime.toString; priority and displayName go through
        /// Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2106494775:
                    {
                        #line 22 "src/model/component/stat/UnitStatComponent.hx"
                        this.format = ((global::model.component.stat.UnitStatFormat) (value) );
                        #line 22 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 993950564:
                    {
                        #line 12 "src/model/component/stat/UnitStatComponent.hx"
                        this.priority = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 12 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 1729346288:
                    {
                        #line 11 "src/model/component/stat/UnitStatComponent.hx"
                        // Stored without conversion, so the field may hold a string, a number or
                        // any other object, whatever the caller passed.
                        this.defaultValue = ((object) (value) );
                        #line 11 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 145872639:
                    {
                        #line 10 "src/model/component/stat/UnitStatComponent.hx"
                        this.ignoredValue = ((object) (value) );
                        #line 10 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 800778519:
                    {
                        #line 9 "src/model/component/stat/UnitStatComponent.hx"
                        this.procParam = global::haxe.lang.Runtime.toString(value);
                        #line 9 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 543879664:
                    {
                        #line 8 "src/model/component/stat/UnitStatComponent.hx"
                        this.procTemplate = global::haxe.lang.Runtime.toString(value);
                        #line 8 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 1169352569:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        this.icon = global::haxe.lang.Runtime.toString(value);
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 821170605:
                    {
                        #line 7 "src/model/component/stat/UnitStatComponent.hx"
                        this.displayName = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 7 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 1292432058:
                    {
                        #line 6 "src/model/component/stat/UnitStatComponent.hx"
                        this.type = ((global::model.component.stat.UnitStatType) (value) );
                        #line 6 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    case 768388438:
                    {
                        #line 5 "src/model/component/stat/UnitStatComponent.hx"
                        this.locator = ((global::model.component.stat.UnitStatLocator) (value) );
                        #line 5 "src/model/component/stat/UnitStatComponent.hx"
                        return value;
                    }

                    default:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Returns each field as an object, boxing the ints. The hash-to-field pairs here must
        /// match those in both setters and the keys in __meta__.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2106494775:
                    {
                        #line 22 "src/model/component/stat/UnitStatComponent.hx"
                        return ((object) (this.format) );
                    }

                    case 993950564:
                    {
                        #line 12 "src/model/component/stat/UnitStatComponent.hx"
                        return ((object) (this.priority) );
                    }

                    case 1729346288:
                    {
                        #line 11 "src/model/component/stat/UnitStatComponent.hx"
                        return this.defaultValue;
                    }

                    case 145872639:
                    {
                        #line 10 "src/model/component/stat/UnitStatComponent.hx"
                        return this.ignoredValue;
                    }

                    case 800778519:
                    {
                        #line 9 "src/model/component/stat/UnitStatComponent.hx"
                        return this.procParam;
                    }

                    case 543879664:
                    {
                        #line 8 "src/model/component/stat/UnitStatComponent.hx"
                        return this.procTemplate;
                    }

                    case 1169352569:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return this.icon;
                    }

                    case 821170605:
                    {
                        #line 7 "src/model/component/stat/UnitStatComponent.hx"
                        return ((object) (this.displayName) );
                    }

                    case 1292432058:
                    {
                        #line 6 "src/model/component/stat/UnitStatComponent.hx"
                        return ((object) (this.type) );
                    }

                    case 768388438:
                    {
                        #line 5 "src/model/component/stat/UnitStatComponent.hx"
                        return ((object) (this.locator) );
                    }

                    default:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
            }
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 993950564:
                    {
                        #line 12 "src/model/component/stat/UnitStatComponent.hx"
                        return ((double) (this.priority) );
                    }

                    case 1729346288:
                    {
                        #line 11 "src/model/component/stat/UnitStatComponent.hx"
                        object f = ((object) (this.defaultValue) );
                        #line 11 "src/model/component/stat/UnitStatComponent.hx"
                        return ((double) (global::haxe.lang.Runtime.toDouble(f)) );
                    }

                    case 145872639:
                    {
                        #line 10 "src/model/component/stat/UnitStatComponent.hx"
                        object f1 = ((object) (this.ignoredValue) );
                        #line 10 "src/model/component/stat/UnitStatComponent.hx"
                        return ((double) (global::haxe.lang.Runtime.toDouble(f1)) );
                    }

                    case 821170605:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return ((double) (this.displayName) );
                    }

                    default:
                    {
                        #line 1 "src/model/component/stat/UnitStatComponent.hx"
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes all ten field names, from format down to locator, before the base adds its own,
        /// so this class's fields come first.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 22 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("format");
                #line 12 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("priority");
                #line 11 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("defaultValue");
                #line 10 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("ignoredValue");
                #line 9 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("procParam");
                #line 8 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("procTemplate");
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("icon");
                #line 7 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("displayName");
                #line 6 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("type");
                #line 5 "src/model/component/stat/UnitStatComponent.hx"
                baseArr.push("locator");
                #line 1 "src/model/component/stat/UnitStatComponent.hx"
                base.__hx_getFields(baseArr);
            }
        }
    }
}
