/*
 * Defines a tagged event with four cases, upgrade or evolve, each started or completed, and each
 * carrying the affected unit's ID. Each factory passes a fixed index, and getTag uses that index
 * to look up the case name in __hx_constructs. The indices and the array order must stay aligned.
 */
using haxe.lang;

namespace model.system
{
	public class UnitAdvancementEvent : haxe.lang.ParamEnum
	{
		public UnitAdvancementEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"UpgradeStarted", "UpgradeCompleted", "EvolveStarted", "EvolveCompleted"};
		
		public static UnitAdvancementEvent UpgradeStarted(string unitID)
		{
			return new UnitAdvancementEvent(0, new object[]{unitID});
		}
		
		
		public static UnitAdvancementEvent UpgradeCompleted(string unitID)
		{
			return new UnitAdvancementEvent(1, new object[]{unitID});
		}
		
		
		public static UnitAdvancementEvent EvolveStarted(string unitID)
		{
			return new UnitAdvancementEvent(2, new object[]{unitID});
		}
		
		
		public static UnitAdvancementEvent EvolveCompleted(string unitID)
		{
			return new UnitAdvancementEvent(3, new object[]{unitID});
		}
		
		
		public override   string getTag()
		{
			return global::model.system.UnitAdvancementEvent.__hx_constructs[this.index];
		}
		
		
	}
}
