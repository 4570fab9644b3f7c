#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// The players that this device already holds when the player picks a faction: none, one
	/// (its faction, id, name and guild name) or one on each side (id, name and guild of the
	/// survivor, then of the infected).
	/// </summary>
	public class NumPlayers : global::haxe.lang.ParamEnum
	{
		public NumPlayers(int index, object[] p) : base(index, p)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"NoPlayers", "OnePlayer", "TwoPlayers"};
		
		public static readonly global::ngui.NumPlayers NoPlayers = new global::ngui.NumPlayers(0, null);
		
		public static global::ngui.NumPlayers OnePlayer(global::model.Faction faction, string playerID, string displayName, string guildName)
		{
			return new global::ngui.NumPlayers(1, new object[]{faction, playerID, displayName, guildName});
		}
		
		
		public static global::ngui.NumPlayers TwoPlayers(string humanPlayerID, string humanDisplayName, string humanGuildName, string zombiePlayerID, string zombieDisplayName, string zombieGuildName)
		{
			return new global::ngui.NumPlayers(2, new object[]{humanPlayerID, humanDisplayName, humanGuildName, zombiePlayerID, zombieDisplayName, zombieGuildName});
		}
		
		
		public override string getTag()
		{
			return global::ngui.NumPlayers.__hx_constructs[this.index];
		}
		
	}
}
