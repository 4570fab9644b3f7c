/*
 * Completion for the guild info request: it hides the activity indicator and passes the GuildInfo
 * that the filter stored in the shared slot to the caller's callback.
 */
using haxe.lang;
using model.db;
using ui;

namespace utils {
	public class GuildUtils_requestGuildInfo_68__Fun : Function {
		
		public GuildUtils_requestGuildInfo_68__Fun(global::model.db.GuildInfo[]
				result, global::haxe.lang.Function __return) : base(0, 0) {
			unchecked {
				this.result = result;
				this.__return = __return;
			}
		}
		
		
		/// <summary>
		/// base(0, 0) gives this function no arguments. The value is sent as the dynamic argument,
		/// with 0.0 filling the unused numeric one.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				ui.ActivityIndicator.hide();
				this.__return.
					__hx_invoke1_o(0.0, this.result[0]);
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Same array object the filter writes to; only index 0 is used.
		/// </summary>
		public global::model.db.GuildInfo[] result;
		
		public global::haxe.lang.Function __return;
	}
}
