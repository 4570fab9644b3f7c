/*
 * Completion for the recommended-guilds request: it hides the activity indicator and passes the
 * array stored by the filter, or null if none was stored, to the caller's callback.
 */
using ui;
using haxe.lang;

namespace utils {
	public class GuildUtils_requestRecommendedGuilds_49__Fun : Function {
		
		public GuildUtils_requestRecommendedGuilds_49__Fun(global::haxe.root.Array<object>[] result,
				global::haxe.lang.Function __return) : base(0, 0) {
			unchecked {
				this.result = result;
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				ui.ActivityIndicator.hide();
				// 0.0 fills the unused numeric argument; the array goes out as the dynamic
				// argument.
				this.__return.
					__hx_invoke1_o(0.0, this.result[0]);
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Same array object the filter writes to; only index 0 is used.
		/// </summary>
		public global::haxe.root.Array<object>[] result;
		
		public global::haxe.lang.Function __return;
	}
}
