/*
 * Outcome of giving to guild members, as an enum with parameters. Five cases are shared instances
 * with null params, while FailForPlayers builds a new instance holding the array of player names.
 * getTag reads the case name from __hx_constructs by index.
 */
using haxe.lang;
namespace model.system
{
	public class GuildGiveResult : global::haxe.lang.ParamEnum
	{
		public GuildGiveResult(int index, object[] @params) : base(index, @params)
		{
			unchecked
			{
			}
		}
		/// <summary>
		/// Index 5, FailForPlayers, is the only case with a parameter; the order must match the
		/// indexes used below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Success", "Pending", "NotInGuild", "InsufficientMemberRank", "StartingAmountMismatch", "FailForPlayers"};
		
		
		#pragma warning restore 109, 1591
		/// <summary>
		/// Each call allocates a new instance with the names array in params[0], so match this case
		/// by index 5, not by reference.
		/// </summary>
		public static global::model.system.GuildGiveResult FailForPlayers(global::haxe.root.Array<object> playerNames)
		{
			unchecked
			{
				return new global::model.system.GuildGiveResult(5, new object[]{((object) (playerNames) )});
			}
		}
		
		
		#pragma warning disable 109, 1591
		public static readonly global::model.system.GuildGiveResult Success = new global::model.system.GuildGiveResult(0, null);
		
		public static readonly global::model.system.GuildGiveResult Pending = new global::model.system.GuildGiveResult(1, null);
		
		public static readonly global::model.system.GuildGiveResult NotInGuild = new global::model.system.GuildGiveResult(2, null);
		
		public static readonly global::model.system.GuildGiveResult InsufficientMemberRank = new global::model.system.GuildGiveResult(3, null);
		
		public static readonly global::model.system.GuildGiveResult StartingAmountMismatch = new global::model.system.GuildGiveResult(4, null);
		
		public override   string getTag()
		{
			unchecked
			{
				return ((string) (global::model.system.GuildGiveResult.__hx_constructs[this.index]) );
			}
		}
		
		
	}
}
