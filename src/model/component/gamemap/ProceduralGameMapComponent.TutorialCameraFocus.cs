/*
 * Holds small function objects used when checking map encounters and when ranking and describing
 * unit and spawner replacements, plus a tutorial camera-focus component and the event that carries
 * it. Every function object follows one calling convention: each argument comes in as a double and
 * an object, and the object is used unless it equals Runtime.undefined, in which case the double
 * is boxed instead. Values captured by a function are passed to its constructor and kept in public
 * fields that are read on each call. TutorialCameraFocusComponent takes its 3D position from its
 * physics component's placement when added to a space, and MapTooltipEvent pairs such a component
 * with a show flag.
 */
namespace model.component.gamemap {
    /// <summary>
    /// Predicate over encounter ids that answers true for ids missing from the captured set, so
    /// filtering a list with it keeps only the unknown ids.
    /// </summary>
    public class ProceduralGameMapComponent_validate_215__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_validate_215__Fun(utils.StringSet possibleEncounters) : base(1, 0) {
            this.possibleEncounters = possibleEncounters;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // A numeric id comes in through the double with the object slot left undefined, so
            // both paths end as text and each id is compared as a string.
            string e = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
            // The negated lookup keeps ids not present in the set's map: filtering ["a", "b"]
            // against a set holding only "a" leaves ["b"].
            return ( ! this.possibleEncounters.m_map.exists(e) );
        }
        
        
        public utils.StringSet possibleEncounters;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Called once per encounter list; it appends the ids in that list that the captured set lacks
    /// to a result shared with whoever built this object.
    /// </summary>
    public class ProceduralGameMapComponent_validate_213__Fun : haxe.lang.Function {
        
