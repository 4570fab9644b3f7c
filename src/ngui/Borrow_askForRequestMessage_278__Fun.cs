/*
 * Zero-argument function object that, when invoked, calls updateRequestHeader on the held Borrow
 * and returns that Result unchanged.
 */
using continuation;

namespace ngui {
    public class Borrow_askForRequestMessage_278__Fun : haxe.lang.Function {

        public Borrow_askForRequestMessage_278__Fun(ngui.Borrow _g) : base(0, 0) {
            this._g = _g;
        }

        public override object __hx_invoke0_o() {
            return this._g.updateRequestHeader();
        }

        public ngui.Borrow _g;
    }
}
