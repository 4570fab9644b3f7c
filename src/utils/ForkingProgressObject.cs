/*
 * Splits one progress receiver among several weighted children and runs a list of asynchronous
 * tasks, giving each task one child. fork creates a ForkProgressObject that points back here and
 * records it in forks. When a child's value rises, the child calls update, which computes the
 * weighted average of all children through get and sets it on wrapped. forkLoad drives this for a
 * task array: it builds the splitter, hands every task its own child progress, and reports a
 * single Success or Error to the caller through the join. Direct calls to set are ignored, so
 * progress comes only from the children.
 */
namespace utils {
    public class ForkingProgressObject : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, utils.IProgressObject {
        /// <summary>
        /// Children created by fork, in creation order. get iterates them and casts each element to
        /// ForkProgressObject.
        /// </summary>
        public    haxe.root.Array<object> forks;

        /// <summary>
        /// Receiver of the averaged progress; update writes to it on every child rise.
        /// </summary>
        public    utils.IProgressObject wrapped;

        /// <summary>
        /// Expected child count given at construction. get only checks whether it is above zero and
        /// never compares it with forks.length.
        /// </summary>
        public    int numForks;

        public    ForkingProgressObject(haxe.lang.EmptyObject empty) {
        }


        public    ForkingProgressObject(utils.IProgressObject w, int numForks) {
            unchecked {
            utils.ForkingProgressObject.__hx_ctor_utils_ForkingProgressObject(this, w, numForks);
            }
        }


        /// <summary>
        /// Shared initializer: starts with an empty forks array, so children exist only after fork
        /// has been called.
        /// </summary>
        public static    void __hx_ctor_utils_ForkingProgressObject(utils.ForkingProgressObject __temp_me1374, utils.IProgressObject w, int numForks){
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1374.forks = new haxe.root.Array<object>(new object[]{});
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1374.numForks = numForks;
            #line 180 "/usr/lib/haxe/std/haxe/Progress.hx"
            __temp_me1374.wrapped = w;
            }
        }


