/*
 * Runs one swap-tutorial step on the captured TeamManagement. It destroys the input blocker,
 * removes the talking-head tooltip, and then picks the next tutorial state from m_changingTeam.
 * Any failing step returns Result.Error at once and skips the rest; full success returns
 * Nothing.Success.
 */
using System;
using UnityEngine;

namespace ngui{
namespace team{
public class TeamManagement_startSwapTutorial_306__Fun : haxe.lang.Function {
	
	public UnityEngine.GameObject inputBlockerObj;
	public ngui.team.TeamManagement _g;
	
	public TeamManagement_startSwapTutorial_306__Fun(UnityEngine.GameObject inputBlockerObj, ngui.team.TeamManagement _g) : base(0, 0) {
		this.inputBlockerObj = inputBlockerObj;
		this._g = _g;
	}
	
	
	public override object __hx_invoke0_o() {
		// Destroyed before anything that can fail, so the blocker is gone even when the tooltip
		// removal returns an error.
		UnityEngine.Object.Destroy(((UnityEngine.Object) (this.inputBlockerObj) ));
		{
			model.Result _g = UIUtils.removeTalkingHeadTooltip(this._g.gameObject, null);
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
		
		// When the team is not being changed the next state is TapUpdateTeam; while it is being
		// changed the next state is TapToRemoveUnit.
		if (( ! (this._g.m_changingTeam) )) {
			model.Result _g = this._g.setTutorialState(ngui.team._TeamManagement.TutorialState.TapUpdateTeam);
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
		else {
			model.Result _g = this._g.setTutorialState(ngui.team._TeamManagement.TutorialState.TapToRemoveUnit);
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
