/*
 * Plain progress holder: set stores the given value and get returns it. There is no range check
 * and no rise check, so values may go down or outside 0 to 1. Unlike the fork and multi variants
 * it notifies nobody, and because the other progress classes accept any IProgressObject, it can
 * serve as the final receiver they wrap. The remaining members expose progress, get and set to the
 * Haxe reflection runtime by hash.
 */
namespace utils {
    public class SimpleProgressObject : haxe.lang.HxObject, haxe.lang.IHxObject, utils.IProgressObject {
        /// <summary>
        /// Last value given to set, starting at 0.
        /// </summary>
        public    double progress;

        public    SimpleProgressObject(haxe.lang.EmptyObject empty) {
        }


        public    SimpleProgressObject() {
            unchecked {
            utils.SimpleProgressObject.__hx_ctor_utils_SimpleProgressObject(this);
            }
        }


        /// <summary>
        /// Shared initializer: resets progress to 0, so a new holder reports no progress.
        /// </summary>
        public static    void __hx_ctor_utils_SimpleProgressObject(utils.SimpleProgressObject __temp_me1370){
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1370.progress = ((double) (0) );
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.SimpleProgressObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        /// <summary>
        /// Ignores arr, because the constructor has no parameters.
        /// </summary>
        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.SimpleProgressObject();
            }
        }


        /// <summary>
        /// Stores p as is: set(0.8) followed by set(0.3) leaves 0.3, and set(2) is kept as 2.
        /// </summary>
        public virtual    void set(double p) {
            unchecked {
            #line 20 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.progress = ((double) (p) );
            }
        }


        public virtual    double get() {
            unchecked {
            #line 21 "/usr/lib/haxe/std/haxe/Progress.hx"
            return ((double) (this.progress) );
            }
        }


        /// <summary>
        /// The progress case writes the field directly, which has the same effect as set because
        /// set does no checking.
        /// </summary>
        public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1160 = ((int) (hash) );
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1160 == (103479213)) {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.progress = ((double) (value) );
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            }
        }


        public override    object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1163 = ((int) (hash) );
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1163 == (103479213)) {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.progress = global::haxe.lang.Runtime.toDouble(value);
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_setField(field, hash, value, handleProperties);
            }
            }
        }


        /// <summary>
        /// get and set come back as Closures bound to this holder, progress as its current value,
        /// and other hashes from the base class.
        /// </summary>
        public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1167 = ((int) (hash) );
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1167 == (5144726)) {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return new global::haxe.lang.Closure(this, "get", 5144726);
            }
            else {
                int __temp_hash1166 = ((int) (hash) );
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1166 == (5741474)) {
                    #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return new global::haxe.lang.Closure(this, "set", 5741474);
                }
                else {
                    int __temp_hash1165 = ((int) (hash) );
                    #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1165 == (103479213)) {
                        #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return this.progress;
                    }
                    else {
                        #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
            }
            }
        }


        /// <summary>
        /// progress is returned as a plain double; other hashes defer to the base class.
        /// </summary>
        public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1169 = ((int) (hash) );
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1169 == (103479213)) {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return ((double) (this.progress) );
            }
            else {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            }
        }


        public override    object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1172 = ((int) (hash) );
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1172 == (5144726)) {
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                return this.get();
            }
            else {
                int __temp_hash1171 = ((int) (hash) );
                #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1171 == (5741474)) {
                    #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.set(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                }
                else {
                    #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }


        /// <summary>
        /// Lists progress ahead of the base class's fields.
        /// </summary>
        public override    void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("progress");
            #line 19 "/usr/lib/haxe/std/haxe/Progress.hx"
            base.__hx_getFields(baseArr);
            }
        }

    }
}
