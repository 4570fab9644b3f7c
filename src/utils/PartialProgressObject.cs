/*
 * Maps a local progress range of 0 to 1 onto the slice from start to end of another progress
 * receiver. set scales a local fraction into the slice and writes it to wrapped; get reads wrapped
 * back and scales it into local terms. Several instances over adjacent slices of one receiver can
 * let consecutive steps share a single overall value. The rest exposes start, end, wrapped, get
 * and set to the Haxe reflection runtime by hash.
 */
namespace utils {
    public class PartialProgressObject : haxe.lang.HxObject, haxe.lang.IHxObject, utils.IProgressObject {
        /// <summary>
        /// Value written to wrapped when the local progress is 0.
        /// </summary>
        public    double start;

        /// <summary>
        /// Value written to wrapped when the local progress is 1. It may be below start, in which
        /// case rising local progress writes falling values.
        /// </summary>
        public    double end;

        /// <summary>
        /// Receiver of the scaled values. Both set and get dereference it.
        /// </summary>
        public    utils.IProgressObject wrapped;

        public    PartialProgressObject(haxe.lang.EmptyObject empty) {
        }


        /// <summary>
        /// Arguments come in the order start, end, receiver.
        /// </summary>
        public    PartialProgressObject(double s, double e, utils.IProgressObject w) {
            unchecked {
            utils.PartialProgressObject.__hx_ctor_utils_PartialProgressObject(this, s, e, w);
            }
        }


        public static    void __hx_ctor_utils_PartialProgressObject(utils.PartialProgressObject __temp_me1371, double s, double e, utils.IProgressObject w){
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1371.start = ((double) (s) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1371.end = ((double) (e) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1371.wrapped = ((utils.IProgressObject) (w) );
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.PartialProgressObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.PartialProgressObject(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((utils.IProgressObject) (arr[2]) ));
            }
        }


        /// <summary>
        /// Linear map start + (end - start) * p. With start 0.2, end 0.6 and p 0.5 it writes 0.2 +
        /// 0.4 * 0.5 = 0.4. p is not clamped, so p 1.5 writes 0.8, beyond end.
        /// </summary>
        public virtual    void set(double p) {
            unchecked {
            #line 92 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.wrapped.set(((double) (this.start + (((double) ((((double) (this.end) ) - ((double) (this.start) ))) ) * ((double) (p) ))) ));
            }
        }


        /// <summary>
        /// Inverse map (wrapped - start) / (end - start). With the slice above, a wrapped value of
        /// 0.4 reads as 0.5 and 0.1 reads as -0.25. The result reflects whatever wrapped holds now,
        /// which can differ from the last set if wrapped ignored that value or another writer moved
        /// it. start and end must differ, or the divisor is zero.
        /// </summary>
        public virtual    double get() {
            unchecked {
            #line 104 "/usr/lib/haxe/std/haxe/Progress.hx"
            return ((double) ((((double) ((((double) (this.wrapped.get()) ) - ((double) (this.start) ))) ) / ((double) (((double) ((((double) (this.end) ) - ((double) (this.start) ))) )) ))) );
            }
        }


        /// <summary>
        /// Typed setter for the two doubles: end and start are written directly. Changing them does
        /// not rewrite wrapped, so the next get reads wrapped's value against the new slice.
        /// </summary>
        public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1175 = ((int) (hash) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1175 == (5047259)) {
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.end = ((double) (value) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                int __temp_hash1176 = ((int) (hash) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1176 == (67859554)) {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.start = ((double) (value) );
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                else {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }
            }
        }


        public override    object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1178 = ((int) (hash) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1178 == (224712005)) {
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.wrapped = ((utils.IProgressObject) (value) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                int __temp_hash1179 = ((int) (hash) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1179 == (5047259)) {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.end = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                else {
                    int __temp_hash1180 = ((int) (hash) );
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1180 == (67859554)) {
                        #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                        this.start = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return value;
                    }
                    else {
                        #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                }
            }
            }
        }


        /// <summary>
        /// Lookup by hash: get and set come back as bound Closures, wrapped, end and start as
        /// values, and anything else from the base class.
        /// </summary>
        public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1185 = ((int) (hash) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1185 == (5144726)) {
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                return new global::haxe.lang.Closure(this, "get", 5144726);
            }
            else {
                int __temp_hash1180 = ((int) (hash) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1180 == (5741474)) {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return new global::haxe.lang.Closure(this, "set", 5741474);
                }
                else {
                    int __temp_hash1179 = ((int) (hash) );
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1179 == (224712005)) {
                        #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return this.wrapped;
                    }
                    else {
                        int __temp_hash1175 = ((int) (hash) );
                        #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                        if (__temp_hash1175 == (5047259)) {
                            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                            return this.end;
                        }
                        else {
                            int __temp_hash1176 = ((int) (hash) );
                            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                            if (__temp_hash1176 == (67859554)) {
                                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                                return this.start;
                            }
                            else {
                                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                            }
                        }
                    }
                }
            }
            }
        }


        /// <summary>
        /// end and start are returned as plain doubles; other hashes defer to the base class.
        /// </summary>
        public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1189 = ((int) (hash) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1189 == (5047259)) {
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                return ((double) (this.end) );
            }
            else {
                int __temp_hash1190 = ((int) (hash) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1190 == (67859554)) {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return ((double) (this.start) );
                }
                else {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
            }
        }


        /// <summary>
        /// Dynamic call: get returns the mapped value; set converts dynargs[0] and returns null.
        /// </summary>
        public override    object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1194 = ((int) (hash) );
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1194 == (5144726)) {
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                return this.get();
            }
            else {
                int __temp_hash1193 = ((int) (hash) );
                #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1193 == (5741474)) {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.set(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                }
                else {
                    #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }


        /// <summary>
        /// Adds wrapped, end and start before the base class's names.
        /// </summary>
        public override    void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("wrapped");
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("end");
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("start");
            #line 79 "/usr/lib/haxe/std/haxe/Progress.hx"
            base.__hx_getFields(baseArr);
            }
        }

    }
}
