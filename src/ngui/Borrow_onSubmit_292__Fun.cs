/*
 * One-argument continuation that receives a model.Result and reports the outcome through the
 * stored __return function. An Error is forwarded with its message unchanged. On success, the
 * BorrowRequestResult payload is not used; instead updateRequestHeader runs on the held Borrow.
 * __return then receives that call's Error, or model.Nothing.Success. __return is invoked at most
 * once per call, and only for result indices 0 and 1.
 */
using continuation;

namespace ngui {
    public class Borrow_onSubmit_292__Fun : haxe.lang.Function {

        public Borrow_onSubmit_292__Fun(ngui.Borrow _g, haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument is read from the dynamic slot; the float slot is used only when the
            // dynamic one is undefined.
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
                        model.system.BorrowRequestResult result = ((model.system.BorrowRequestResult) (_g1.@params[0]) );
                        {
                            model.system.BorrowRequestResult _g2 = result;
                            // The header is refreshed only after the request succeeded; an earlier
                            // error skips it entirely.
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
                                        // Success from the refresh is reported as
                                        // model.Nothing.Success, not as the request result.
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
            // Callers learn the outcome only through __return; this method itself always returns
            // null.
            return null;
        }

        public ngui.Borrow _g;
        public haxe.lang.Function __return;
    }
}
