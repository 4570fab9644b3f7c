/*
 * Zero-argument wrapper that calls the stored one-argument function f with a1 and returns the
 * result cast to model.Result. BorrowedUnitEntry.init uses it to bind handleCallback to a callback
 * for button presses.
 */
using continuation;

namespace ngui {
    public class BorrowedUnitEntry_init_342__Fun : haxe.lang.Function {

        public BorrowedUnitEntry_init_342__Fun(haxe.lang.Function f, haxe.lang.Function a1) : base(0, 0) {
            this.f = f;
            this.a1 = a1;
        }

        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f.__hx_invoke1_o(((double) (0) ), this.a1)) );
        }

        public haxe.lang.Function f;
        public haxe.lang.Function a1;
    }
}