        /// <summary>
        /// Runs the tasks as forked branches, reports their progress into p, and calls __return
        /// with the combined outcome. error is a one-element array so that every closure created
        /// below shares the same slot and can update it; it stays null unless some task reports
        /// Error.
        /// </summary>
        public static    void forkLoad<T>(utils.IProgressObject p, haxe.root.Array<object> tasks, haxe.lang.Function __return) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            string[] error = new string[]{default(string)};
            #line 290 "/usr/lib/haxe/std/haxe/Progress.hx"
            // numForks is the task count. With 4 tasks, get averages the children; an empty list
            // gives a splitter whose get would return 1.
            utils.ForkingProgressObject forkProgress = new utils.ForkingProgressObject(p, tasks.length);
            #line 291 "/usr/lib/haxe/std/haxe/Progress.hx"
            // Only a non-empty list is handed to ForkJoin.fork. The closure receives each task
            // together with a join function and supplies that task's child progress.
            if (!( global::haxe.root.Lambda.empty<object>(tasks))) {
                #line 291 "/usr/lib/haxe/std/haxe/Progress.hx"
                com.dongxiguo.continuation.utils.ForkJoin.fork<object>(tasks, new utils.ForkingProgressObject_forkLoad_294__Fun<T>(forkProgress, error, __return));
            }
            else {
                #line 305 "/usr/lib/haxe/std/haxe/Progress.hx"
                // Empty list: no task has run, so error[0] is still null and the caller
                // immediately receives Success.
                __return.__hx_invoke1_o(((double) (0) ), ( (( !(string.Equals(error[0], default(string))) )) ? (model.Result.Error((( (string)(error[0]) )))) : ((model.Nothing.Success)) ));
            }
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.ForkingProgressObject(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        /// <summary>
        /// Positional construction: arr[0] is the wrapped receiver and arr[1] the fork count,
        /// converted through Runtime.toInt.
        /// </summary>
        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.ForkingProgressObject(( (utils.IProgressObject)(arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
            }
        }


        /// <summary>
        /// Creates, registers and returns a child that reports into this splitter. A weight with no
        /// value becomes 1, so fork(name, null) and fork(name, 1) weigh the same. The child starts
        /// at 0 and pulls the average down until it advances.
        /// </summary>
        public virtual    utils.IProgressObject fork(string name, haxe.lang.Null<double> weight) {
            unchecked {
            #line 302 "/usr/lib/haxe/std/haxe/Progress.hx"
            haxe.lang.Null<double> weight1 = ((  ((!( weight.hasValue ))) ? (new haxe.lang.Null<double>(((double) (1) ), true)) : ((haxe.lang.Null<double>) (weight) )) );
            #line 302 "/usr/lib/haxe/std/haxe/Progress.hx"
            utils.ForkProgressObject progress = new utils.ForkProgressObject(this, name, ((double) (weight1.@value) ));
            #line 303 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.forks.push(progress);
            #line 304 "/usr/lib/haxe/std/haxe/Progress.hx"
            return progress;
            }
        }


        /// <summary>
        /// Has no effect. This object's value is derived only from its children, so a direct set
        /// changes nothing.
        /// </summary>
        public virtual    void set(double p) {
            unchecked {
            }
        }


        /// <summary>
        /// Called by a child after its value rises. It recomputes the average and writes it to
        /// wrapped; whether wrapped accepts a lower value depends on wrapped's own set.
        /// </summary>
        public virtual    void update() {
            unchecked {
            #line 309 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.wrapped.set(((double) (this.get()) ));
            }
        }


        /// <summary>
        /// Weighted mean of the children's current values. Example: children with weights 1 and 3
        /// at 0.5 and 1.0 give (0.5*1 + 1.0*3) / (1 + 3) = 0.875. Only children that already exist
        /// count, so with numForks 3 and a single fork at 1.0 the result is 1.0.
        /// </summary>
        public virtual    double get() {
            unchecked {
            #line 312 "/usr/lib/haxe/std/haxe/Progress.hx"
            if ((this.numForks > 0)) {
                #line 313 "/usr/lib/haxe/std/haxe/Progress.hx"
                double val = ((double) (0) );
                #line 317 "/usr/lib/haxe/std/haxe/Progress.hx"
                double weight = ((double) (0) );
                #line 318 "/usr/lib/haxe/std/haxe/Progress.hx"
                {
                    #line 318 "/usr/lib/haxe/std/haxe/Progress.hx"
                    int _g = 0;
                    #line 318 "/usr/lib/haxe/std/haxe/Progress.hx"
                    haxe.root.Array<object> _g1 = this.forks;
                    #line 318 "/usr/lib/haxe/std/haxe/Progress.hx"
                    while ((_g < _g1.length)) {
                        #line 318 "/usr/lib/haxe/std/haxe/Progress.hx"
                        utils.ForkProgressObject progress = (( (utils.ForkProgressObject)(_g1[_g]) ));
                        #line 318 "/usr/lib/haxe/std/haxe/Progress.hx"
                        _g++;
                        #line 319 "/usr/lib/haxe/std/haxe/Progress.hx"
                        val = ((double) (((double) (val) ) + ((double) (((double) (progress.get()) ) * ((double) (progress.weight)) ))) );
                        #line 320 "/usr/lib/haxe/std/haxe/Progress.hx"
                        weight = ((double) (((double) (weight) ) + ((double) (progress.weight)) ) );
                    }
                }
                #line 323 "/usr/lib/haxe/std/haxe/Progress.hx"
                return ((double) ((((double) (val) ) / ((double) (weight) ))) );
            }
            else {
                #line 326 "/usr/lib/haxe/std/haxe/Progress.hx"
                // With no expected forks, the work counts as finished and reports 1.
                return ((double) (1) );
            }
            }
        }


        /// <summary>
        /// Reflection setter for the one numeric field. The matching hash writes numForks and
        /// truncates the double through an int cast, so 2.9 becomes 2; everything else goes to the
        /// base class.
        /// </summary>
        public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1210 = ((int) (hash) );
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1210 == (1101319371)) {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.numForks = ((int) (value) );
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            }
        }


