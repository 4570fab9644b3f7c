/*
 * Captures the RNG, metagame action, completed-quest array and MissionRewards instance when it is
 * built. When invoked with no arguments, it forwards all four to that instance's onClose and
 * returns whatever onClose returns.
 */
using System;
using haxe.lang;
namespace ngui {
	public class MissionRewards_onClose_280__Fun : haxe.lang.Function {
		public MissionRewards_onClose_280__Fun(utils.RNG rng, controller.gamemode.MetagameAction metagameAction, haxe.root.Array<object> completedQuests, ngui.MissionRewards _g) : base(0, 0) {
			this.rng = rng;
			this.metagameAction = metagameAction;
			this.completedQuests = completedQuests;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			return this._g.onClose(this.completedQuests, this.metagameAction, this.rng);
		}
		
		
		public utils.RNG rng;
		
		public controller.gamemode.MetagameAction metagameAction;
		
		public haxe.root.Array<object> completedQuests;
		
		public ngui.MissionRewards _g;
		
	}
}
