/*
 * Filter for the guild info request. For the guild event with index 6, it stores the GuildInfo
 * from the event's first parameter in the shared slot and returns true; any other event returns
 * false and leaves the slot alone.
 */
using haxe.lang;
using model.db;
using model.system.@event;

namespace utils {
	public class GuildUtils_requestGuildInfo_68__Fun_0 : Function {
		
		public
				GuildUtils_requestGuildInfo_68__Fun_0(global::model.db.GuildInfo[]
				result) : base(1, 0) {
			unchecked {
				this.result = result;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1,
				object __fn_dyn1) {
			unchecked {
				// When the dynamic argument is undefined, the numeric one is boxed and used
				// instead, and casting that box to GuildEvent throws.
				GuildEvent e = ((GuildEvent) (((global::haxe.lang.Runtime.undefined
					== __fn_dyn1) ? ((object) (__fn_float1)) : __fn_dyn1)));
				switch (e.index) {
					case 6:
					{
						  GuildInfo gi = ((GuildInfo) (e.@params[0]));
						{
							this.result[0] = gi;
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
		
		
		public global::model.db.GuildInfo[] result;
	}
}
