/*
 * Callback run once addUI's attach step finishes: on an Error it destroys the UI and forwards the
 * Error, and on any other result it reports Success.
 */
namespace ngui {
	public class PopupManager_addUI_157__Fun : haxe.lang.Function {
		public PopupManager_addUI_157__Fun(global::ngui.UI ui, global::haxe.lang.Function __return) : base(1, 0) {
			this.ui = ui;
			this.__return = __return;
		}
		
		public global::ngui.UI ui;
		public global::haxe.lang.Function __return;
		/// <summary>
		/// A result that arrives through the numeric slot, with the object slot left undefined, is
		/// boxed from the double before use.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			 global::model.Result __temp_result1136 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined)  ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			{
				global::model.Result _g = __temp_result1136;
				string err = default(string);
				switch (_g.index) {
					case 0:
					 {
						err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						// The UI is destroyed before the caller hears of the failure, so the
						// caller gets no half-attached popup.
						this.ui.destroy();
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
					}
					
					
					break;
					
					default:
					 {
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
	}
}
