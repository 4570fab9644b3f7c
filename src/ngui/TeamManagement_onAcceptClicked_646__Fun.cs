/*
 * Zero-argument callback that captures no state and whose only action is to return
 * Nothing.Success.
 */
namespace ngui{
namespace team{
public class TeamManagement_onAcceptClicked_646__Fun : haxe.lang.Function {
	
	public static ngui.team.TeamManagement_onAcceptClicked_646__Fun __hx_current;
	public TeamManagement_onAcceptClicked_646__Fun() : base(0, 0) {
	}
	
	
	public override object __hx_invoke0_o() {
		return model.Nothing.Success;
	}
	
	
}


}
} // end namespace
