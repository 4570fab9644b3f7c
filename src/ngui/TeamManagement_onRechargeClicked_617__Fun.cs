/*
 * Predicate on a ModelEntity, taken from __fn_dyn1 or from the boxed __fn_float1 when __fn_dyn1 is
 * Runtime.undefined. It returns boxed true only when the entity is non-null.
 */
namespace ngui{
namespace team{
public class TeamManagement_onRechargeClicked_617__Fun : haxe.lang.Function {
	
	public static ngui.team.TeamManagement_onRechargeClicked_617__Fun __hx_current;
	public TeamManagement_onRechargeClicked_617__Fun() : base(1, 0) {
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.entity.ModelEntity unit = ((model.entity.ModelEntity) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((model.entity.ModelEntity) (__fn_dyn1) )) );
		return ( unit != null );
	}
	
	
}


}
} // end namespace
