/*
 * Completion for the join request: it hides the activity indicator and passes the ModelEntity
 * stored by the filter, or null if none was stored, to the caller's callback.
 */
using haxe.lang;
using model.entity;
using ui;
using model.system.@event;
using model.system;
using model.db;

namespace utils {
	public class GuildUtils_requestJoinGuild_29__Fun : Function {
		
		public GuildUtils_requestJoinGuild_29__Fun(ModelEntity[] guild,
				global::haxe.lang.Function __return) : base(0, 0) {
			unchecked {
				this.guild = guild;
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				ui.ActivityIndicator.hide();
				// 0.0 fills the unused numeric argument; the entity goes out as the dynamic
				// argument.
				this.__return.__hx_invoke1_o(0.0, this.guild[0]);
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Same array object the filter writes to; only index 0 is used.
		/// </summary>
		public ModelEntity[] guild;
		
		public global::haxe.lang.Function __return;
	}
}
