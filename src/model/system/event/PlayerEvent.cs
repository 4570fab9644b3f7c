/*
 * Player events as a parameterized enum with eleven cases. Cases with data are built by factories
 * that store their arguments in call order. The three cases without data are single shared
 * instances with null params. getTag reads the name at the case index, so every index must match
 * its position in __hx_constructs.
 */
using haxe.ds;

namespace model.system.@event
{
	public class PlayerEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"PlayerLocked", "PlayerUpdated", "PlayerFlagChanged", "PlayerTeamChanged", "PlayerInfo", "PlayerAddedToAccount", "PlayerCreationDenied", "PlayerLocationCompleted", "PlayerDailyQuestUpdated", "PlayerOutstandingRewardsUpdated", "PlayerPromoCodeRedeemed"};
		/// <summary>
		/// Stores the lock expiry time as a double, the only parameter at index 0.
		/// </summary>
		public static model.system.@event.PlayerEvent PlayerLocked(double lockExpireTime)
		{
			return new model.system.@event.PlayerEvent(0, new object[]{lockExpireTime});
		}
		
		public static model.system.@event.PlayerEvent PlayerUpdated(model.entity.ModelEntity player)
		{
			return new model.system.@event.PlayerEvent(1, new object[]{player});
		}
		
		public static model.system.@event.PlayerEvent PlayerFlagChanged(string name, bool value)
		{
			return new model.system.@event.PlayerEvent(2, new object[]{name, value});
		}
		
		public static model.system.@event.PlayerEvent PlayerTeamChanged(model.entity.ModelEntity player)
		{
			return new model.system.@event.PlayerEvent(3, new object[]{player});
		}
		
		public static model.system.@event.PlayerEvent PlayerInfo(StringMap<object> playerInfos)
		{
			return new model.system.@event.PlayerEvent(4, new object[]{playerInfos});
		}
		
		/// <summary>
		/// Declared among the factories but still uses index 5, which matches
		/// PlayerAddedToAccount's position in the names array.
		/// </summary>
		public static readonly model.system.@event.PlayerEvent PlayerAddedToAccount = new model.system.@event.PlayerEvent(5, null);
		public static model.system.@event.PlayerEvent PlayerCreationDenied(CreatePlayerReturn ret)
		{
			return new model.system.@event.PlayerEvent(6, new object[]{ret});
		}
		
		/// <summary>
		/// Stores the location template ID and then the completion count.
		/// </summary>
		public static model.system.@event.PlayerEvent PlayerLocationCompleted(string locationTID, int completions)
		{
			return new model.system.@event.PlayerEvent(7, new object[]{locationTID, completions});
		}
		
		/// <summary>
		/// Indexes 8 and 9 carry no data and are shared instances, like index 5.
		/// </summary>
		public static readonly model.system.@event.PlayerEvent PlayerDailyQuestUpdated = new model.system.@event.PlayerEvent(8, null);
		public static readonly model.system.@event.PlayerEvent PlayerOutstandingRewardsUpdated = new model.system.@event.PlayerEvent(9, null);
		public static model.system.@event.PlayerEvent PlayerPromoCodeRedeemed(model.service.promotion.CodeRedemptionStatus status)
		{
			return new model.system.@event.PlayerEvent(10, new object[]{status});
		}
		
		public PlayerEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return PlayerEvent.__hx_constructs[index];
		}
		
	}
}
