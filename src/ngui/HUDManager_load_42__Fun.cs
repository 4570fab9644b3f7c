using haxe.root;
using model;
using haxe.lang;

namespace ngui {
    /// <summary>
    /// Adapts the HUD load result for __return. An Error is passed on with the same message, and
    /// any success becomes Nothing.Success.
    /// </summary>
    public class HUDManager_load_42__Fun : haxe.lang.Function {
        public HUDManager_load_42__Fun(haxe.lang.Function __return) 
            : base(1, 0) {
            
            this.__return = __return;
        }
        
        public haxe.lang.Function __return;

        #pragma warning disable 109
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Haxe calling convention may deliver the argument in the float slot. An undefined
            // dynamic slot means the float holds it.
            model.Result result = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ));
            {
                model.Result __temp_switchtmp224 = ((model.Result) (result) );
                switch (__temp_switchtmp224.index) {
                    case 0:
                    {
                        string msg = haxe.lang.Runtime.toString(__temp_switchtmp224.@params[0]);
                        // A fresh Error is built from the message text, so only the message is
                        // kept.
                        this.__return.__hx_invoke1_o(0, model.Result.Error(msg));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        model.Nothing value = ((model.Nothing) (__temp_switchtmp224.@params[0]) );
                        model.Nothing __temp_switchtmp226 = ((model.Nothing) (value) );
                        model.Nothing _g = ((model.Nothing) (__temp_switchtmp226) );
                        // The success payload is unpacked but never used. The caller always
                        // receives Nothing.Success.
                        this.__return.__hx_invoke1_o(0, model.Nothing.Success);
                        break;
                    }
                    
                    
                }
                
            }
            return default(object);
        }
        #pragma warning restore 109
    }
}
