using haxe.lang;
namespace model
{
	/// <summary>
	/// How a fight is played: the two autoresolves (0, 1), the campaign fight (2), the arena fights
	/// (3, and 4 against the player of params[0]) and the demo fight (5).
	/// </summary>
	public class CombatType : global::haxe.lang.ParamEnum
	{
		public CombatType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Autoresolve", "AutoresolveFullStamina", "PVE", "PVP", "PVPRevenge", "PVEDemo"};
		
		public static readonly global::model.CombatType Autoresolve = new global::model.CombatType(0, null);
		
		public static readonly global::model.CombatType AutoresolveFullStamina = new global::model.CombatType(1, null);
		
		public static readonly global::model.CombatType PVE = new global::model.CombatType(2, null);
		
		public static readonly global::model.CombatType PVP = new global::model.CombatType(3, null);
		
		public static global::model.CombatType PVPRevenge(string opponentID)
		{
			return new global::model.CombatType(4, new object[]{opponentID});
		}
		
		
		public static readonly global::model.CombatType PVEDemo = new global::model.CombatType(5, null);
		
		public override string getTag()
		{
			return global::model.CombatType.__hx_constructs[this.index];
		}
		
		
	}
}
