/*
 * Per-task handler that forkLoad gives to ForkJoin.fork. It carries the splitter, the shared error
 * slot and the final callback. For each call it starts one task with its own child progress and a
 * result callback bound to that task's join function.
 */
namespace utils {
    using System;
    public class ForkingProgressObject_forkLoad_294__Fun<T> : haxe.lang.Function {
        public    utils.ForkingProgressObject forkProgress;

        public    string[] error;

        public    haxe.lang.Function __return;

        public    ForkingProgressObject_forkLoad_294__Fun(utils.ForkingProgressObject forkProgress, string[] error, haxe.lang.Function __return) : base(2, 0) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.forkProgress = forkProgress;
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.error = error;
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.__return = __return;
            }
        }


        /// <summary>
        /// Each argument arrives as a double/object pair, and the object slot is used unless it
        /// holds Runtime.undefined. The task f is then called with a fresh child of forkProgress
        /// (no name, weight 1) and a callback that records the outcome and calls join.
        /// </summary>
        public override    object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            global::haxe.lang.Function join = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? ( (global::haxe.lang.Function)((object) (__fn_float2) )) : ( (haxe.lang.Function)(__fn_dyn2) ) );
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            global::haxe.lang.Function f = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? ( (global::haxe.lang.Function)((object) (__fn_float1) )) : ( (haxe.lang.Function)(__fn_dyn1) ) );
            #line 297 "/usr/lib/haxe/std/haxe/Progress.hx"
            f.__hx_invoke2_o(((double) (0) ), this.forkProgress.fork(default(string), default(haxe.lang.Null<double>)), ((double) (0) ), ((haxe.lang.Function) (new utils.ForkingProgressObject_forkLoad_79__Fun<T>(this.error, this.__return, join)) ));
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }

    }
}
