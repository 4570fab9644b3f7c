/*
 * Zero-argument callback on the captured TeamManagement that refreshes in order: the unit list
 * first, then the team group, then button states. It returns null.
 */
namespace ngui{
namespace team{
public class TeamManagement_onRechargeClicked_618__Fun : haxe.lang.Function {
	
	public ngui.team.TeamManagement _g;
	
	public TeamManagement_onRechargeClicked_618__Fun(ngui.team.TeamManagement _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public override object __hx_invoke0_o() {
		this._g.m_unitList.refresh();
		this._g.m_teamGroup.updateTeam();
		this._g.updateButtonStates();
		return null;
	}
	
	
}


}
} // end namespace