        /// <summary>
        /// missingEncounters is a one-element array so the creator and this object share one slot;
        /// replacing element 0 here is visible to anyone holding the same array.
        /// </summary>
        public ProceduralGameMapComponent_validate_213__Fun(utils.StringSet possibleEncounters, haxe.root.Array<object>[] missingEncounters) : base(1, 0) {
            this.possibleEncounters = possibleEncounters;
            this.missingEncounters = missingEncounters;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument is cast to an object array, boxing the double first when the object
            // slot is undefined.
            haxe.root.Array<object> cEncounters = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (((object) (__fn_float1) )) ))) )) : (((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (__fn_dyn1) ))) )) );
            // A null list adds nothing; both branches return null, so callers can't use the return
            // value to tell what happened.
            if ( cEncounters == null ) {
                return default(haxe.root.Array<object>);
            }
            else {
                // concat returns a new array, so slot 0 is replaced rather than grown in place,
                // and a fresh predicate is built for each list. Example: slot ["x"], list ["a",
                // "y"], set {"a"} gives slot ["x", "y"].
                this.missingEncounters[0] = this.missingEncounters[0].concat(cEncounters.filter(new model.component.gamemap.ProceduralGameMapComponent_validate_215__Fun(this.possibleEncounters)));
            }
            
            return default(object);
        }
        
        
        public utils.StringSet possibleEncounters;
        
        /// <summary>
        /// Shared result slot; only element 0 is read or written.
        /// </summary>
        public haxe.root.Array<object>[] missingEncounters;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Walks a list of EncounterSetConstraint objects and hands each one's encounters to the
    /// captured function, ignoring what that function returns.
    /// </summary>
    public class ProceduralGameMapComponent_validate_217__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_validate_217__Fun(haxe.lang.Function testEncounters) : base(1, 0) {
            this.testEncounters = testEncounters;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            haxe.root.Array<object> undefinedConstraints = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (((object) (__fn_float1) )) ))) )) : (((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (__fn_dyn1) ))) )) );
            // A null list is skipped, and like the non-null path it returns null.
            if ( undefinedConstraints == null ) {
                return default(haxe.root.Array<object>);
            }
            else {
                {
                    int _g = 0;
                    while (( _g < undefinedConstraints.length )) {
                        // Each element is cast straight to EncounterSetConstraint, so a list
                        // holding anything else throws here.
                        model.component.gamemap.EncounterSetConstraint c = ((model.component.gamemap.EncounterSetConstraint) (undefinedConstraints[_g]) );
                        _g = (_g + 1);
                        // The encounters go through the object parameter with a zero double, so
                        // the callee's undefined check picks the object.
                        this.testEncounters.__hx_invoke1_o(default(double), c.encounters);
                    }
                    
                }
                
            }
            
            return default(object);
        }
        
        
        public haxe.lang.Function testEncounters;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Comparator over two records that orders them by descending fitness.
    /// </summary>
    public class ProceduralGameMapComponent_replaceUnits_311__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceUnits_311__Fun() : base(2, 1) {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float2) )) : (((object) (__fn_dyn2) )) );
            object a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            // Both fitness values are read by runtime field lookup and truncated to int; the
            // result is b minus a, so with fitness 5 for a and 3 for b it returns -2 and a sort
            // using it puts a first.
            return (((int) (global::haxe.lang.Runtime.getField_f(b, "fitness", ((int) (545521384) ), true)) ) - ((int) (global::haxe.lang.Runtime.getField_f(a, "fitness", ((int) (545521384) ), true)) ));
        }
        
        
        /// <summary>
        /// Static slot typed for one instance of this comparator; the function holds no captured
        /// state, so a single instance can serve every call.
        /// </summary>
        public static ProceduralGameMapComponent_replaceUnits_311__Fun __hx_current;
        
    }
    
    
    /// <summary>
    /// Comparator with the same descending-fitness ordering as the one above, kept as its own type.
    /// </summary>
    public class ProceduralGameMapComponent_replaceSpawners_385__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceSpawners_385__Fun() : base(2, 1) {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float2) )) : (((object) (__fn_dyn2) )) );
            object a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            // Example: fitness 2 for a and 7 for b gives 7 - 2 = 5, so b sorts ahead of a.
            return (((int) (global::haxe.lang.Runtime.getField_f(b, "fitness", ((int) (545521384) ), true)) ) - ((int) (global::haxe.lang.Runtime.getField_f(a, "fitness", ((int) (545521384) ), true)) ));
        }
        
        
        public static ProceduralGameMapComponent_replaceSpawners_385__Fun __hx_current;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Predicate that keeps records whose spawner field equals the captured spawnerIndex.
    /// </summary>
    public class ProceduralGameMapComponent_replaceSpawners_428__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceSpawners_428__Fun(int spawnerIndex) : base(1, 0) {
            this.spawnerIndex = spawnerIndex;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object s = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            // The spawner value is read as a number and truncated to int before the exact
            // comparison, so 2.0 matches an index of 2.
            return (((int) (global::haxe.lang.Runtime.getField_f(s, "spawner", ((int) (519519080) ), true)) ) == this.spawnerIndex);
        }
        
        
        public int spawnerIndex;
        
    }
    
    
    /// <summary>
    /// Comparator that orders records by ascending mutation, the reverse direction of the fitness
    /// comparators.
    /// </summary>
    public class ProceduralGameMapComponent_replaceSpawners_429__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceSpawners_429__Fun() : base(2, 1) {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            object b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float2) )) : (((object) (__fn_dyn2) )) );
            object a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            // Returns a minus b: mutation 1 for a and 4 for b gives -3, putting the lower mutation
            // first.
            return (((int) (global::haxe.lang.Runtime.getField_f(a, "mutation", ((int) (1678428969) ), true)) ) - ((int) (global::haxe.lang.Runtime.getField_f(b, "mutation", ((int) (1678428969) ), true)) ));
        }
        
        
        public static ProceduralGameMapComponent_replaceSpawners_429__Fun __hx_current;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Maps a record to the template id of the entity behind its replacement unit.
    /// </summary>
    public class ProceduralGameMapComponent_replaceSpawners_443__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceSpawners_443__Fun() : base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object r = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            // replacement is cast to UnitComponent, so a record whose replacement is another type
            // throws here.
            return ((model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(r, "replacement", ((int) (1914419154) ), true)) ).entity.templateID;
        }
        
        
        public static ProceduralGameMapComponent_replaceSpawners_443__Fun __hx_current;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Maps a record to the level of its replacement unit's advancement component, returned as a
    /// double.
    /// </summary>
    public class ProceduralGameMapComponent_replaceSpawners_444__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceSpawners_444__Fun() : base(1, 1) {
        }
        
        
        public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
            object r = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            model.component.unitadvancement.UnitAdvancementComponent _hx_tmp = default(model.component.unitadvancement.UnitAdvancementComponent);
            System.Type _hx_tmp1 = typeof(model.component.unitadvancement.UnitAdvancementComponent);
            model.entity.ModelEntity this1 = ((model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(r, "replacement", ((int) (1914419154) ), true)) ).entity;
            // The entity's component-type map is checked first, and getComponent_ is called only
            // when the type is not already in that map.
            _hx_tmp = ((model.component.unitadvancement.UnitAdvancementComponent) (((this1.m_componentTypeMap.exists(_hx_tmp1)) ? (((object) (this1.m_componentTypeMap.get(_hx_tmp1).value) )) : (this1.getComponent_<object>(_hx_tmp1))) ) );
            // The int level widens to the double this invoke returns.
            return _hx_tmp.getLevel();
        }
        
        
        public static ProceduralGameMapComponent_replaceSpawners_444__Fun __hx_current;
        
    }
    
    
}

