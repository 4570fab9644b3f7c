/*
 * Holds one child's share of a fork-join progress total. It records a weighted fraction p that
 * only rises through set, and each rise calls update on the owning ForkingProgressObject, which
 * recomputes its weighted average and passes it on. The parent creates these children in its fork
 * method, keeps them in its forks array, and reads p and weight back when it averages. The
 * remaining methods let the Haxe reflection runtime read, write, list and invoke members by hash.
 */
namespace utils {
    public class ForkProgressObject : haxe.lang.HxObject, haxe.lang.IHxObject, utils.IProgressObject {
        /// <summary>
        /// Current fraction for this child. It starts at 0 and is raised by set. The reflection
        /// setters below can overwrite it in either direction without notifying the parent.
        /// </summary>
        public    double p;

        /// <summary>
        /// Owner that is told about every rise of p. set dereferences it, so it must be non-null
        /// before set is called with a higher value.
        /// </summary>
        public    utils.ForkingProgressObject parent;

        public    string name;

        /// <summary>
        /// Relative share in the parent's average: a child with weight 3 counts three times as much
        /// as one with weight 1.
        /// </summary>
        public    double weight;

        /// <summary>
        /// Leaves every field at its default (p and weight 0, parent and name null).
        /// __hx_createEmpty uses it so that reflection can fill the fields afterwards.
        /// </summary>
        public    ForkProgressObject(haxe.lang.EmptyObject empty) {
        }


        public    ForkProgressObject(utils.ForkingProgressObject parent, string name, double weight) {
            unchecked {
            utils.ForkProgressObject.__hx_ctor_utils_ForkProgressObject(this, parent, name, weight);
            }
        }


        /// <summary>
        /// Shared initializer: stores parent, name and weight and resets p to 0, so a new child
        /// always starts with no progress.
        /// </summary>
        public static    void __hx_ctor_utils_ForkProgressObject(utils.ForkProgressObject __temp_me1375, utils.ForkingProgressObject parent, string name, double weight){
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1375.parent = parent;
            #line 285 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1375.p = ((double) (0) );
            #line 286 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1375.name = name;
            #line 286 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1375.weight = ((double) (weight) );
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.ForkProgressObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        /// <summary>
        /// Builds an instance from a positional array: arr[0] is the parent, arr[1] the name
        /// (converted to string) and arr[2] the weight (converted to double).
        /// </summary>
        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.ForkProgressObject(((utils.ForkingProgressObject) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ));
            }
        }


        public virtual    double get() {
            unchecked {
            #line 285 "/usr/lib/haxe/std/haxe/Progress.hx"
            return ((double) (this.p) );
            }
        }


        /// <summary>
        /// Raises progress monotonically and propagates it. With p at 0.4, set(0.3) and set(0.4)
        /// change nothing and send no update, while set(0.7) stores 0.7 and then asks the parent to
        /// recompute.
        /// </summary>
        public virtual    void set(double p) {
            unchecked {
            #line 288 "/usr/lib/haxe/std/haxe/Progress.hx"
            if ((p > this.p)) {
                #line 289 "/usr/lib/haxe/std/haxe/Progress.hx"
                // Stored before update so that the parent's recomputation, which reads get on each
                // child, already sees the new value.
                this.p = ((double) (p) );
                #line 290 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.parent.update();
            }
            }
        }


        /// <summary>
        /// Typed double setter for reflection. The case that writes weight and the case that writes
        /// p store the value directly; other hashes go to the base class. Writing p here skips both
        /// the rise check and the parent update.
        /// </summary>
        public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            switch (hash) {
                case 27685240:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.weight = ((double) (value) );
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                
                case 112:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.p = ((double) (value) );
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                
                default:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            }
        }


        public override    object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            switch (hash) {
                case 27685240:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.weight = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                
                case 1224700491:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.name = global::haxe.lang.Runtime.toString(value);
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                
                case 1836975402:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.parent = ((utils.ForkingProgressObject) (value) );
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                
                case 112:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.p = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                
                default:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            }
        }


        /// <summary>
        /// Reads a member by hash. For set and get it returns a Closure bound to this instance, for
        /// the four fields it returns the current value, and anything else goes to the base class
        /// with the caller's throwErrors and isCheck flags.
        /// </summary>
        public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            switch (hash) {
                case 5741474:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return new global::haxe.lang.Closure(this, "set", 5741474);
                }
                
                case 5144726:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return new global::haxe.lang.Closure(this, "get", 5144726);
                }
                
                case 27685240:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return this.weight;
                }
                
                case 1224700491:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return this.name;
                }
                
                case 1836975402:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return this.parent;
                }
                
                case 112:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return this.p;
                }
                
                default:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            }
        }


        /// <summary>
        /// Returns weight or p as a plain double; other hashes fall back to the base lookup.
        /// </summary>
        public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            switch (hash) {
                case 27685240:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return ((double) (this.weight) );
                }
                
                case 112:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return ((double) (this.p) );
                }
                
                default:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            }
        }


        public override    object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            switch (hash) {
                case 5741474:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.set(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    break;
                }
                
                case 5144726:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return this.get();
                }
                
                default:
                {
                    #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }


        /// <summary>
        /// Appends this class's field names to baseArr before the base class adds its own, so
        /// reflection lists weight, name, parent and p.
        /// </summary>
        public override    void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("weight");
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("name");
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("parent");
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("p");
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            base.__hx_getFields(baseArr);
            }
        }

    }
}
