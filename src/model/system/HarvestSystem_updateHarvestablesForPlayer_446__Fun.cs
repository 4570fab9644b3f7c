/*
 * Callback for removing an entity whose template is no longer listed. An error is reported to the
 * caller as Result.Error and stops the walk. Success calls the shared continue slot to check the
 * next entity.
 */
namespace model.system {
public class HarvestSystem_updateHarvestablesForPlayer_446__Fun : haxe.lang.Function {
	
	public HarvestSystem_updateHarvestablesForPlayer_446__Fun(haxe.lang.Function __return, haxe.lang.Function[] __continue_734) : base(1, 0) {
		this.__return = __return;
		this.__continue_734 = __continue_734;
	}
	
	
	public haxe.lang.Function __return;
	
	public haxe.lang.Function[] __continue_734;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result result = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) ));
		Result outcome = result;
		switch (outcome.index) {
			case 0:
			{
				string error = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (outcome)).@params[0]) ));
				this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (error) )));
				break;
			}
			
			
			case 1:
			{
				Nothing value = ((Nothing) (((object) (((global::haxe.lang.EnumValue) (outcome)).@params[0]) )) );
				Nothing nothing = value;
				// The slot is shared by every step of the walk, so this call resumes at the
				// iterator's current position.
				this.__continue_734[0].__hx_invoke0_o();
				break;
			}
			
			
		}
		
		return default(object);
	}
	
}
}
