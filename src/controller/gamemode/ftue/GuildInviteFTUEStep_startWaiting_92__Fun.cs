/*
 * Handles the reply to the guild-info request made by startWaiting. It records the guild on the
 * step; if the step is still waiting, it shows that guild, or falls back to a recommended guild
 * when the guild is missing or full.
 */
using haxe.lang;
using haxe.root;

namespace controller.gamemode.ftue{
	public class GuildInviteFTUEStep_startWaiting_92__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Registered as a one-argument function; maxMembers is the capacity read in startWaiting
		/// and _g is the waiting step.
		/// </summary>
		public GuildInviteFTUEStep_startWaiting_92__Fun(int maxMembers, global::controller.gamemode.ftue.GuildInviteFTUEStep _g)
			: base(1, 0) {
			#line 189 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			this.maxMembers = maxMembers;
			#line 189 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			this._g = _g;
			}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
			#line 189 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// The argument arrives as an object or, when that slot is undefined, through the
			// numeric slot; either way it is cast to GuildInfo.
			global::model.db.GuildInfo guild = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.db.GuildInfo) (((object) (__fn_float1) )) )) : (((global::model.db.GuildInfo) (__fn_dyn1) )) );
			
			#line 191 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Stored even when the wait has already been cancelled.
			this._g.m_guildInfo = guild;
			
			#line 193 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (this._g.m_isWaiting) {
				#line 195 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// A null or full guild goes to the recommended list. Example: 30 members against a
				// maxMembers of 30 counts as full.
				if (( ( this._g.m_guildInfo == default(object) ) || ( this._g.m_guildInfo.members >= this.maxMembers ) )) {
					#line 197 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					global::utils.GuildUtils.requestRecommendedGuilds(global::model.db.GuildRecommendType.Invite, new global::controller.gamemode.ftue.GuildInviteFTUEStep_startWaiting_96__Fun(((global::controller.gamemode.ftue.GuildInviteFTUEStep) (this._g) )));
				}
				else {
					#line 195 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					if (this._g.m_isWaiting) {
						#line 202 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						this._g.stopWaiting();
						
						#line 203 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						// Setting ShowPopup and then calling update makes the popup appear in this
						// same call if the map is still on top.
						this._g.m_state = global::controller.gamemode.ftue._GuildInviteFTUEStep.State.ShowPopup;
						
						#line 204 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						global::model.Result updateResult = this._g.update();
						
						#line 204 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						global::controller.gamemode.ErrorGameMode.onResult(updateResult);
					}
				}
			}
			
			#line 189 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return null;
			}
		}
		
		
		#line 218 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
		public int maxMembers;
		
		
		#line 189 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
		public global::controller.gamemode.ftue.GuildInviteFTUEStep _g;
		
	}
}
