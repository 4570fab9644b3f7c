/*
 * Binds one Language value to a one-argument function, so a button can call it with no arguments
 * and get back its Result.
 */
namespace ngui {
	public class Settings_onLoaded_188__Fun : haxe.lang.Function {
		public Settings_onLoaded_188__Fun(haxe.lang.Function f, model.Language a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}
		
		
		public  override object __hx_invoke0_o() {
			return ((model.Result) (this.f.__hx_invoke1_o(( (double) (0) ), this.a1) ));
		}
		
		
		public  haxe.lang.Function f;
		
		public  model.Language a1;
		
	}
}
