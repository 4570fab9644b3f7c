/*
 * Outcome of a guild purchase as a parameterless enum of six cases, each one shared static
 * instance with indexes 0 to 5. getTag returns the name found at the instance's index in
 * __hx_constructs.
 */
using haxe.lang;
namespace model.system
{
	public class GuildBuyResult : global::haxe.lang.Enum
	{
		public GuildBuyResult(int index) : base(index)
		{
			unchecked
			{
			}
		}
		/// <summary>
		/// Order must match the indexes given to the constructors below. Moving a name changes what
		/// getTag reports for that case.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Success", "Pending", "NotInGuild", "InsufficientMemberRank", "CannotAfford", "InventoryFull"};
		
		
		#pragma warning restore 109, 1591
		#pragma warning disable 109, 1591
		/// <summary>
		/// The constructor is public, so comparing by index also holds for instances made outside
		/// these fields.
		/// </summary>
		public static readonly global::model.system.GuildBuyResult Success = new global::model.system.GuildBuyResult(0);
		
		public static readonly global::model.system.GuildBuyResult Pending = new global::model.system.GuildBuyResult(1);
		
		public static readonly global::model.system.GuildBuyResult NotInGuild = new global::model.system.GuildBuyResult(2);
		
		public static readonly global::model.system.GuildBuyResult InsufficientMemberRank = new global::model.system.GuildBuyResult(3);
		
		public static readonly global::model.system.GuildBuyResult CannotAfford = new global::model.system.GuildBuyResult(4);
		
		public static readonly global::model.system.GuildBuyResult InventoryFull = new global::model.system.GuildBuyResult(5);
		
		public override   string getTag()
		{
			unchecked
			{
				return ((string) (global::model.system.GuildBuyResult.__hx_constructs[this.index]) );
			}
		}
		
		
	}
}
