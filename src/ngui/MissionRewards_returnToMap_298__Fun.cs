/*
 * A zero-argument continuation for returning to the map after autoresolve. It destroys the
 * captured input blocker, removes the talking-head tooltip from the MissionRewards object, sets
 * the AUTORESOLVE_STAMINA player flag, and then calls finishAutoresolve with the captured action.
 * Each Result is checked in turn, and the first error is returned as it is.
 */
using System;
using haxe.lang;
namespace ngui {
	public class MissionRewards_returnToMap_298__Fun : haxe.lang.Function {
		public MissionRewards_returnToMap_298__Fun(controller.gamemode.MetagameAction metagameAction, UnityEngine.GameObject inputBlockerObj, ngui.MissionRewards _g) : base(0, 0) {
			this.metagameAction = metagameAction;
			this.inputBlockerObj = inputBlockerObj;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			UnityEngine.GameObject val = this.inputBlockerObj;
			// The blocker is destroyed before any step can fail. An early error return therefore
			// still leaves input unblocked, but it skips finishAutoresolve.
			UnityEngine.Object.Destroy(((UnityEngine.Object) (val) ));
			model.Result __temp_removeTalkingHeadTooltip138 = UIUtils.removeTalkingHeadTooltip(this._g.gameObject, null);
			switch (__temp_removeTalkingHeadTooltip138.index) {
				case 0:
				{
					string err = haxe.lang.Runtime.toString(__temp_removeTalkingHeadTooltip138.@params[0]);
					return model.Result.Error(err);
				}
				
				case 1:
				{
				}
				
				
				break;
				
			}
			
			model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
			// If no PlayerSystem instance exists yet, one is created here on first use.
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			playerSystem = model.system.PlayerSystem.m_instance;
			model.Result setFlag = default(model.Result);
			setFlag = playerSystem.setFlag(model.component.player.PlayerFlags.AUTORESOLVE_STAMINA, true);
			switch (setFlag.index) {
				case 0:
				{
					string err1 = haxe.lang.Runtime.toString(setFlag.@params[0]);
					return model.Result.Error(err1);
				}
				
				case 1:
				{
				}
				
				
				break;
				
			}
			
			this._g.finishAutoresolve(this.metagameAction);
			return model.Nothing.Success;
		}
		
		
		public controller.gamemode.MetagameAction metagameAction;
		
		public UnityEngine.GameObject inputBlockerObj;
		
		public ngui.MissionRewards _g;
		
	}
}
