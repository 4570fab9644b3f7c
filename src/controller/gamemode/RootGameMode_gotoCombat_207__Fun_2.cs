/*
 * Combat event filter: events with index 0, 1 or 3 are stored in the shared one-element
 * combatEvent1 array and accepted by returning true. Any other index, such as 2, is rejected and
 * leaves the slot as it was.
 */
using model.system.@event;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_207__Fun_2 : haxe.lang.Function {
		
		
		public RootGameMode_gotoCombat_207__Fun_2(CombatEvent[] combatEvent1) : base(1, 0) {
			this.combatEvent1 = combatEvent1;
		}
		
		
		public CombatEvent[] combatEvent1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			CombatEvent evt = ((CombatEvent) (__fn_dyn1) );
			switch (evt.index) {
				case 0:
				{
					// Each accepted event replaces whatever the slot held before.
					combatEvent1[0] = evt;
					return true;
				}
				
				
				case 1:
				{
					combatEvent1[0] = evt;
					return true;
				}
				
				
				case 3:
				{
					combatEvent1[0] = evt;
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