namespace model.component.gamemap {
    /// <summary>
    /// Maps a record to the perks selected on its replacement unit's advancement component.
    /// </summary>
    public class ProceduralGameMapComponent_replaceSpawners_447__Fun : haxe.lang.Function {
        
        public ProceduralGameMapComponent_replaceSpawners_447__Fun() : base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object r = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            model.component.unitadvancement.UnitAdvancementComponent _hx_tmp = default(model.component.unitadvancement.UnitAdvancementComponent);
            System.Type _hx_tmp1 = typeof(model.component.unitadvancement.UnitAdvancementComponent);
            model.entity.ModelEntity this1 = ((model.component.unit.UnitComponent) (global::haxe.lang.Runtime.getField(r, "replacement", ((int) (1914419154) ), true)) ).entity;
            // Same cached-map-then-getComponent_ lookup as the level mapper above.
            _hx_tmp = ((model.component.unitadvancement.UnitAdvancementComponent) (((this1.m_componentTypeMap.exists(_hx_tmp1)) ? (((object) (this1.m_componentTypeMap.get(_hx_tmp1).value) )) : (this1.getComponent_<object>(_hx_tmp1))) ) );
            return _hx_tmp.getSelectedPerks();
        }
        
        
        public static ProceduralGameMapComponent_replaceSpawners_447__Fun __hx_current;
        
    }
    
    
    /// <summary>
    /// Camera-focus component for tutorial steps, carrying a step number and tooltip data (text,
    /// art, offset, type) settable by field name.
    /// </summary>
    public class TutorialCameraFocusComponent : model.component.gamemap.CameraFocusComponent {
        
        /// <summary>
        /// Skips all field setup; __hx_createEmpty uses it so stored values can be filled in
        /// afterwards by field name.
        /// </summary>
        public TutorialCameraFocusComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public TutorialCameraFocusComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            // Runs the full setup through the static helper, so both the public constructor and
            // __hx_create start from the same state.
            model.component.gamemap.TutorialCameraFocusComponent.__hx_ctor_model_component_gamemap_TutorialCameraFocusComponent(this);
        }
        
        
        /// <summary>
        /// The base setup must run first; only then is tipText set to 0, while the other fields
        /// keep their type defaults.
        /// </summary>
        public static void __hx_ctor_model_component_gamemap_TutorialCameraFocusComponent(model.component.gamemap.TutorialCameraFocusComponent __temp_me482) {
            model.component.gamemap.CameraFocusComponent.__hx_ctor_model_component_gamemap_CameraFocusComponent(__temp_me482);
            {
                __temp_me482.tipText = 0;
            }
            
        }
        
        
        /// <summary>
        /// Serialization version of this component's stored data.
        /// </summary>
        public static int ___deflatable_version() {
            return 0;
        }
        
        
        public static object __hx_createEmpty() {
            return new model.component.gamemap.TutorialCameraFocusComponent(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        /// <summary>
        /// The argument array is not read; every instance starts from the parameterless
        /// constructor.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new model.component.gamemap.TutorialCameraFocusComponent();
        }
        
        
        /// <summary>
        /// Placement is 2D, so its x goes to the position's x, its y goes to the position's z, and
        /// height is 0: placement (3, 5) becomes (3, 0, 5).
        /// </summary>
        public override void onAddedToSpace(model.component.physics.PhysicsComponent from) {
            this.m_position = new math.Vec3D(this.m_physicsCom.placementPosition._x, default(double), this.m_physicsCom.placementPosition._y);
        }
        
        
        /// <summary>
        /// Returns the position stored by onAddedToSpace.
        /// </summary>
        public virtual math.Vec3D getPosition() {
            return this.m_position;
        }
        
        
        /// <summary>
        /// Numeric setter covers only the two int fields, truncating the double (2.9 stores 2);
        /// every other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 132555688:
                {
                    this.tipText = ((int) (value) );
                    return value;
                }
                
                
                case 254894901:
                {
                    this.stepNumber = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Object setter; the int fields go through Runtime.toInt, while tooltipType must arrive as
        /// a boxed int because it is unboxed directly before the enum cast.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1363960654:
                {
                    this.tipOffset = ((math.Vec3D) (value) );
                    return value;
                }
                
                
                case 132555688:
                {
                    this.tipText = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 548560840:
                {
                    this.tipArt = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1694304605:
                {
                    // A boxed value of another numeric type, such as a double, fails this
                    // unboxing.
                    this.tooltipType = ((model.TooltipType) (((int) (value) )) );
                    return value;
                }
                
                
                case 254894901:
                {
                    this.stepNumber = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Method hashes return a Closure bound to this instance, field hashes return the current
        /// value, and unknown hashes fall through to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1894671199:
                {
                    return new haxe.lang.Closure(this, "getPosition", 1894671199);
                }
                
                
                case 866100266:
                {
                    return new haxe.lang.Closure(this, "onAddedToSpace", 866100266);
                }
                
                
                case 1363960654:
                {
                    return this.tipOffset;
                }
                
                
                case 132555688:
                {
                    return this.tipText;
                }
                
                
                case 548560840:
                {
                    return this.tipArt;
                }
                
                
                case 1694304605:
                {
                    return this.tooltipType;
                }
                
                
                case 254894901:
                {
                    return this.stepNumber;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric getter widens the two int fields to double; the object fields are only reachable
        /// through the object getter.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 132555688:
                {
                    return ((double) (this.tipText) );
                }
                
                
                case 254894901:
                {
                    return ((double) (this.stepNumber) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// onAddedToSpace goes through slowCallField, which resolves the call by name using
        /// dynargs, while getPosition takes no arguments and is called directly.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 866100266:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }
                
                
                case 1894671199:
                {
                    return ((model.component.gamemap.TutorialCameraFocusComponent) (this) ).getPosition();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Pushes this class's five field names before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("tipOffset");
            baseArr.push("tipText");
            baseArr.push("tipArt");
            baseArr.push("tooltipType");
            baseArr.push("stepNumber");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        public static object __meta__;
        /// <summary>
        /// Builds the static metadata: tipText, tipArt, tipOffset and tooltipType each get an entry
        /// holding "field" and their own name, and stepNumber gets an entry holding "param".
        /// </summary>
        static TutorialCameraFocusComponent() {
            object __temp_meta358 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"param"}, new int[]{}, new double[]{});
            object __temp_meta355 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"field", "tipArt"}, new int[]{}, new double[]{});
            object __temp_meta356 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"field", "tipOffset"}, new int[]{}, new double[]{});
            object __temp_meta361 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"field", "tipText"}, new int[]{}, new double[]{});
            object __temp_meta357 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{"field", "tooltipType"}, new int[]{}, new double[]{});
            object __temp_meta359 = new haxe.lang.DynamicObject(new int[]{132555688, 254894901, 548560840, 1363960654, 1694304605}, new object[]{__temp_meta361, __temp_meta358, __temp_meta355, __temp_meta356, __temp_meta357}, new int[]{}, new double[]{});
            global::model.component.gamemap.TutorialCameraFocusComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_meta359}, new int[]{}, new double[]{});
        }
        
        
        /// <summary>
        /// Tutorial step index, settable as a number through either setter.
        /// </summary>
        public int stepNumber;
        
        public model.TooltipType tooltipType;
        
        public string tipArt;
        
        /// <summary>
        /// Stored as an int and set to 0 at construction.
        /// </summary>
        public int tipText;
        
        public math.Vec3D tipOffset;
        
    }
    
    
    /// <summary>
    /// Event that carries a tutorial camera-focus component together with whether its tooltip
    /// should be shown or hidden.
    /// </summary>
    public sealed class MapTooltipEvent : model.entity.ModelEntityEvent {
        
        public MapTooltipEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public MapTooltipEvent(model.component.gamemap.TutorialCameraFocusComponent c, bool s) : base(haxe.lang.EmptyObject.EMPTY) {
            model.component.gamemap.MapTooltipEvent.__hx_ctor_model_component_gamemap_MapTooltipEvent(this, c, s);
        }
        
        
        public static void __hx_ctor_model_component_gamemap_MapTooltipEvent(model.component.gamemap.MapTooltipEvent __temp_me483, model.component.gamemap.TutorialCameraFocusComponent c, bool s) {
            // The base event setup gets the event name before the payload fields are stored.
            model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me483, "MapTooltipEvent");
            __temp_me483.component = c;
            __temp_me483.show = s;
        }
        
        
        public static object __hx_createEmpty() {
            return new model.component.gamemap.MapTooltipEvent(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        public static object __hx_create(haxe.root.Array arr) {
            // Rebuilds the event from an argument array: arr[0] is cast to the component, and
            // arr[1] goes through Runtime.toBool.
            return new model.component.gamemap.MapTooltipEvent(((model.component.gamemap.TutorialCameraFocusComponent) (arr[0]) ), global::haxe.lang.Runtime.toBool(arr[1]));
        }
        
        
        /// <summary>
        /// show goes through Runtime.toBool; component is a plain cast, so any other type throws.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1280496893:
                {
                    this.show = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 257159357:
                {
                    this.component = ((model.component.gamemap.TutorialCameraFocusComponent) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns the two payload fields by hash and defers every other hash to the base event.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1280496893:
                {
                    return this.show;
                }
                
                
                case 257159357:
                {
                    return this.component;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Adds show and component before the base event's own names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("show");
            baseArr.push("component");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
        public model.component.gamemap.TutorialCameraFocusComponent component;
        
        public bool show;
        
    }
    
}
