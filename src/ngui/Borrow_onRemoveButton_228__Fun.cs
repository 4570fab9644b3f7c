/*
 * Zero-argument function object that, when invoked, calls remove on the held Borrow with the
 * captured unit's id and returns whatever remove returns. The id is read at call time, not when
 * the object is built.
 */
using continuation;

namespace ngui {
    public class Borrow_onRemoveButton_228__Fun : haxe.lang.Function {

        public Borrow_onRemoveButton_228__Fun(model.component.player.BorrowableUnit borrowableUnit, ngui.Borrow _g) : base(0, 0) {
            this.borrowableUnit = borrowableUnit;
            this._g = _g;
        }

        public override object __hx_invoke0_o() {
            return this._g.@remove(this.borrowableUnit.id);
        }

        public model.component.player.BorrowableUnit borrowableUnit;
        public ngui.Borrow _g;
    }
}
