/*
 * Relays the result of a harvestable removal to the caller's callback: an error message is passed
 * on as Result.Error, and success is reported as Nothing.Success with the success value dropped.
 */
namespace model.system {
public class HarvestSystem_removeHarvestable_383__Fun : haxe.lang.Function {
	
	public HarvestSystem_removeHarvestable_383__Fun(haxe.lang.Function __return) : base(1, 0) {
		this.__return = __return;
	}
	
	
	public haxe.lang.Function __return;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// Takes the Result from the object slot, unless that slot holds the undefined marker, in
		// which case it uses the numeric slot.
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
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
				break;
			}
			
			
		}
		
		return default(object);
	}
	
}
}
