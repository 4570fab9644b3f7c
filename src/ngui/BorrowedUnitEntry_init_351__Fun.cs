/*
 * Zero-argument wrapper that calls the stored one-argument function f1 with a11 and returns the
 * result cast to model.Result. BorrowedUnitEntry.init uses it to bind handleCallback to the choose
 * callback.
 */
using continuation;

namespace ngui {
    public class BorrowedUnitEntry_init_351__Fun : haxe.lang.Function {

        public BorrowedUnitEntry_init_351__Fun(haxe.lang.Function f1, haxe.lang.Function a11) : base(0, 0) {
            this.f1 = f1;
            this.a11 = a11;
        }

        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f1.__hx_invoke1_o(((double) (0) ), this.a11)) );
        }

        public haxe.lang.Function f1;
        public haxe.lang.Function a11;
    }
}
