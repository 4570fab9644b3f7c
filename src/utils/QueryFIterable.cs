/*
 * Query over any object that offers an iterator method. exec calls it.iterator() through the Haxe
 * dynamic runtime, drains the result with hasNext and next, and returns the items as an Array<T>.
 * The source is stored untouched, so nothing is read until exec runs, and each exec starts a fresh
 * iterator. The cast methods give a view with another element type that shares the same source,
 * and the remaining members expose it and exec to reflection by hash.
 */
namespace utils {
    public class QueryFIterable<T> : haxe.lang.HxObject, haxe.lang.IHxObject, haxe.lang.IGenericObject, utils.QueryF<T>, utils.QueryF, utils.QueryFIterable {
        /// <summary>
        /// Source object. It only has to answer iterator(), and the returned object hasNext() and
        /// next(), when exec runs.
        /// </summary>
        public    object it;

        public    QueryFIterable(haxe.lang.EmptyObject empty) {
        }


        public    QueryFIterable(object it) {
            unchecked {
            // The static helper is reached through QueryFIterable<object>, but it is generic over
            // its own parameter, so it initializes this instance whatever T is.
            utils.QueryFIterable<object>.__hx_ctor_utils_QueryFIterable<T>(this, it);
            }
        }


        public static    void __hx_ctor_utils_QueryFIterable<T_c>(utils.QueryFIterable<T_c> __temp_me1377, object it){
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            __temp_me1377.it = it;
            }
        }


        /// <summary>
        /// Null-safe entry: returns null for null and otherwise the instance's own cast.
        /// </summary>
        public static new    object __hx_cast<T_c_c>(utils.QueryFIterable me) {
            unchecked {
            return me != null ? me.utils_QueryFIterable_cast<T_c_c>() : null;
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.QueryFIterable<object>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.QueryFIterable<object>(arr[0]);
            }
        }


        /// <summary>
        /// Returns this when the element type is unchanged. Otherwise it builds an empty
        /// QueryFIterable&lt;T_c&gt; and copies every field reported by Reflect.fields, so both
        /// objects then refer to the same source and no items are converted until exec.
        /// </summary>
        public virtual    object utils_QueryFIterable_cast<T_c>() {
            unchecked {
            if ( (typeof(T).Equals(typeof(T_c))) ) {
                #line 11 "/usr/lib/haxe/std/utils/QueryF.hx"
                return this;
            }
            #line 12 "/usr/lib/haxe/std/utils/QueryF.hx"
            global::utils.QueryFIterable<T_c> result = new global::utils.QueryFIterable<T_c>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            #line 13 "/usr/lib/haxe/std/utils/QueryF.hx"
            haxe.root.Array<object> _g = haxe.root.Reflect.fields(((object) (this) ));
            #line 13 "/usr/lib/haxe/std/utils/QueryF.hx"
            int _g1 = 0;
            #line 13 "/usr/lib/haxe/std/utils/QueryF.hx"
            while ((_g1 < _g.length)) {
                #line 13 "/usr/lib/haxe/std/utils/QueryF.hx"
                string field = global::haxe.lang.Runtime.toString(_g[_g1]);
                #line 13 "/usr/lib/haxe/std/utils/QueryF.hx"
                _g1++;
                #line 14 "/usr/lib/haxe/std/utils/QueryF.hx"
                haxe.root.Reflect.setField(((object) (result) ), field, haxe.root.Reflect.field(((object) (this) ), field));
            }
            #line 16 "/usr/lib/haxe/std/utils/QueryF.hx"
            return result;
            }
        }


        public virtual    object utils_QueryF_cast<T_c>() {
            unchecked {
            return this.utils_QueryFIterable_cast<T_c>();
            }
        }


        public virtual    haxe.root.Array<T> exec() {
            unchecked {
            #line 20 "/usr/lib/haxe/std/utils/QueryF.hx"
            haxe.root.Array<T> result = new haxe.root.Array<T>(new T[]{});
            #line 20 "/usr/lib/haxe/std/utils/QueryF.hx"
            // iterator() is called anew on each exec, so repeated exec calls each start from a
            // fresh iterator.
            object x = global::haxe.lang.Runtime.callField(this.it, "iterator", 328878574, default(haxe.root.Array));
            #line 20 "/usr/lib/haxe/std/utils/QueryF.hx"
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(x, "hasNext", 407283053, default(haxe.root.Array)))) {
                #line 20 "/usr/lib/haxe/std/utils/QueryF.hx"
                // Each item is converted with Runtime.genericCast<T> and kept, so the result holds
                // every item in iteration order.
                T item = global::haxe.lang.Runtime.genericCast<T>(global::haxe.lang.Runtime.callField(x, "next", 1224901875, default(haxe.root.Array)));
                #line 22 "/usr/lib/haxe/std/utils/QueryF.hx"
                result.push(item);
            }
            #line 25 "/usr/lib/haxe/std/utils/QueryF.hx"
            return result;
            }
        }


        /// <summary>
        /// A double written through reflection replaces the source with a boxed number.
        /// </summary>
        public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            int __temp_hash1231 = ((int) (hash) );
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            if (__temp_hash1231 == (23531)) {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                this.it = value;
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return value;
            }
            else {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            }
        }


        public override    object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            int __temp_hash1232 = ((int) (hash) );
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            if (__temp_hash1232 == (23531)) {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                this.it = value;
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return value;
            }
            else {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return base.__hx_setField(field, hash, value, handleProperties);
            }
            }
        }


        /// <summary>
        /// exec comes back as a bound Closure and it as its value; other hashes go to the base
        /// class.
        /// </summary>
        public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            int __temp_hash1234 = ((int) (hash) );
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            if (__temp_hash1234 == (1126036369)) {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return new global::haxe.lang.Closure(this, "exec", 1126036369);
            }
            else {
                int __temp_hash1231 = ((int) (hash) );
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                if (__temp_hash1231 == (23531)) {
                    #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                    return this.it;
                }
                else {
                    #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
            }
        }


        public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            int __temp_hash1236 = ((int) (hash) );
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            if (__temp_hash1236 == (23531)) {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return global::haxe.lang.Runtime.toDouble(this.it);
            }
            else {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            }
        }


        /// <summary>
        /// Dynamic calls reach only exec, which takes no arguments and returns the array.
        /// </summary>
        public override    object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            int __temp_hash1238 = ((int) (hash) );
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            if (__temp_hash1238 == (1126036369)) {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return this.exec();
            }
            else {
                #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
                return base.__hx_invokeField(field, hash, dynargs);
            }
            }
        }


        /// <summary>
        /// it is the only field this class adds to the list.
        /// </summary>
        public override    void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            baseArr.push("it");
            #line 37 "/usr/lib/haxe/std/utils/QueryF.hx"
            base.__hx_getFields(baseArr);
            }
        }

    }
}
