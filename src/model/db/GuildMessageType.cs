/*
 * Represents guild message kinds as a parameterised haxe.lang enum. Each static factory builds a
 * new GuildMessageType whose index is that kind's position in __hx_constructs. Its params array
 * carries the call's arguments in their declared order. getTag turns the index back into the
 * kind's name, so the array order and the numbers the factories pass must stay matched.
 */
using haxe.lang;
using model.component.player;
using model.system;

namespace model.db
{
	public class GuildMessageType : ParamEnum
	{
		/// <summary>
		/// Accepts any index. One outside 0 to 12 is allowed here but makes getTag throw
		/// IndexOutOfRangeException.
		/// </summary>
		public GuildMessageType(int index, object[] @params) : base(index, @params)
		{
		}

        /// <summary>
        /// Each name's position is the index its factory passes; for example, Promote sits at 3 and
        /// AddRewards at 12.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Add", "Reject", "Remove", "Promote", "Demote", "SwitchLeader", "UpdateInfo", "UpdateLanguage", "CancelJoinRequest", "AddProgression", "LendUnit", "AddXP", "AddRewards"};

        /// <summary>
        /// Every call allocates a new object, because each message carries its own arguments.
        /// </summary>
        public static GuildMessageType Add(string playerID)
        {
            return new GuildMessageType(0, new object[]{playerID});
        }


        public static GuildMessageType Reject(string playerID)
        {
            return new GuildMessageType(1, new object[]{playerID});
        }


        public static GuildMessageType Remove(string playerID)
        {
            return new GuildMessageType(2, new object[]{playerID});
        }


        public static GuildMessageType Promote(string playerID, model.component.guild.GuildRank rank)
        {
            return new GuildMessageType(3, new object[]{playerID, rank});
        }


        public static GuildMessageType Demote(string playerID, model.component.guild.GuildRank rank)
        {
            return new GuildMessageType(4, new object[]{playerID, rank});
        }


        public static GuildMessageType SwitchLeader(string oldLeaderID, string newLeaderID)
        {
            return new GuildMessageType(5, new object[]{oldLeaderID, newLeaderID});
        }


        /// <summary>
        /// The four values are stored in this fixed order, with minMemberLevel boxed as an int.
        /// </summary>
        public static GuildMessageType UpdateInfo(string description, string messageOfTheDay, int minMemberLevel, model.component.guild.GuildRecruitmentStatus recruitmentStatus)
        {
            return new GuildMessageType(6, new object[]{description, messageOfTheDay, minMemberLevel, recruitmentStatus});
        }


        public static GuildMessageType UpdateLanguage(Language language)
        {
            return new GuildMessageType(7, new object[]{language});
        }


        public static GuildMessageType CancelJoinRequest(string playerID)
        {
            return new GuildMessageType(8, new object[]{playerID});
        }


        public static GuildMessageType AddProgression(string playerID, string poiID, int amount)
        {
            return new GuildMessageType(9, new object[]{playerID, poiID, amount});
        }


        public static GuildMessageType LendUnit(string playerID, model.component.player.BorrowableUnit borrowableUnit)
        {
            return new GuildMessageType(10, new object[]{playerID, borrowableUnit});
        }


        public static GuildMessageType AddXP(int amount)
        {
            return new GuildMessageType(11, new object[]{amount});
        }


        public static GuildMessageType AddRewards(model.system.GuildRewardsReturn rewards)
        {
            return new GuildMessageType(12, new object[]{rewards});
        }


        /// <summary>
        /// Looks the name up by index. For example, an instance from SwitchLeader has index 5 and
        /// yields "SwitchLeader".
        /// </summary>
        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }
}
