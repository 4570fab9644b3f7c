/*
 * Binds a one-argument function to a fixed string, so a call with no arguments runs that function
 * with the string and casts its reply to model.Result.
 */
using haxe.lang;

namespace ngui{
	public class UIAnimator_setStateEnterCallback_100__Fun : haxe.lang.Function {
		public UIAnimator_setStateEnterCallback_100__Fun(haxe.lang.Function f, string a1) : base(0, 0){
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((model.Result) (this.f.__hx_invoke1_o(((double) (0) ), ((object) (this.a1) ))) );
		}
		
		
		public haxe.lang.Function f;
		
		public string a1;
		
	}
	
	
}
