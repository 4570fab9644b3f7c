/*
 * Handles the recommended-guild list requested when the stored guild is missing or full. It takes
 * the first entry as the guild to offer; if the step is still waiting, it moves to ShowPopup and
 * runs update.
 */
using System;
using haxe.lang;
using haxe.root;

namespace controller.gamemode.ftue{
	public class GuildInviteFTUEStep_startWaiting_96__Fun : global::haxe.lang.Function {
		public GuildInviteFTUEStep_startWaiting_96__Fun(global::controller.gamemode.ftue.GuildInviteFTUEStep _g)
			: base(1, 0) {
			this._g = _g;
			}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
			global::haxe.root.Array<object> guilds = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (__fn_float1) )) ))) )) : (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__fn_dyn1) ))) )) );
			
			// With an empty list, m_guildInfo keeps what the previous callback stored: null or the
			// full guild.
			if (( guilds.length > 0 )) {
				this._g.m_guildInfo = ((global::model.db.GuildInfo) (guilds[0]) );
			}
			
			if (this._g.m_isWaiting) {
				this._g.stopWaiting();
				
				this._g.m_state = global::controller.gamemode.ftue._GuildInviteFTUEStep.State.ShowPopup;
				
				global::model.Result updateResult = this._g.update();
				
				global::controller.gamemode.ErrorGameMode.onResult(updateResult);
			}
			
			return null;
			}
		}
		
		
		public global::controller.gamemode.ftue.GuildInviteFTUEStep _g;
		
	}
}
