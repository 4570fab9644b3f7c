/*
 * Defines two parallel families of plain record types, a Deflated family rooted at DeflatedType
 * and an Inflated family rooted at InflatedType, each with class, enum and enum-value subclasses
 * that only hold public fields. Every type overrides the haxe.lang.HxObject dynamic accessors.
 * Each override matches an integer hash to one of its own fields and forwards any unmatched hash,
 * with all arguments unchanged, to its base, so a lookup walks from the subclass up to HxObject.
 * Construction has two routes: the parameterless constructors apply starting values such as -1
 * through a chain of static __hx_ctor_ methods, base first, while the EmptyObject constructors and
 * __hx_createEmpty apply none and leave C# defaults. The Inflated records also hold System.Type
 * values and, in InflatedEnumValue, a reference to an InflatedEnum, so those setters cast and can
 * reject a value of the wrong type.
 */
using System;
using haxe.lang;

namespace serialization {
    /// <summary>
    /// Root of the Deflated records, holding only index. The subclasses never chain to the
    /// parameterless constructor here: they pass EmptyObject.EMPTY to the empty constructor and
    /// then call __hx_ctor_serialization_DeflatedType themselves. So the -1 starting value is
    /// written in two places, the constructor and that static method, and both must change
    /// together.
    /// </summary>
    public class DeflatedType : haxe.lang.HxObject {
        /// <summary>
        /// Holds -1 after the parameterless constructor or the static initialiser, but 0 after the
        /// EmptyObject constructor or __hx_createEmpty, because those paths assign nothing. The
        /// single hash case in each accessor below reads or writes this field.
        /// </summary>
        public int index;
        
        /// <summary>
        /// Sets no field, so index keeps the C# default 0. Used by __hx_createEmpty and, through
        /// base(EMPTY), by every subclass constructor, which is why each subclass must apply the
        /// starting value itself afterwards.
        /// </summary>
        public DeflatedType(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// The only constructor that sets index directly. __hx_create reaches it, while subclass
        /// constructors bypass it through the EmptyObject overload.
        /// </summary>
        public DeflatedType() {
            unchecked {
                #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                {
                }
                
                #line 115 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                this.index = -1;
            }
            #line default
        }
        /// <summary>
        /// Applies the same starting value as the parameterless constructor to an instance that
        /// already exists, so a record built empty can be brought to the normal starting state.
        /// Each Deflated subclass initialiser calls this first and then sets its own fields. A null
        /// argument fails on the assignment with a NullReferenceException.
        /// </summary>
        public static void __hx_ctor_serialization_DeflatedType(DeflatedType __temp_me1274) {
            unchecked {
                #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                {
                }
                
                #line 115 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                __temp_me1274.index = -1;
            }
            #line default
        }
        /// <summary>
        /// Returns the new record typed as object, so callers must cast. Unlike __hx_create, no
        /// starting value is applied: the returned record has index 0, not -1, until something sets
        /// it through __hx_setField or the static initialiser.
        /// </summary>
        public static object __hx_createEmpty() {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
            return new global::serialization.DeflatedType(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        /// <summary>
        /// The arr argument is never read, so it may be null or hold anything; the result is
        /// identical to calling the parameterless constructor, with index at -1.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
            return new global::serialization.DeflatedType();
            #line default
        }
        
        
        /// <summary>
        /// Numeric setter path. The double is cast to int, which drops the fractional part toward
        /// zero: 2.7 stores 2 and -2.7 stores -2. The method still returns the original double, so
        /// a caller setting 2.7 gets 2.7 back while index holds 2.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                // The only hash this class claims; it maps to index. A hash handled by a subclass
                // never reaches here, because the subclass switch matches it first.
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    this.index = ((int) (@value) );
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return @value;
                }
                
                
                // Any other hash goes to HxObject with field, hash, value and flags untouched.
                // Whatever HxObject does with unknown fields therefore decides the outcome for
                // names this record lacks.
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Object setter path. The boxed value is converted with Runtime.toInt rather than a direct
        /// cast, so it does not have to be a boxed int. As in the numeric path, the value returned
        /// is the argument as passed, not the converted int.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    this.index = global::haxe.lang.Runtime.toInt(@value);
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns index boxed as an int. The throwErrors, isCheck and handleProperties flags have
        /// no effect on the matched case; they only travel to the base on the default path.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return this.index;
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Widens index to double with no loss, so the starting value -1 reads back as -1.0 and a
        /// freshly emptied record reads 0.0.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return ((double) (this.index) );
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Appends this class's field name before delegating. Subclasses push their own names first
        /// and then call this method, so for any Deflated record "index" lands after the subclass
        /// names and before whatever HxObject adds.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
            baseArr.push("index");
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedType.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Deflated record with seven fields of its own on top of index. Both constructors pass EMPTY
    /// to DeflatedType, so the base's starting value is not applied by the constructor chain and
    /// has to be applied explicitly by the static initialiser call.
    /// </summary>
    public class DeflatedClass : global::serialization.DeflatedType {
        /// <summary>
        /// Starts as null on both construction paths. It is only reachable dynamically through the
        /// object accessors, because the numeric accessors handle only int fields.
        /// </summary>
        public string name;
        /// <summary>
        /// Starts at -1 through the parameterless constructor and static initialiser, and at 0
        /// after empty construction. It is one of the four int fields with cases in both the
        /// numeric and object accessors.
        /// </summary>
        public int baseClassIndex;
        /// <summary>
        /// Starts false on both paths. As a bool it has cases only in __hx_setField and
        /// __hx_getField, where Runtime.toBool converts the incoming value.
        /// </summary>
        public bool custom;
        /// <summary>
        /// Starts at -1 on the normal paths and at 0 after empty construction, the same split as
        /// baseClassIndex and index.
        /// </summary>
        public int version;
        /// <summary>
        /// Starts at 0 on every path, so for startField and numFields the empty and normal
        /// constructions agree; only the -1 fields differ between them.
        /// </summary>
        public int startField;
        public int numFields;
        /// <summary>
        /// Starts false. Like custom and name, it has no case in the numeric accessors; a numeric
        /// access with its hash falls through to DeflatedType and then HxObject.
        /// </summary>
        public bool potentiallyStale;
        
