/*
 * Defines the steps of ZombieHardController as a Haxe parameterised enum. Each FTUEState holds an
 * index from 0 to 8 and, for PlaceHorde, SelectUnit and PlaceUnit, a parameter array. Steps
 * without parameters are shared static instances, while each call to a factory makes a new object,
 * so code tells states apart by index, as the controller's switches do.
 */
namespace controller.ftue._ZombieHardController{
	public class FTUEState : global::haxe.lang.ParamEnum{
		
		
		/// <summary>
		/// Index 1 even though it is declared before InitialTips. The flag is stored in params[0].
		/// </summary>
		public static     FTUEState PlaceHorde(bool anyHordeSpawned)
		{
			return new FTUEState(((int) (1) ), new object[]{anyHordeSpawned});
		}
		
		
		public static readonly FTUEState InitialTips = new FTUEState(((int) (0) ), null);
		
		public static     FTUEState SelectUnit(bool infectorCallout)
		{
			return new FTUEState(((int) (2) ), new object[]{infectorCallout});
		}
		
		
		/// <summary>
		/// unitID is stored in params[0] and unitsPlaced in params[1], the positions the controller
		/// reads back.
		/// </summary>
		public static     FTUEState PlaceUnit(string unitID, int unitsPlaced)
		{
			return new FTUEState(((int) (3) ), new object[]{unitID, unitsPlaced});
		}
		
		
		public static readonly FTUEState PreSkill = new FTUEState(((int) (4) ), null);
		
		public static readonly FTUEState SkillTip = new FTUEState(((int) (5) ), null);
		
		public static readonly FTUEState SelectSkill = new FTUEState(((int) (6) ), null);
		
		public static readonly FTUEState PlaceSkill = new FTUEState(((int) (7) ), null);
		
		public static readonly FTUEState Outro = new FTUEState(((int) (8) ), null);
		
		public       FTUEState(int index, object[] @params) : base(index, @params){
		}
		
		
		/// <summary>
		/// Names must stay in index order because getTag looks them up by index. For example, index
		/// 3 gives "PlaceUnit".
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"InitialTips", "PlaceHorde", "SelectUnit", "PlaceUnit", "PreSkill", "SkillTip", "SelectSkill", "PlaceSkill", "Outro"};
		
		
		public override   string getTag(){
			return FTUEState.__hx_constructs[((int) (this.index) )];
		}
		
	}
}
