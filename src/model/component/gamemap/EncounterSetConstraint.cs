/*
 * Holds one constraint record: an array of encounters and two integer bounds, minRequired and
 * maxAllowed. Nothing in this class checks the bounds against each other or against the array. The
 * values are reachable as public fields and through the Haxe runtime's dynamic field protocol.
 * Instances come from the full constructor, from __hx_create with a positional argument array, or
 * from __hx_createEmpty, which leaves every field at its default. The getField and setField
 * overrides dispatch on an integer key per field and pass any other key to the base class, and
 * __hx_getFields lists the three names for reflection.
 */
namespace model.component.gamemap {
    public class EncounterSetConstraint : haxe.lang.HxObject {
        
        /// <summary>
        /// Leaves encounters null and both bounds at 0. __hx_createEmpty uses this path, so a
        /// caller must assign the fields afterwards or will read null and 0.
        /// </summary>
        public EncounterSetConstraint(haxe.lang.EmptyObject empty) {
        }
        
        
        public EncounterSetConstraint(haxe.root.Array<object> encounters, int minRequired, int maxAllowed) {
            model.component.gamemap.EncounterSetConstraint.__hx_ctor_model_component_gamemap_EncounterSetConstraint(this, encounters, minRequired, maxAllowed);
        }
        
        
        public static void __hx_ctor_model_component_gamemap_EncounterSetConstraint(model.component.gamemap.EncounterSetConstraint __temp_me479, haxe.root.Array<object> encounters, int minRequired, int maxAllowed) {
            unchecked {
                // Stores the arguments as given. The encounters array is kept by reference, not
                // copied, so later changes made through the caller's reference show up here. A
                // minRequired larger than maxAllowed is accepted without complaint.
                __temp_me479.encounters = encounters;
                __temp_me479.minRequired = ((int) (minRequired) );
                __temp_me479.maxAllowed = ((int) (maxAllowed) );
            }
            #line default
        }
        
        
        public new static object __hx_createEmpty() {
            unchecked {
                return new model.component.gamemap.EncounterSetConstraint(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Reads constructor arguments by position. arr[0] is cast to haxe.root.Array, so any other
        /// non-null type throws InvalidCastException. arr[1] and arr[2] go through Runtime.toInt.
        /// An array with fewer than three entries fails at the first missing index.
        /// </summary>
        public new static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new model.component.gamemap.EncounterSetConstraint(((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[0]) )))) )), ((int) (haxe.lang.Runtime.toInt(arr[1])) ), ((int) (haxe.lang.Runtime.toInt(arr[2])) ));
            }
            #line default
        }
        
        
        public haxe.root.Array<object> encounters;
        
        public int minRequired;
        
        public int maxAllowed;
        
        /// <summary>
        /// Double fast path for the two int fields only. The encounters array is not numeric, so
        /// its key falls through to the base class. The cast truncates toward zero: 4.9 stores 4
        /// and -4.9 stores -4. The method returns the original double rather than the stored int.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1397844708:
                    {
                        this.maxAllowed = ((int) (value) );
                        return value;
                    }
                    
                    case 1829650705:
                    {
                        this.minRequired = ((int) (value) );
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, ((int) (hash) ), value, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Object path covering all three fields. The bounds are converted with Runtime.toInt. The
        /// array is cast to haxe.root.Array and then re-typed with __hx_cast to
        /// Array&lt;object&gt;. The incoming value, not the converted one, is returned.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1397844708:
                    {
                        this.maxAllowed = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 1829650705:
                    {
                        this.minRequired = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 305911648:
                    {
                        this.encounters = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) )))) ));
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField(@field, ((int) (hash) ), value, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the bounds as boxed ints and the stored array reference itself. A caller that
        /// mutates the returned array changes this object's encounters. Unknown keys go to the base
        /// class with the same throwErrors and isCheck flags.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1397844708:
                    {
                        return ((object) (this.maxAllowed) );
                    }
                    
                    case 1829650705:
                    {
                        return ((object) (this.minRequired) );
                    }
                    
                    case 305911648:
                    {
                        return this.encounters;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(@field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric read path; an int widens to double exactly, so a maxAllowed of 7 returns 7.0.
        /// The array has no case here and falls to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1397844708:
                    {
                        return ((double) (this.maxAllowed) );
                    }
                    
                    case 1829650705:
                    {
                        return ((double) (this.minRequired) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, ((int) (hash) ), throwErrors, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Appends this class's three names first and then lets the base class append its own, so
        /// the list runs from this class up the hierarchy.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("maxAllowed");
                baseArr.push("minRequired");
                baseArr.push("encounters");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
    }
}