        /// <summary>
        /// Object setter: numForks goes through Runtime.toInt, wrapped is cast to IProgressObject,
        /// and forks is converted with Array&lt;object&gt;.__hx_cast. Unmatched hashes fall through
        /// to the base class. None of these writes triggers update.
        /// </summary>
        public override    object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1212 = ((int) (hash) );
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1212 == (1101319371)) {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                this.numForks = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return value;
            }
            else {
                int __temp_hash1213 = ((int) (hash) );
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1213 == (224712005)) {
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.wrapped = ((utils.IProgressObject) (value) );
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return value;
                }
                else {
                    int __temp_hash1214 = ((int) (hash) );
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1214 == (76855537)) {
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        this.forks = (( haxe.root.Array<object> )(global::haxe.root.Array<object>.__hx_cast<object>( ((haxe.root.Array) (value) ) )) );
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return value;
                    }
                    else {
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                }
            }
            }
        }


        /// <summary>
        /// Looks up a member by hash, testing one hash after another. get, update, set and fork
        /// come back as Closures bound to this object, the three fields return their current
        /// values, and unknown hashes go to the base lookup.
        /// </summary>
        public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1220 = ((int) (hash) );
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1220 == (5144726)) {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return new global::haxe.lang.Closure(this, "get", 5144726);
            }
            else {
                int __temp_hash1218 = ((int) (hash) );
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1218 == (117802505)) {
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    return new global::haxe.lang.Closure(this, "update", 117802505);
                }
                else {
                    int __temp_hash1212 = ((int) (hash) );
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1212 == (5741474)) {
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        return new global::haxe.lang.Closure(this, "set", 5741474);
                    }
                    else {
                        int __temp_hash1211 = ((int) (hash) );
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        if (__temp_hash1211 == (1136681282)) {
                            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                            return new global::haxe.lang.Closure(this, "fork", 1136681282);
                        }
                        else {
                            int __temp_hash1210 = ((int) (hash) );
                            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                            if (__temp_hash1210 == (1101319371)) {
                                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                                return this.numForks;
                            }
                            else {
                                int __temp_hash1213 = ((int) (hash) );
                                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                                if (__temp_hash1213 == (224712005)) {
                                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                                    return this.wrapped;
                                }
                                else {
                                    int __temp_hash1214 = ((int) (hash) );
                                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                                    if (__temp_hash1214 == (76855537)) {
                                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                                        return this.forks;
                                    }
                                    else {
                                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            }
        }


        /// <summary>
        /// Only numForks is exposed as a double here, widened from int.
        /// </summary>
        public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1222 = ((int) (hash) );
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1222 == (1101319371)) {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return ((double) (this.numForks) );
            }
            else {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            }
        }


        /// <summary>
        /// Dynamic invocation. get returns its value, update and set run and then return null, and
        /// fork converts dynargs[0] to a string and dynargs[1] to a nullable double before
        /// returning the new child.
        /// </summary>
        public override    object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            int __temp_hash1226 = ((int) (hash) );
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            if (__temp_hash1226 == (5144726)) {
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                return this.get();
            }
            else {
                int __temp_hash1224 = ((int) (hash) );
                #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                if (__temp_hash1224 == (117802505)) {
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    this.update();
                }
                else {
                    int __temp_hash1227 = ((int) (hash) );
                    #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                    if (__temp_hash1227 == (5741474)) {
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        this.set(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    }
                    else {
                        int __temp_hash1225 = ((int) (hash) );
                        #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                        if (__temp_hash1225 == (1136681282)) {
                            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                            return this.fork(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]));
                        }
                        else {
                            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
                            return base.__hx_invokeField(field, hash, dynargs);
                        }
                    }
                }
            }
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }


        /// <summary>
        /// Adds numForks, wrapped and forks to baseArr ahead of the base class's names.
        /// </summary>
        public override    void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("numForks");
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("wrapped");
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            baseArr.push("forks");
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            base.__hx_getFields(baseArr);
            }
        }

    }
}
