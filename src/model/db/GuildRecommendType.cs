/*
 * Models guild recommendation kinds as a parameterless haxe.lang enum with two shared instances,
 * Default at index 0 and Invite at index 1. getTag maps an index back to its name.
 */
using haxe.lang;

namespace model.db
{
	public class GuildRecommendType : global::haxe.lang.Enum
	{
		public GuildRecommendType(int index) : base(index)
		{
		}

        public static readonly string[] __hx_constructs = new string[]{"Default", "Invite"};

        public static readonly GuildRecommendType Default = new GuildRecommendType(0);

        public static readonly GuildRecommendType Invite = new GuildRecommendType(1);


        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }
}
