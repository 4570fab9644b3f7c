/*
 * Defines a heap entry that carries integer x and y coordinates on top of
 * utils.IntrusiveBinHeapItem. A single static s_pool, created once and shared by every instance,
 * collects instances handed back through dispose. The rest of the class implements the Haxe
 * dynamic field protocol for x, y and a bound dispose closure.
 */
namespace model.component.gamemap._PotentialField {
    public class MarchCandidate : utils.IntrusiveBinHeapItem {
        
        /// <summary>
        /// Runs once before the type is first used, so s_pool already exists when dispose pushes
        /// into it.
        /// </summary>
        static MarchCandidate() {
            model.component.gamemap._PotentialField.MarchCandidate.s_pool = new utils._FastArray._FastArray<model.component.gamemap._PotentialField.MarchCandidate>();
        }
        
        
        /// <summary>
        /// Does not run the base initialization helper, leaving the heap value and x and y at their
        /// defaults. __hx_createEmpty uses this path.
        /// </summary>
        public MarchCandidate(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Calls the base EmptyObject constructor first. The static helper below then runs the base
        /// class's initialization helper with 0.0.
        /// </summary>
        public MarchCandidate() : base(haxe.lang.EmptyObject.EMPTY) {
            model.component.gamemap._PotentialField.MarchCandidate.__hx_ctor_model_component_gamemap__PotentialField_MarchCandidate(this);
        }
        
        
        public static void __hx_ctor_model_component_gamemap__PotentialField_MarchCandidate(model.component.gamemap._PotentialField.MarchCandidate __temp_me477) {
            unchecked {
                utils.IntrusiveBinHeapItem.__hx_ctor_utils_IntrusiveBinHeapItem(((utils.IntrusiveBinHeapItem) (__temp_me477) ), ((double) (0.0) ));
            }
            #line default
        }
        
        
        public new static object __hx_createEmpty() {
            unchecked {
                return new model.component.gamemap._PotentialField.MarchCandidate(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public new static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new model.component.gamemap._PotentialField.MarchCandidate();
            }
            #line default
        }
        
        
        /// <summary>
        /// Shared by every instance. It holds whatever dispose pushes, and this class never takes
        /// anything out of it.
        /// </summary>
        public static utils._FastArray._FastArray<model.component.gamemap._PotentialField.MarchCandidate> s_pool;
        
        /// <summary>
        /// Neither constructor sets these coordinates, so a new instance holds 0,0. An instance
        /// taken back from the pool keeps its earlier values until a caller overwrites them.
        /// </summary>
        public int x;
        
        public int y;
        
        /// <summary>
        /// Pushes this instance into s_pool instead of calling base.dispose. It leaves x, y and the
        /// heap value as they were, so whoever reuses the instance must reset them.
        /// </summary>
        public override void dispose() {
            unchecked {
                model.component.gamemap._PotentialField.MarchCandidate.s_pool.push(this);
            }
            #line default
        }
        
        
        /// <summary>
        /// Truncates doubles toward zero, so 3.8 stores x = 3; the unmodified double is returned.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 121:
                    {
                        this.y = ((int) (value) );
                        return value;
                    }
                    
                    case 120:
                    {
                        this.x = ((int) (value) );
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
        
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 121:
                    {
                        this.y = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 120:
                    {
                        this.x = ((int) (haxe.lang.Runtime.toInt(value)) );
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
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 994869407:
                    {
                        // Returns a new Closure bound to this on every read, so two reads give two
                        // distinct closure objects that both invoke dispose on this instance.
                        return ( (new haxe.lang.Closure(((object) (this) ), ((string) ("dispose") ), ((int) (994869407) ))) );
                    }
                    
                    case 121:
                    {
                        return ((object) (this.y) );
                    }
                    
                    case 120:
                    {
                        return ((object) (this.x) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField(@field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 121:
                    {
                        return ((double) (this.y) );
                    }
                    
                    case 120:
                    {
                        return ((double) (this.x) );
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
        /// Lists only the two coordinates before the base class adds its own names; the dispose key
        /// is not included.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("y");
                baseArr.push("x");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
    }
}
