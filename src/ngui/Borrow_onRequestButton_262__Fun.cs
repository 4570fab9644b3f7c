/*
 * One-argument continuation that receives a model.Result and reports the outcome through the
 * stored __return function. An Error is passed straight on with its message. On success, the
 * carried BorrowBumpResult is ignored and updateRequestHeader runs on the held Borrow. __return
 * then gets that refresh's Error, or model.Nothing.Success if it worked. __return is called at
 * most once per invocation, and only for result indices 0 and 1.
 */
using continuation;

namespace ngui {
    public class Borrow_onRequestButton_262__Fun : haxe.lang.Function {

        public Borrow_onRequestButton_262__Fun(ngui.Borrow _g, haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument arrives as a dynamic object; the float slot is only used when no object
            // was passed.
            model.Result _g = (__fn_dyn1 == global::haxe.lang.Runtime.undefined)?(model.Result)((object) __fn_float1): (( model.Result)(__fn_dyn1));
            {
                model.Result _g1 = _g;
                switch (_g1.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                        this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                        break;
                    }

                    case 1:
                    {
                        model.system.BorrowBumpResult result = ((model.system.BorrowBumpResult) (_g1.@params[0]) );
                        {
                            model.system.BorrowBumpResult _g2 = result;
                            // The header refresh runs only after a successful bump, so a failed
                            // request never refreshes the header.
                            model.Result _g3 = this._g.updateRequestHeader();
                            switch (_g3.index) {
                                case 0:
                                {
                                    string error1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error1));
                                    break;
                                }

                                case 1:
                                {
                                    model.Nothing result1 = ((model.Nothing) (_g3.@params[0]) );
                                    {
                                        model.Nothing _g4 = result1;
                                        // The refresh's own payload is dropped, and callers always
                                        // see plain Success.
                                        this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
                                    }

                                    break;
                                }
                            }

                        }

                        break;
                    }
                }
            }
            // The outcome travels only through __return; the direct return value is always null.
            return null;
        }

        public ngui.Borrow _g;
        public haxe.lang.Function __return;
    }
}
