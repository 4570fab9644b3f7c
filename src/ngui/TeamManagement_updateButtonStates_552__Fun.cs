/*
 * Zero-argument wrapper that calls the captured f with false and returns its result cast to
 * model.Result.
 */
namespace ngui{
namespace team{
public class TeamManagement_updateButtonStates_552__Fun : haxe.lang.Function {
	
	public haxe.lang.Function f;
	
	public TeamManagement_updateButtonStates_552__Fun(haxe.lang.Function f) : base(0, 0) {
		this.f = f;
	}
	
	
	public override object __hx_invoke0_o() {
		return ((model.Result) (this.f.__hx_invoke1_o(((double) (0) ), false)) );
	}
	
	
}


}
} // end namespace
