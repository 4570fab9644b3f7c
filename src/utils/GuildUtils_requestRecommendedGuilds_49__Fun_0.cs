/*
 * Filter for the recommended-guilds request. For the guild event with index 5, it converts the
 * event's first parameter to an object array, stores it in the shared slot and returns true; any
 * other event returns false without writing.
 */
using haxe.lang;
using model.system.@event;

namespace utils {
	public class GuildUtils_requestRecommendedGuilds_49__Fun_0 : Function {
		
		public
				GuildUtils_requestRecommendedGuilds_49__Fun_0(global::haxe.root.Array<object>[] result)
				: base(1, 0) {
			unchecked {
				this.result = result;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1,
				object __fn_dyn1) {
			unchecked {
				// If the dynamic argument is undefined, the numeric argument is boxed and used,
				// and the GuildEvent cast then throws.
				GuildEvent e = ((GuildEvent) (((global::haxe.lang.Runtime.undefined
					== __fn_dyn1) ? ((object) (__fn_float1)) : __fn_dyn1)));
				switch (e.index) {
					case 5:
					{
						    global::haxe.root.Array<object>
							_g =
							((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array)
							(e.@params[0])))));
						{
							this.result[0] =
								_g;
						}
						
						return true;
					}
					
					
					default:
					{
						return false;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Same array object the completion reads.
		/// </summary>
		public global::haxe.root.Array<object>[] result;
	}
}
