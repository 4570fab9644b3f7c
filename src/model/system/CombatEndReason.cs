/*
 * Three reasons a combat can end, none with arguments. Each is a shared instance whose index
 * selects its name in __hx_constructs, and it is the value that Won carries in CompletionStatus.
 */
namespace model.system
{
	public class CombatEndReason : haxe.lang.Enum
	{
		public CombatEndReason(int index) : base(index) {
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"ObjectiveComplete", "ObjectiveLost", "Timeout"};
		
		public static readonly model.system.CombatEndReason ObjectiveComplete = new model.system.CombatEndReason(0);
		
		public static readonly model.system.CombatEndReason ObjectiveLost = new model.system.CombatEndReason(1);
		
		public static readonly model.system.CombatEndReason Timeout = new model.system.CombatEndReason(2);
		
		
		public override string getTag() {
			return __hx_constructs[this.index];
		}
		
		
	}
}