        /// <summary>
        /// Passes EMPTY up and sets nothing. A record built this way has index 0, baseClassIndex 0
        /// and version 0, where the parameterless constructor gives -1 for all three.
        /// </summary>
        public DeflatedClass(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// The order is fixed: the base EmptyObject constructor runs first (a C# rule), then the
        /// static base initialiser sets index, then this class's own fields. A maintainer adding a
        /// field must also add it to __hx_ctor_serialization_DeflatedClass below, which repeats
        /// these steps.
        /// </summary>
        public DeflatedClass(): base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                {
                    // Without this call index would stay at the 0 left by the EmptyObject base
                    // constructor, because that constructor skips the assignment of -1.
                    global::serialization.DeflatedType.__hx_ctor_serialization_DeflatedType(this);
                }
                
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                this.name = default(string);
                #line 120 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                // Of the assignments here, only baseClassIndex and version change a value away
                // from the C# default; name, custom, startField, numFields and potentiallyStale
                // are set to the defaults they already had.
                this.baseClassIndex = -1;
                #line 122 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                this.custom = false;
                #line 125 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                this.version = -1;
                #line 128 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                this.startField = 0;
                #line 129 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                this.numFields = 0;
                #line 131 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                this.potentiallyStale = false;
            }
            #line default
        }
        
        
        /// <summary>
        /// The new modifier hides DeflatedType's static initialiser of the same name rather than
        /// overriding it, since statics are bound by the class named at the call. It runs the base
        /// initialiser and then sets the same seven values as the parameterless constructor, so an
        /// empty-built DeflatedClass ends up indistinguishable from a normally built one.
        /// </summary>
        public static new void __hx_ctor_serialization_DeflatedClass(global::serialization.DeflatedClass __temp_me1275) {
            unchecked {
                #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                {
                    global::serialization.DeflatedType.__hx_ctor_serialization_DeflatedType(__temp_me1275);
                }
                
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.name = default(string);
                #line 120 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.baseClassIndex = -1;
                #line 122 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.custom = false;
                #line 125 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.version = -1;
                #line 128 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.startField = 0;
                #line 129 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.numFields = 0;
                #line 131 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                __temp_me1275.potentiallyStale = false;
            }
            #line default
        }
        
        
        /// <summary>
        /// Hides DeflatedType.__hx_createEmpty. Calling it through DeflatedType still builds a
        /// plain DeflatedType, so the factory is picked by the class name used at the call. The
        /// record returned here keeps every field at its C# default.
        /// </summary>
        public static new object __hx_createEmpty() {
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            return new global::serialization.DeflatedClass(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// Ignores arr and runs the parameterless constructor, so index, baseClassIndex and version
        /// come back as -1.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            return new global::serialization.DeflatedClass();
            #line default
        }
        
        
        /// <summary>
        /// Handles only the four int fields, each truncated by the cast: setting numFields to 5.9
        /// stores 5 and returns 5.9. A hash matching none of them, including the one for index,
        /// passes to DeflatedType, which handles index.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 831510879:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.numFields = ((int) (@value) );
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 480931064:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.startField = ((int) (@value) );
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 2096228120:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.version = ((int) (@value) );
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 1290523435:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.baseClassIndex = ((int) (@value) );
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                // The base covers index. A hash for name, custom or potentiallyStale also lands
                // here on the numeric path, because those fields are only matched in the object
                // setter.
                default:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Covers all seven own fields. Each is converted by type: Runtime.toBool for the two
        /// bools, Runtime.toInt for the four ints and Runtime.toString for name. The boxed argument
        /// is returned unchanged, whatever the conversion stored.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 259193646:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.potentiallyStale = global::haxe.lang.Runtime.toBool(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 831510879:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.numFields = global::haxe.lang.Runtime.toInt(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 480931064:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.startField = global::haxe.lang.Runtime.toInt(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 2096228120:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.version = global::haxe.lang.Runtime.toInt(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 1066567601:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.custom = global::haxe.lang.Runtime.toBool(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 1290523435:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    this.baseClassIndex = global::haxe.lang.Runtime.toInt(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                case 1224700491:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    // Stores the result of Runtime.toString rather than casting, so a non-string
                    // argument is turned into text instead of causing an invalid-cast error.
                    this.name = global::haxe.lang.Runtime.toString(@value);
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns each of the seven fields boxed; name may come back null if it was never set. The
        /// index hash is not listed here and is answered by DeflatedType through the default
        /// branch.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 259193646:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.potentiallyStale;
                }
                
                
                case 831510879:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.numFields;
                }
                
                
                case 480931064:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.startField;
                }
                
                
                case 2096228120:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.version;
                }
                
                
                case 1066567601:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.custom;
                }
                
                
                case 1290523435:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.baseClassIndex;
                }
                
                
                case 1224700491:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return this.name;
                }
                
                
                default:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Widens the four int fields to double. The bool and string fields have no case here, so
        /// their hashes continue to DeflatedType and then HxObject.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 831510879:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return ((double) (this.numFields) );
                }
                
                
                case 480931064:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return ((double) (this.startField) );
                }
                
                
                case 2096228120:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return ((double) (this.version) );
                }
                
                
                case 1290523435:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return ((double) (this.baseClassIndex) );
                }
                
                
                default:
                {
                    #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes the seven names in reverse of their declaration order and then lets DeflatedType
        /// add "index". The list therefore begins potentiallyStale, numFields, startField, version,
        /// custom, baseClassIndex, name, index, followed by anything HxObject adds.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("potentiallyStale");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("numFields");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("startField");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("version");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("custom");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("baseClassIndex");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            baseArr.push("name");
            #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedClass.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Deflated record with four fields of its own on top of index. It follows the same
    /// construction split as DeflatedClass: -1 starting values only on the normal paths, C#
    /// defaults after empty construction.
    /// </summary>
    public class DeflatedEnumValue : global::serialization.DeflatedType {
        /// <summary>
        /// Starts null and is reachable only through the object accessors, using Runtime.toString
        /// on write.
        /// </summary>
        public string construct;
        /// <summary>
        /// Starts at -1 on the normal paths and 0 after empty construction, the same split as
        /// typeIndex and the inherited index.
        /// </summary>
        public int enumIndex;
        public int typeIndex;
        /// <summary>
        /// Starts at 0 on every path, so it is the one int field here whose value does not depend
        /// on which construction route was taken.
        /// </summary>
        public int numParams;
        
        /// <summary>
        /// Passes EMPTY up and sets nothing, so enumIndex, typeIndex and index all hold 0 instead
        /// of -1 and construct is null.
        /// </summary>
        public DeflatedEnumValue(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Runs the base EmptyObject constructor first, then applies index through the static base
        /// initialiser, then its own four values. The same sequence is repeated in
        /// __hx_ctor_serialization_DeflatedEnumValue, and the two must be kept identical.
        /// </summary>
        public DeflatedEnumValue(): base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                {
                    // This call is what moves index from 0 to -1. The base constructor chosen
                    // above skipped that assignment.
                    global::serialization.DeflatedType.__hx_ctor_serialization_DeflatedType(this);
                }
                
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                this.construct = default(string);
                #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                this.enumIndex = -1;
                #line 123 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                this.typeIndex = -1;
                #line 126 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                this.numParams = 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Hides the DeflatedType initialiser of the same name. It brings an existing instance to
        /// the parameterless-constructor state in the same order: base value first, then construct,
        /// enumIndex, typeIndex and numParams.
        /// </summary>
        public static new void __hx_ctor_serialization_DeflatedEnumValue(global::serialization.DeflatedEnumValue __temp_me1276) {
            unchecked {
                #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                {
                    global::serialization.DeflatedType.__hx_ctor_serialization_DeflatedType(__temp_me1276);
                }
                
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                __temp_me1276.construct = default(string);
                #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                __temp_me1276.enumIndex = -1;
                #line 123 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                __temp_me1276.typeIndex = -1;
                #line 126 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                __temp_me1276.numParams = 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns a DeflatedEnumValue with no starting values applied, so its -1 fields read 0
        /// until set.
        /// </summary>
        public static new object __hx_createEmpty() {
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            return new global::serialization.DeflatedEnumValue(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// The arr argument is not read; the record comes from the parameterless constructor with
        /// its -1 starting values.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            return new global::serialization.DeflatedEnumValue();
            #line default
        }
        
        
        /// <summary>
        /// Covers the three int fields with a truncating cast; construct has no numeric case. For
        /// example, typeIndex set to -0.5 stores 0, since the cast drops the fraction toward zero,
        /// and returns -0.5.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.numParams = ((int) (@value) );
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 49083896:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.typeIndex = ((int) (@value) );
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 878910545:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.enumIndex = ((int) (@value) );
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Covers all four own fields, with Runtime.toInt for the ints and Runtime.toString for
        /// construct. Any other hash, the index one included, is handed to DeflatedType.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.numParams = global::haxe.lang.Runtime.toInt(@value);
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 49083896:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.typeIndex = global::haxe.lang.Runtime.toInt(@value);
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 878910545:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.enumIndex = global::haxe.lang.Runtime.toInt(@value);
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                // The string field, converted with Runtime.toString so non-string input is turned
                // into text rather than rejected.
                case 1336760343:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    this.construct = global::haxe.lang.Runtime.toString(@value);
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the four own fields boxed, construct possibly null. The hash for index is
        /// resolved by DeflatedType through the default branch.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return this.numParams;
                }
                
                
                case 49083896:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return this.typeIndex;
                }
                
                
                case 878910545:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return this.enumIndex;
                }
                
                
                case 1336760343:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return this.construct;
                }
                
                
                default:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Widens numParams, typeIndex and enumIndex to double; -1 reads as -1.0. construct is not
        /// numeric and has no case.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return ((double) (this.numParams) );
                }
                
                
                case 49083896:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return ((double) (this.typeIndex) );
                }
                
                
                case 878910545:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return ((double) (this.enumIndex) );
                }
                
                
                default:
                {
                    #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes numParams, typeIndex, enumIndex and construct, the reverse of declaration order,
        /// before the base adds "index".
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            baseArr.push("numParams");
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            baseArr.push("typeIndex");
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            baseArr.push("enumIndex");
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            baseArr.push("construct");
            #line 118 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnumValue.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Deflated record with three fields of its own: name, version and useIndex. Only version is
    /// numeric, so the numeric accessors here have a single case.
    /// </summary>
    public class DeflatedEnum : global::serialization.DeflatedType {
        /// <summary>
        /// Starts null and is written through Runtime.toString in the object setter.
        /// </summary>
        public string name;
        /// <summary>
        /// Starts at -1 on the normal paths and 0 after empty construction. This is the only field
        /// of this class with cases in __hx_setField_f and __hx_getField_f.
        /// </summary>
        public int version;
        /// <summary>
        /// Starts false and is converted with Runtime.toBool on the object setter path.
        /// </summary>
        public bool useIndex;
        
        /// <summary>
        /// Sets nothing, so version and index are 0, name is null and useIndex is false.
        /// </summary>
        public DeflatedEnum(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// The base EmptyObject constructor runs first, then the static base initialiser sets index
        /// to -1, then name, version and useIndex are set. __hx_ctor_serialization_DeflatedEnum
        /// repeats this and must stay matched.
        /// </summary>
        public DeflatedEnum(): base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                {
                    // Needed because the EmptyObject base constructor left index at 0; this
                    // restores the -1 that DeflatedType's own constructor would have set.
                    global::serialization.DeflatedType.__hx_ctor_serialization_DeflatedType(this);
                }
                
                #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                this.name = default(string);
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                this.version = -1;
                #line 122 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                this.useIndex = false;
            }
            #line default
        }
        
        
        /// <summary>
        /// Hides the DeflatedType initialiser; it applies the base starting value and then the
        /// three own values to an existing instance, matching the parameterless constructor field
        /// for field.
        /// </summary>
        public static new void __hx_ctor_serialization_DeflatedEnum(global::serialization.DeflatedEnum __temp_me1277) {
            unchecked {
                #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                {
                    global::serialization.DeflatedType.__hx_ctor_serialization_DeflatedType(__temp_me1277);
                }
                
                #line 116 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                __temp_me1277.name = default(string);
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                __temp_me1277.version = -1;
                #line 122 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                __temp_me1277.useIndex = false;
            }
            #line default
        }
        
        
        /// <summary>
        /// Gives a DeflatedEnum with version 0 and index 0, not -1, since no initialiser runs.
        /// </summary>
        public static new object __hx_createEmpty() {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
            return new global::serialization.DeflatedEnum(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// The arr argument is unused; the record is built by the parameterless constructor.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
            return new global::serialization.DeflatedEnum();
            #line default
        }
        
        
        /// <summary>
        /// Only version is handled, with a truncating cast (3.8 stores 3 and 3.8 is returned). name
        /// and useIndex hashes pass straight to DeflatedType on this path.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 2096228120:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    this.version = ((int) (@value) );
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Covers useIndex, version and name with the matching Runtime conversion for each. The
        /// index hash and any unknown hash are forwarded to DeflatedType.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 92273995:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    this.useIndex = global::haxe.lang.Runtime.toBool(@value);
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return @value;
                }
                
                
                case 2096228120:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    this.version = global::haxe.lang.Runtime.toInt(@value);
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return @value;
                }
                
                
                case 1224700491:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    this.name = global::haxe.lang.Runtime.toString(@value);
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns useIndex, version or name boxed; name is null until set. Other hashes resolve in
        /// DeflatedType or HxObject.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 92273995:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return this.useIndex;
                }
                
                
                case 2096228120:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return this.version;
                }
                
                
                case 1224700491:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return this.name;
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Widens version to double. Every other hash, including index, continues to the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 2096228120:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return ((double) (this.version) );
                }
                
                
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes useIndex, version and name, then DeflatedType appends "index", giving [useIndex,
        /// version, name, index, ...].
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
            baseArr.push("useIndex");
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
            baseArr.push("version");
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
            baseArr.push("name");
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/DeflatedEnum.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Root of the Inflated records, with the same shape as DeflatedType: one index field, the same
    /// hash case in every accessor and the same two construction routes. It is not related by
    /// inheritance to DeflatedType, so neither family can stand in for the other.
    /// </summary>
    public class InflatedType : haxe.lang.HxObject {
        /// <summary>
        /// Holds -1 after the parameterless constructor or __hx_ctor_serialization_InflatedType,
        /// and 0 after the EmptyObject constructor.
        /// </summary>
        public int index;
        
        /// <summary>
        /// Assigns nothing, so index stays 0. Every Inflated subclass calls this through
        /// base(EMPTY) and must apply index itself afterwards.
        /// </summary>
        public InflatedType(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// Sets index to -1. Only __hx_create reaches this constructor; the subclasses bypass it.
        /// </summary>
        public InflatedType() {
            unchecked {
                #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                {
                }
                
                #line 115 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                this.index = -1;
            }
            #line default
        }
        /// <summary>
        /// Applies the -1 starting value to an existing instance. All three Inflated subclass
        /// constructors and initialisers call it before setting their own fields. A null argument
        /// throws NullReferenceException at the assignment.
        /// </summary>
        public static void __hx_ctor_serialization_InflatedType(InflatedType __temp_me1278) {
            unchecked {
                #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                {
                }
                
                #line 115 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                __temp_me1278.index = -1;
            }
            #line default
        }
        /// <summary>
        /// Returns an InflatedType typed as object, with index left at 0 because no starting value
        /// is applied.
        /// </summary>
        public static object __hx_createEmpty() {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
            return new global::serialization.InflatedType(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        /// <summary>
        /// The arr argument is never read; this is equivalent to calling the parameterless
        /// constructor.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
            return new global::serialization.InflatedType();
            #line default
        }
        
        
        /// <summary>
        /// Stores the double truncated toward zero (7.9 becomes 7) but returns the original double.
        /// Any other hash is handed to HxObject.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    this.index = ((int) (@value) );
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return @value;
                }
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
            }
            #line default
        }
        /// <summary>
        /// Converts through Runtime.toInt and returns the argument as received, not the stored int.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    this.index = global::haxe.lang.Runtime.toInt(@value);
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return @value;
                }
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
            }
            #line default
        }
        /// <summary>
        /// Returns index boxed as an int. The flags only matter on the default branch, where they
        /// are passed on unchanged.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return this.index;
                }
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
            #line default
        }
        
        /// <summary>
        /// Widens index to double without loss, so -1 reads back as -1.0.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return ((double) (this.index) );
                }
                default:
                {
                    #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes "index" and then lets HxObject add its own entries. Subclasses push first, so
        /// this name always follows theirs.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
            baseArr.push("index");
            #line 114 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedType.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Inflated record with ten fields of its own, more than any other type here. Besides numbers
    /// and flags it holds a System.Type and an untyped object. Both constructors pass EMPTY up and
    /// then apply index through InflatedType's static initialiser.
    /// </summary>
    public class InflatedClass : global::serialization.InflatedType {
        /// <summary>
        /// Starts null; it is converted with Runtime.toString when written through the object
        /// setter.
        /// </summary>
        public string name;
        /// <summary>
        /// Starts null. It is written only through the object setter, which casts to System.Type,
        /// and it has no numeric case.
        /// </summary>
        public global::System.Type type;
        /// <summary>
        /// Starts at -1 normally and 0 after empty construction, like serialized_version and the
        /// inherited index.
        /// </summary>
        public int baseClassIndex;
        public bool custom;
        /// <summary>
        /// Starts at -1 on the normal paths. Its hash case is shared with InflatedEnum's field of
        /// the same name, and both classes handle it on the numeric and object paths.
        /// </summary>
        public int serialized_version;
        /// <summary>
        /// Starts at 0 on every construction path, as does numFields.
        /// </summary>
        public int startField;
        public int numFields;
        /// <summary>
        /// Untyped and starts null. Whatever object is given is stored as is by the object setter,
        /// with no conversion.
        /// </summary>
        public object classUpgrade;
        /// <summary>
        /// Starts false and is written only through the object setter with Runtime.toBool.
        /// </summary>
        public bool requiresUpgrade;
        /// <summary>
        /// An int rather than a bool, starting at -1 on the normal paths and 0 after empty
        /// construction. It is handled in both numeric accessors and returned as a number.
        /// </summary>
        public int hasPostUnserialize;
        
        /// <summary>
        /// Sets nothing. After it, baseClassIndex, serialized_version, hasPostUnserialize and index
        /// are 0 rather than -1, and name, type and classUpgrade are null.
        /// </summary>
        public InflatedClass(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Order matters: the EmptyObject base constructor, then the static base initialiser for
        /// index, then the ten own fields. __hx_ctor_serialization_InflatedClass repeats the same
        /// steps and must be changed together with this one.
        /// </summary>
        public InflatedClass(): base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                {
                    // Without this call index would remain at the 0 left by the EmptyObject base
                    // constructor.
                    global::serialization.InflatedType.__hx_ctor_serialization_InflatedType(this);
                }
                
                #line 125 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.name = default(string);
                #line 128 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.type = default(global::System.Type);
                #line 129 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.baseClassIndex = -1;
                #line 131 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.custom = false;
                #line 134 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.serialized_version = -1;
                #line 137 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.startField = 0;
                #line 138 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.numFields = 0;
                #line 141 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.classUpgrade = default(object);
                #line 144 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                this.requiresUpgrade = false;
                #line 168 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                // hasPostUnserialize is the third own int field, after baseClassIndex and
                // serialized_version, that begins at -1 here rather than at its C# default of 0.
                this.hasPostUnserialize = -1;
            }
            #line default
        }
        
        
        /// <summary>
        /// Hides InflatedType's initialiser of the same name. It applies the base starting value
        /// and then the same ten values as the parameterless constructor to an existing instance.
        /// </summary>
        public static new void __hx_ctor_serialization_InflatedClass(global::serialization.InflatedClass __temp_me1279) {
            unchecked {
                #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                {
                    global::serialization.InflatedType.__hx_ctor_serialization_InflatedType(__temp_me1279);
                }
                
                #line 125 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.name = default(string);
                #line 128 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.type = default(global::System.Type);
                #line 129 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.baseClassIndex = -1;
                #line 131 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.custom = false;
                #line 134 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.serialized_version = -1;
                #line 137 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.startField = 0;
                #line 138 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.numFields = 0;
                #line 141 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.classUpgrade = default(object);
                #line 144 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.requiresUpgrade = false;
                #line 168 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                __temp_me1279.hasPostUnserialize = -1;
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns an InflatedClass with every field at its C# default; none of the -1 starting
        /// values are applied.
        /// </summary>
        public static new object __hx_createEmpty() {
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            return new global::serialization.InflatedClass(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// Ignores arr and returns a record from the parameterless constructor, with the -1
        /// starting values applied.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            return new global::serialization.InflatedClass();
            #line default
        }
        
        
        /// <summary>
        /// Handles hasPostUnserialize, classUpgrade, numFields, startField, serialized_version and
        /// baseClassIndex. The int fields are truncated by the cast, so 4.6 stores 4 and returns
        /// 4.6.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 141078957:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.hasPostUnserialize = ((int) (@value) );
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1269979972:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.classUpgrade = @value;
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 831510879:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.numFields = ((int) (@value) );
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 480931064:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.startField = ((int) (@value) );
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1215965981:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.serialized_version = ((int) (@value) );
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1290523435:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.baseClassIndex = ((int) (@value) );
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Covers all ten own fields. Ints go through Runtime.toInt, bools through Runtime.toBool
        /// and name through Runtime.toString, classUpgrade is stored as given, and type is cast.
        /// The boxed argument is returned unchanged.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 141078957:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.hasPostUnserialize = global::haxe.lang.Runtime.toInt(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 347174094:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.requiresUpgrade = global::haxe.lang.Runtime.toBool(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1269979972:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.classUpgrade = @value;
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 831510879:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.numFields = global::haxe.lang.Runtime.toInt(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 480931064:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.startField = global::haxe.lang.Runtime.toInt(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1215965981:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.serialized_version = global::haxe.lang.Runtime.toInt(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1066567601:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.custom = global::haxe.lang.Runtime.toBool(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1290523435:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.baseClassIndex = global::haxe.lang.Runtime.toInt(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                // An explicit reference cast: null is accepted and stored, but any object that is
                // not a System.Type throws InvalidCastException before the field changes.
                case 1292432058:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.type = ((global::System.Type) (@value) );
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                case 1224700491:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    this.name = global::haxe.lang.Runtime.toString(@value);
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns each own field boxed or as the stored reference; type and classUpgrade may be
        /// null. The index hash is answered by InflatedType.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 141078957:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.hasPostUnserialize;
                }
                
                
                case 347174094:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.requiresUpgrade;
                }
                
                
                case 1269979972:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.classUpgrade;
                }
                
                
                case 831510879:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.numFields;
                }
                
                
                case 480931064:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.startField;
                }
                
                
                case 1215965981:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.serialized_version;
                }
                
                
                case 1066567601:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.custom;
                }
                
                
                case 1290523435:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.baseClassIndex;
                }
                
                
                case 1292432058:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.type;
                }
                
                
                case 1224700491:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return this.name;
                }
                
                
                default:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 141078957:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return ((double) (this.hasPostUnserialize) );
                }
                
                
                case 1269979972:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return global::haxe.lang.Runtime.toDouble(this.classUpgrade);
                }
                
                
                case 831510879:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return ((double) (this.numFields) );
                }
                
                
                case 480931064:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return ((double) (this.startField) );
                }
                
                
                case 1215965981:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return ((double) (this.serialized_version) );
                }
                
                
                case 1290523435:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return ((double) (this.baseClassIndex) );
                }
                
                
                default:
                {
                    #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes the ten own names in reverse declaration order and then lets InflatedType add
        /// "index". The list starts hasPostUnserialize, requiresUpgrade, classUpgrade, numFields,
        /// startField, serialized_version, custom, baseClassIndex, type, name, index.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("hasPostUnserialize");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("requiresUpgrade");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("classUpgrade");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("numFields");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("startField");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("serialized_version");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("custom");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("baseClassIndex");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("type");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            baseArr.push("name");
            #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedClass.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Inflated record for an enum value. Unlike DeflatedEnumValue, whose typeIndex is an int, it
    /// holds enumType as a direct reference to an InflatedEnum, so lookups through it need no index
    /// resolution.
    /// </summary>
    public class InflatedEnumValue : global::serialization.InflatedType {
        /// <summary>
        /// Starts null and is written through Runtime.toString on the object path.
        /// </summary>
        public string construct;
        /// <summary>
        /// Starts at -1 on the normal paths and 0 after empty construction.
        /// </summary>
        public int enumIndex;
        /// <summary>
        /// Starts null. It is set only through the object setter's cast, and the numeric accessors
        /// have no case for it.
        /// </summary>
        public global::serialization.InflatedEnum enumType;
        /// <summary>
        /// Starts at 0 on every construction path.
        /// </summary>
        public int numParams;
        
        /// <summary>
        /// Sets nothing, leaving enumIndex and index at 0, construct and enumType null, and
        /// numParams 0.
        /// </summary>
        public InflatedEnumValue(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// The EmptyObject base constructor runs first, then the static base initialiser for index,
        /// then the four own fields. __hx_ctor_serialization_InflatedEnumValue mirrors this.
        /// </summary>
        public InflatedEnumValue(): base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                {
                    // Moves index from 0 to -1, which the EmptyObject base constructor skipped.
                    global::serialization.InflatedType.__hx_ctor_serialization_InflatedType(this);
                }
                
                #line 120 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                this.construct = default(string);
                #line 122 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                this.enumIndex = -1;
                #line 124 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                this.enumType = default(global::serialization.InflatedEnum);
                #line 127 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                this.numParams = 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Hides the InflatedType initialiser; it brings an existing instance to the
        /// parameterless-constructor state, base value first.
        /// </summary>
        public static new void __hx_ctor_serialization_InflatedEnumValue(global::serialization.InflatedEnumValue __temp_me1280) {
            unchecked {
                #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                {
                    global::serialization.InflatedType.__hx_ctor_serialization_InflatedType(__temp_me1280);
                }
                
                #line 120 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                __temp_me1280.construct = default(string);
                #line 122 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                __temp_me1280.enumIndex = -1;
                #line 124 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                __temp_me1280.enumType = default(global::serialization.InflatedEnum);
                #line 127 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                __temp_me1280.numParams = 0;
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns an InflatedEnumValue with no starting values applied, so enumIndex reads 0 and
        /// enumType is null.
        /// </summary>
        public static new object __hx_createEmpty() {
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            return new global::serialization.InflatedEnumValue(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// The arr argument is not read; the result comes from the parameterless constructor.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            return new global::serialization.InflatedEnumValue();
            #line default
        }
        
        
        /// <summary>
        /// Handles the two int fields with a truncating cast; enumType and construct are not
        /// numeric and fall through to InflatedType.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    this.numParams = ((int) (@value) );
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 878910545:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    this.enumIndex = ((int) (@value) );
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Covers all four own fields: Runtime.toInt for the ints, Runtime.toString for construct
        /// and a cast for enumType. The argument is returned as received.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    this.numParams = global::haxe.lang.Runtime.toInt(@value);
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return @value;
                }
                
                
                // The cast stores null as is but throws InvalidCastException for anything that is
                // not an InflatedEnum, leaving the previous reference in place.
                case 829464155:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    this.enumType = ((global::serialization.InflatedEnum) (@value) );
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 878910545:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    this.enumIndex = global::haxe.lang.Runtime.toInt(@value);
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return @value;
                }
                
                
                case 1336760343:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    this.construct = global::haxe.lang.Runtime.toString(@value);
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the four own fields; enumType and construct may be null. The index hash goes to
        /// InflatedType.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return this.numParams;
                }
                
                
                case 829464155:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return this.enumType;
                }
                
                
                case 878910545:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return this.enumIndex;
                }
                
                
                case 1336760343:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return this.construct;
                }
                
                
                default:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Widens numParams and enumIndex to double; the two reference fields have no case here.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 511460908:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return ((double) (this.numParams) );
                }
                
                
                case 878910545:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return ((double) (this.enumIndex) );
                }
                
                
                default:
                {
                    #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes numParams, enumType, enumIndex and construct, then InflatedType appends "index".
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            baseArr.push("numParams");
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            baseArr.push("enumType");
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            baseArr.push("enumIndex");
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            baseArr.push("construct");
            #line 119 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnumValue.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}


namespace serialization {
    /// <summary>
    /// Inflated record for an enum type. It holds name, a System.Type, serialized_version, an
    /// untyped upgradeFunc, a second System.Type in upgradeClass and two flags. As in the other
    /// subclasses, only the static base initialiser call sets index to -1.
    /// </summary>
    public class InflatedEnum : global::serialization.InflatedType {
        /// <summary>
        /// Starts null and is converted with Runtime.toString when set dynamically.
        /// </summary>
        public string name;
        /// <summary>
        /// Starts null and is set through a cast to System.Type in the object setter.
        /// </summary>
        public global::System.Type type;
        /// <summary>
        /// Starts at -1 normally and 0 after empty construction. Its hash case is the same one
        /// InflatedClass uses for its field of this name.
        /// </summary>
        public int serialized_version;
        /// <summary>
        /// Untyped and starts null. The object setter stores whatever is passed, with no
        /// conversion.
        /// </summary>
        public object upgradeFunc;
        /// <summary>
        /// Starts null and, like type, is written through a cast that throws InvalidCastException
        /// for a value that is not a System.Type.
        /// </summary>
        public global::System.Type upgradeClass;
        /// <summary>
        /// Starts false and is written through Runtime.toBool.
        /// </summary>
        public bool requiresUpgrade;
        public bool useIndex;
        
        /// <summary>
        /// Sets nothing, so serialized_version and index are 0 and all three reference fields are
        /// null.
        /// </summary>
        public InflatedEnum(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Runs the EmptyObject base constructor, then the static base initialiser, then the seven
        /// own fields. Among them only serialized_version moves away from its C# default.
        /// </summary>
        public InflatedEnum(): base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                {
                    global::serialization.InflatedType.__hx_ctor_serialization_InflatedType(this);
                }
                
                #line 120 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.name = default(string);
                #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.type = default(global::System.Type);
                #line 123 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.serialized_version = -1;
                #line 130 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.upgradeFunc = default(object);
                #line 136 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.upgradeClass = default(global::System.Type);
                #line 138 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.requiresUpgrade = false;
                #line 142 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                this.useIndex = false;
            }
            #line default
        }
        
        
        /// <summary>
        /// Hides InflatedType's initialiser and applies the same values as the parameterless
        /// constructor to an existing instance, in the same order.
        /// </summary>
        public static new void __hx_ctor_serialization_InflatedEnum(global::serialization.InflatedEnum __temp_me1281) {
            unchecked {
                #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                {
                    global::serialization.InflatedType.__hx_ctor_serialization_InflatedType(__temp_me1281);
                }
                
                #line 120 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.name = default(string);
                #line 121 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.type = default(global::System.Type);
                #line 123 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.serialized_version = -1;
                #line 130 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.upgradeFunc = default(object);
                #line 136 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.upgradeClass = default(global::System.Type);
                #line 138 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.requiresUpgrade = false;
                #line 142 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                __temp_me1281.useIndex = false;
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns an InflatedEnum at C# defaults, with serialized_version and index at 0.
        /// </summary>
        public static new object __hx_createEmpty() {
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            return new global::serialization.InflatedEnum(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            #line default
        }
        
        
        /// <summary>
        /// Ignores arr and builds through the parameterless constructor.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            return new global::serialization.InflatedEnum();
            #line default
        }
        
        
        /// <summary>
        /// Handles upgradeFunc and serialized_version. serialized_version is truncated by the cast,
        /// so 2.2 stores 2 and the call returns 2.2.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            switch (hash) {
                case 1899776512:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.upgradeFunc = @value;
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                case 1215965981:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.serialized_version = ((int) (@value) );
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Covers all seven own fields. Flags go through Runtime.toBool, serialized_version through
        /// Runtime.toInt and name through Runtime.toString, upgradeFunc is stored unchanged, and
        /// type and upgradeClass are cast to System.Type.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 92273995:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.useIndex = global::haxe.lang.Runtime.toBool(@value);
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                case 347174094:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.requiresUpgrade = global::haxe.lang.Runtime.toBool(@value);
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                // Cast, not conversion: a null value clears the field, and a non-Type value throws
                // before any assignment.
                case 1666448892:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.upgradeClass = ((global::System.Type) (@value) );
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                case 1899776512:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.upgradeFunc = @value;
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                case 1215965981:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.serialized_version = global::haxe.lang.Runtime.toInt(@value);
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                case 1292432058:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.type = ((global::System.Type) (@value) );
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                case 1224700491:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    this.name = global::haxe.lang.Runtime.toString(@value);
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return @value;
                }
                
                
                default:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            #line default
        }
        
        /// <summary>
        /// Returns the seven own fields; the Type and upgradeFunc fields may be null. Hashes not
        /// listed, such as the one for index, go to InflatedType.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 92273995:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.useIndex;
                }
                
                
                case 347174094:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.requiresUpgrade;
                }
                
                
                case 1666448892:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.upgradeClass;
                }
                
                
                case 1899776512:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.upgradeFunc;
                }
                
                
                case 1215965981:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.serialized_version;
                }
                
                
                case 1292432058:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.type;
                }
                
                
                case 1224700491:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return this.name;
                }
                
                
                default:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            #line default
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1899776512:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return global::haxe.lang.Runtime.toDouble(this.upgradeFunc);
                }
                
                
                case 1215965981:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return ((double) (this.serialized_version) );
                }
                
                
                default:
                {
                    #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes the seven own names in reverse declaration order, then InflatedType adds "index",
        /// giving [useIndex, requiresUpgrade, upgradeClass, upgradeFunc, serialized_version, type,
        /// name, index, ...].
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("useIndex");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("requiresUpgrade");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("upgradeClass");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("upgradeFunc");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("serialized_version");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("type");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            baseArr.push("name");
            #line 117 "/Applications/MAMP/htdocs/haxe/std/serialization/InflatedEnum.hx"
            base.__hx_getFields(baseArr);
        }
        
    }
}
