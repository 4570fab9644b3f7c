/*
 * A callable taking no arguments which, when invoked, asks the ServerDispatcher singleton to
 * dispatch a WorldLoad request with a null flag, then returns null.
 */
namespace ngui {
	public class Settings_onCreateAccount_293__Fun : haxe.lang.Function {
		public Settings_onCreateAccount_293__Fun() : base(0, 0) {
		}
		
		
		public  override object __hx_invoke0_o() {
			model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.WorldLoad, default(haxe.lang.Null<bool>));
			return default(object);
		}
		
		
		public  static global::ngui.Settings_onCreateAccount_293__Fun __hx_current;
		
	}
}
