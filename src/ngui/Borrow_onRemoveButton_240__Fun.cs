/*
 * Zero-argument function object that does nothing and returns model.Nothing.Success on every
 * invocation, whatever state exists elsewhere.
 */
using continuation;

namespace ngui {
    public class Borrow_onRemoveButton_240__Fun : haxe.lang.Function {

        /*@optimise(false)@*/public static Borrow_onRemoveButton_240__Fun __hx_current;

        public Borrow_onRemoveButton_240__Fun() : base(0, 0) {
        }

        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }

    }
}
