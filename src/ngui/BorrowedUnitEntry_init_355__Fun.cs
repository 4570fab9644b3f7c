/*
 * Zero-argument wrapper that calls the stored one-argument function f2 with a12 and returns the
 * result cast to model.Result. BorrowedUnitEntry.init uses it to bind handleCallback to the remove
 * callback.
 */
using continuation;

namespace ngui {
    public class BorrowedUnitEntry_init_355__Fun : haxe.lang.Function {

        public BorrowedUnitEntry_init_355__Fun(haxe.lang.Function f2, haxe.lang.Function a12) : base(0, 0) {
            this.f2 = f2;
            this.a12 = a12;
        }

        public override object __hx_invoke0_o() {
            return ((model.Result) (this.f2.__hx_invoke1_o(((double) (0) ), this.a12)) );
        }

        public haxe.lang.Function f2;
        public haxe.lang.Function a12;
    }
}
