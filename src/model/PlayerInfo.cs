using haxe.lang;
namespace model
{
	/// <summary>
	/// What the server tells of another player (ServerEvent.PlayerInfo, guild member lists, chat):
	/// times are in the unit of DateUtils.now().
	/// </summary>
	public class PlayerInfo : global::haxe.lang.HxObject
	{
		public PlayerInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerInfo()
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.PlayerInfo(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.PlayerInfo();
		}
		
		
		public string id;
		
		public string name;
		
		public int level;
		
		public string guildID;
		
		public int guildXPEarned;
		
		public string lastGuildQuestCompletedUUID;
		
		public double lastUpdateTime;
		
		/// <summary>
		/// The template ID of the player's PVP league; empty when in none.
		/// </summary>
		public string league;
		
		public int arenaPoints;
		
		public double shieldExpirationTime;
		
	}
}
