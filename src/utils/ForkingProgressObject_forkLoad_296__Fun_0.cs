/*
 * Completion closure passed to join after a task fails. Its body matches the success variant: it
 * calls __return with Error(error[0]) when a message was stored and with Success otherwise.
 */
namespace utils {
    using System;
    public class ForkingProgressObject_forkLoad_296__Fun_0 : haxe.lang.Function {
        public    string[] error;

        public    haxe.lang.Function __return;

        public    ForkingProgressObject_forkLoad_296__Fun_0(string[] error, haxe.lang.Function __return) : base(0, 0) {
            unchecked {
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.error = error;
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.__return = __return;
            }
        }


        /// <summary>
        /// The failing task wrote its message before this closure was created, and the outcome is
        /// built from error[0] as it stands when join runs this.
        /// </summary>
        public override    object __hx_invoke0_o() {
            unchecked {
            #line 303 "/usr/lib/haxe/std/haxe/Progress.hx"
            this.__return.__hx_invoke1_o(((double) (0) ), ( (( !(string.Equals(this.error[0], default(string))) )) ? (model.Result.Error((( (string)(this.error[0]) )))) : ((model.Nothing.Success)) ));
            #line 179 "/usr/lib/haxe/std/haxe/Progress.hx"
            return default(object);
            }
        }

    }
}
