/*
 * Filter for the join request. For the guild event with index 0, it stores the event's first
 * parameter, a ModelEntity, in the shared slot and returns true; every other event returns false.
 */
using haxe.lang;
using model.entity;
using model.system.@event;

namespace utils {
	public class GuildUtils_requestJoinGuild_29__Fun_0 : Function {
		
		public GuildUtils_requestJoinGuild_29__Fun_0(ModelEntity[] guild) :
				base(1, 0) {
			unchecked {
				this.guild = guild;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1,
				object __fn_dyn1) {
			unchecked {
				// An undefined dynamic argument makes the code box the numeric argument instead,
				// and the GuildEvent cast then fails.
				GuildEvent e = ((GuildEvent) (((global::haxe.lang.Runtime.undefined
					== __fn_dyn1) ? ((object) (__fn_float1)) : __fn_dyn1)));
				switch (e.index) {
					case 0:
					{
						   ModelEntity _g = ((ModelEntity) (e.@params[0]));
						{
							this.guild[0] = _g;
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
		public ModelEntity[] guild;
	}
}
