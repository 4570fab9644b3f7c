/*
 * Combat event filter that accepts only events with index 2 and rejects every other index; it
 * keeps nothing from the event. One shared instance is cached in __hx_current.
 */
using model.system.@event;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoMetagame_138__Fun_0 : haxe.lang.Function {
		
		public static RootGameMode_gotoMetagame_138__Fun_0 __hx_current;
		
		public RootGameMode_gotoMetagame_138__Fun_0() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			CombatEvent evt = ((CombatEvent) (__fn_dyn1) );
			switch (evt.index) {
				case 2:
				{
					return true;
				}
				
				
				default:
				{
					return false;
				}
				
				
			}
		}
		
		
	}
}
