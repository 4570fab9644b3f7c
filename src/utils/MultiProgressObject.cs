/*
 * Fans one progress value out to any number of receivers, keeping the highest value seen. add
 * brings a new receiver up to the current value and remembers it. set forwards only values above
 * the stored one, to every receiver in insertion order. get answers from the stored value without
 * asking the receivers. The remaining methods expose val, wrapped, add, set and get to the Haxe
 * reflection runtime by hash.
 */
namespace utils {
    public class MultiProgressObject : haxe.lang.HxObject, haxe.lang.IHxObject, utils.IProgressObject {
        /// <summary>
        /// Receivers added through add. set casts each element to IProgressObject, so only such
        /// objects can be stored here, including through the reflection setter.
        /// </summary>
        public    haxe.root.Array<object> wrapped;

        /// <summary>
        /// Highest value accepted so far, starting at 0. get returns it, and a newly added receiver
        /// is set to it.
        /// </summary>
        public    double val;

        public    MultiProgressObject(haxe.lang.EmptyObject empty) {
        }


        public    MultiProgressObject() {
            unchecked {
            utils.MultiProgressObject.__hx_ctor_utils_MultiProgressObject(this);
            }
        }


        /// <summary>
        /// Shared initializer: an empty receiver list and a value of 0.
        /// </summary>
        public static    void __hx_ctor_utils_MultiProgressObject(utils.MultiProgressObject __temp_me1372){
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1372.wrapped = new haxe.root.Array<object>(new object[]{});
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1372.val = ((double) (0) );
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.MultiProgressObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        /// <summary>
        /// Ignores arr entirely, because the constructor takes no arguments.
        /// </summary>
        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.MultiProgressObject();
            }
        }


        /// <summary>
        /// Catches a receiver up before storing it. With val at 0.6, adding a fresh receiver sets
        /// it to 0.6 first, so it does not wait for the next rise. Adding the same receiver twice
        /// stores it twice, and it then receives each later value twice.
        /// </summary>
        public virtual    void add(utils.IProgressObject p) {
            unchecked {
            #line 113 "/usr/lib/haxe/std/haxe/Progress.hx"
            p.set(((double) (this.val) ));
            #line 114 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.wrapped.push(p);
            }
        }


        /// <summary>
        /// Forwards only rises. With val 0.4, set(0.3) and set(0.4) are dropped and reach no
        /// receiver, while set(0.7) updates val and calls set(0.7) on every receiver.
        /// </summary>
        public virtual    void set(double p) {
            unchecked {
            #line 117 "/usr/lib/haxe/std/haxe/Progress.hx"
            if ((this.val < p)) {
                #line 118 "/usr/lib/haxe/std/haxe/Progress.hx"
                // Stored before the loop, so a receiver that reads this object back during its own
                // set already sees the new value.
                this.val = ((double) (p) );
                #line 119 "/usr/lib/haxe/std/haxe/Progress.hx"
                {
                    #line 119 "/usr/lib/haxe/std/haxe/Progress.hx"
                    int _g = 0;
                    #line 119 "/usr/lib/haxe/std/haxe/Progress.hx"
                    haxe.root.Array<object> _g1 = this.wrapped;
                    #line 119 "/usr/lib/haxe/std/haxe/Progress.hx"
                    // The length is read again on every pass, so receivers that add pushes during
                    // the loop are also reached.
                    while ((_g < _g1.length)) {
                        #line 119 "/usr/lib/haxe/std/haxe/Progress.hx"
                        int _g2 = _g++;
                        #line 119 "/usr/lib/haxe/std/haxe/Progress.hx"
                        utils.IProgressObject w = ((utils.IProgressObject) (_g1[_g2]) );
                        #line 120 "/usr/lib/haxe/std/haxe/Progress.hx"
                        w.set(p);
                    }
                }
            }
            }
        }


        public virtual    double get() {
            unchecked {
            #line 125 "/usr/lib/haxe/std/haxe/Progress.hx"
            return ((double) (this.val) );
            }
        }


        /// <summary>
        /// Typed setter: the val case writes the field directly, so neither the rise check nor
        /// forwarding to receivers happens.
        /// </summary>
        public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1197 = ((int) (hash) );
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1197 == (5889761)) {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.val = ((double) (value) );
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            }
        }


        public override    object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1199 = ((int) (hash) );
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1199 == (5889761)) {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.val = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                int __temp_hash1200 = ((int) (hash) );
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1200 == (224712005)) {
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.wrapped = (( haxe.root.Array<object> )(global::haxe.root.Array<object>.__hx_cast<object>( ((haxe.root.Array) (value) ) )) );
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                else {
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
            }
        }


        /// <summary>
        /// Hash lookup: get, set and add come back as Closures bound to this instance, val and
        /// wrapped as their current values, and anything else through the base class.
        /// </summary>
        public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1203 = ((int) (hash) );
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1203 == (5144726)) {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return new global::haxe.lang.Closure(this, "get", 5144726);
            }
            else {
                int __temp_hash1200 = ((int) (hash) );
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1200 == (5741474)) {
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return new global::haxe.lang.Closure(this, "set", 5741474);
                }
                else {
                    int __temp_hash1199 = ((int) (hash) );
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1199 == (4846113)) {
                        #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return new global::haxe.lang.Closure(this, "add", 4846113);
                    }
                    else {
                        int __temp_hash1197 = ((int) (hash) );
                        #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                        if (__temp_hash1197 == (5889761)) {
                            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                            return this.val;
                        }
                        else {
                            int __temp_hash1198 = ((int) (hash) );
                            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                            if (__temp_hash1198 == (224712005)) {
                                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                                return this.wrapped;
                            }
                            else {
                                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                            }
                        }
                    }
                }
            }
            }
        }


        /// <summary>
        /// Only val is available as a plain double.
        /// </summary>
        public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1204 = ((int) (hash) );
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1204 == (5889761)) {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return ((double) (this.val) );
            }
            else {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            }
        }


        public override    object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1206 = ((int) (hash) );
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1206 == (5144726)) {
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                return this.get();
            }
            else {
                int __temp_hash1208 = ((int) (hash) );
                #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1208 == (5741474)) {
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.set(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                }
                else {
                    int __temp_hash1207 = ((int) (hash) );
                    #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1207 == (4846113)) {
                        #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                        this.add(( (utils.IProgressObject)(dynargs[0]) ));
                    }
                    else {
                        #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                }
            }
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }


        /// <summary>
        /// Reports val and wrapped before the base class's field names.
        /// </summary>
        public override    void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("val");
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("wrapped");
            #line 107 "/usr/lib/haxe/std/haxe/Progress.hx"
            base.__hx_getFields(baseArr);
            }
        }

    }
}
