/*
 * Result callback handed to one task. It reads the task's model.Result, records a failure message
 * in the shared error slot, and passes a completion closure to that task's join function.
 */
namespace utils {
    using System;
    public class ForkingProgressObject_forkLoad_79__Fun<T> : haxe.lang.Function {
        public    string[] error;

        public    haxe.lang.Function __return;

        public    haxe.lang.Function __join;

        public    ForkingProgressObject_forkLoad_79__Fun(string[] error, haxe.lang.Function __return, haxe.lang.Function __join) : base(1, 0) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.error = error;
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.__return = __return;
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.__join = __join;
            }
        }


        public override    object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            // e comes from the double/object argument pair, preferring the object unless it is
            // Runtime.undefined.
            model.Result e = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? ( (model.Result)((object) (__fn_float1) )) : ( (model.Result)(__fn_dyn1) ) );
            #line 302 "/usr/lib/haxe/std/haxe/Progress.hx"
            {
                #line 302 "/usr/lib/haxe/std/haxe/Progress.hx"
                // Index 0 is the error case, whose first parameter is the message, and index 1 is
                // the success case. Any other index matches no case, so join is never called for
                // that task.
                switch (e.index) {
                    case 0:
                    {
                        #line 303 "/usr/lib/haxe/std/haxe/Progress.hx"
                        string message = global::haxe.lang.Runtime.toString(e.@params[0]);
                        #line 303 "/usr/lib/haxe/std/haxe/Progress.hx"
                        // Overwrites any earlier message, so when several tasks fail, the last one
                        // to report decides the error text.
                        this.error[0] = message;
                        #line 303 "/usr/lib/haxe/std/haxe/Progress.hx"
                        this.__join.__hx_invoke1_o(((double) (0) ), ((haxe.lang.Function) (new utils.ForkingProgressObject_forkLoad_296__Fun_0(this.error, this.__return)) ));
                        break;
                    }
                    
                    case 1:
                    {
                        #line 305 "/usr/lib/haxe/std/haxe/Progress.hx"
                        this.__join.__hx_invoke1_o(((double) (0) ), ((haxe.lang.Function) (new utils.ForkingProgressObject_forkLoad_296__Fun(this.error, this.__return)) ));
                        break;
                    }
                    
                }
            }
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }

    }
}
