/*
 * Runs one tutorial step on the captured TeamManagement. It plays the sptl_team_stat_explanation
 * spotlight over m_statGroup, with reloadAutoresolveGroup as its follow-up, and hands that result
 * to ErrorGameMode.onResult. It then destroys the input blocker, removes the talking-head tooltip
 * and sets the tutorial state to Autoresolve, returning Result.Error at the first failing step or
 * Nothing.Success.
 */
using System;
using controller.gamemode;
using UnityEngine;

namespace ngui{
namespace team{
public class TeamManagement_startAutoresolveTutorial_326__Fun : haxe.lang.Function {
	
	public controller.gamemode.MetaGameMode mode;
	public UnityEngine.GameObject inputBlockerObj;
	public ngui.team.TeamManagement _g;
	
	public TeamManagement_startAutoresolveTutorial_326__Fun(controller.gamemode.MetaGameMode mode, UnityEngine.GameObject inputBlockerObj, ngui.team.TeamManagement _g) : base(0, 0) {
		this.mode = mode;
		this.inputBlockerObj = inputBlockerObj;
		this._g = _g;
	}
	
	
	public override object __hx_invoke0_o() {
		// The spotlight and the blocker destruction come before any step that can fail, so they
		// take effect even if a later step returns an error.
		controller.gamemode.ErrorGameMode.onResult(this.mode.tipSpotlightManager.playSpotlight("sptl_team_stat_explanation", this._g.m_statGroup, new haxe.lang.Closure(this._g, "reloadAutoresolveGroup", 2003694619)));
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
		
		{
			// The state change is reached only after the tooltip is removed; a tooltip error
			// returns early and leaves the tutorial state unchanged.
			model.Result _g = this._g.setTutorialState(ngui.team._TeamManagement.TutorialState.Autoresolve);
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
