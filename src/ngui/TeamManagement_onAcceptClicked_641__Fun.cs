/*
 * Zero-argument callback on the captured TeamManagement that calls
 * m_teamGroup.onChangeBorrow(null). An error result is rebuilt as Result.Error with the same
 * message and returned at once; success falls through to Nothing.Success.
 */
namespace ngui{
namespace team{
public class TeamManagement_onAcceptClicked_641__Fun : haxe.lang.Function {
	
	public ngui.team.TeamManagement _g1;
	
	public TeamManagement_onAcceptClicked_641__Fun(ngui.team.TeamManagement _g1) : base(0, 0) {
		this._g1 = _g1;
	}
	
	
	public override object __hx_invoke0_o() {
		{
			model.Result _g = this._g1.m_teamGroup.onChangeBorrow(null);
			// Index 0 is the error case with its message in @params[0]; index 1 is success.
			switch (_g.index) {
				case 0:
				{
					string e = ((string) (_g.@params[0]) );
					return model.Result.Error(e);
				}
				
				
				case 1:
				{
					model.Nothing _g1 = ((model.Nothing) (_g.@params[0]) );
					model.Nothing _g2 = _g1;
					break;
				}
				
				
			}
			
		}
		
		return model.Nothing.Success;
	}
	
	
}


}
} // end namespace
