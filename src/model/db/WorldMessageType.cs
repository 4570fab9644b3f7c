using haxe.lang;
namespace model.db
{
	/// <summary>
	/// What a WorldMessage asks of the world: AddVictoryPoints gives the faction (as its int) the
	/// points at the location of this instance ID; WorldComponent reads the parameters by position.
	/// </summary>
	public class WorldMessageType : global::haxe.lang.ParamEnum
	{
		public WorldMessageType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"AddVictoryPoints"};
		
		public static global::model.db.WorldMessageType AddVictoryPoints(string locationIID, int faction, int points)
		{
			return new global::model.db.WorldMessageType(0, new object[]{locationIID, faction, points});
		}
		
		
		public override string getTag()
		{
			return global::model.db.WorldMessageType.__hx_constructs[this.index];
		}
		
		
	}
}
