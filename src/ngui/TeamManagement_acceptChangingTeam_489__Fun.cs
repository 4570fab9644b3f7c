/*
 * One-argument function that maps a ModelEntity to its instanceID. It reads the entity from
 * __fn_dyn1, or from the boxed __fn_float1 when __fn_dyn1 is Runtime.undefined.
 */
namespace ngui{
namespace team{
public class TeamManagement_acceptChangingTeam_489__Fun : haxe.lang.Function {
	
	public static ngui.team.TeamManagement_acceptChangingTeam_489__Fun __hx_current;
	public TeamManagement_acceptChangingTeam_489__Fun() : base(1, 0) {
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.entity.ModelEntity m = ((model.entity.ModelEntity) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((model.entity.ModelEntity) (__fn_dyn1) )) );
		return m.instanceID;
	}
	
	
}


}
} // end namespace
