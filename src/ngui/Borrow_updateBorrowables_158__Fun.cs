/*
 * One-argument predicate over a BorrowableUnit that looks only at the index of its type. It
 * returns false when the index is 0 and true for any other index. For example, index 1 leaves v
 * false, so !v yields true. An unlisted index also leaves v false and returns true.
 */
using continuation;

namespace ngui {
    public class Borrow_updateBorrowables_158__Fun : haxe.lang.Function {

        /*@optimise(false)@*/public static Borrow_updateBorrowables_158__Fun __hx_current;

        public Borrow_updateBorrowables_158__Fun() : base(1, 0) {
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The unit comes from the dynamic argument slot; the float slot is used only if no
            // object was given.
            model.component.player.BorrowableUnit u = (__fn_dyn1 == global::haxe.lang.Runtime.undefined)?(model.component.player.BorrowableUnit)((object) __fn_float1): (( model.component.player.BorrowableUnit)(__fn_dyn1));
            bool v = false;
            {
                model.component.player.BorrowableUnitType _g = u.@type;
                switch (_g.index) {
                    case 0:
                    {
                        v = true;
                        break;
                    }

                    case 1:
                    {
                        v = false;
                        break;
                    }
                }
            }
            return !(v);
        }

    }
}
