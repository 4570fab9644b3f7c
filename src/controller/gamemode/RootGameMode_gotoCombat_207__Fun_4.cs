/*
 * Filter for the combat start wait: events with index 0, 1 or 3 are written to the shared
 * one-element combatEvent array and accepted with true. Any other index, such as 2, returns false
 * and leaves the slot unchanged, so the paired continuation sees only accepted events.
 */
using model.system.@event;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_207__Fun_4 : haxe.lang.Function {
		
		
		public RootGameMode_gotoCombat_207__Fun_4(CombatEvent[] combatEvent) : base(1, 0) {
			this.combatEvent = combatEvent;
		}
		
		
		public CombatEvent[] combatEvent;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			CombatEvent evt = ((CombatEvent) (__fn_dyn1) );
			switch (evt.index) {
				case 0:
				{
					combatEvent[0] = evt;
					return true;
				}
				
				
				case 1:
				{
					combatEvent[0] = evt;
					return true;
				}
				
				
				case 3:
				{
					combatEvent[0] = evt;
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
