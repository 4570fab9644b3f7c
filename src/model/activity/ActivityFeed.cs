/*
 * An enumeration whose values carry parameters: Global carries a faction and Guild carries a guild
 * ID string. Each parameter is stored as the single element of the params array, with index 0 for
 * Global and 1 for Guild.
 */
namespace model.activity
{
	public class ActivityFeed : global::haxe.lang.ParamEnum
	{
		public ActivityFeed(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Global", "Guild"};
		
		public static global::model.activity.ActivityFeed Global(global::model.Faction faction)
		{
			return new global::model.activity.ActivityFeed(0, new object[]{faction});
		}
		
		
		public static global::model.activity.ActivityFeed Guild(string guildID)
		{
			return new global::model.activity.ActivityFeed(1, new object[]{guildID});
		}
		
		
		public override string getTag()
		{
			return global::model.activity.ActivityFeed.__hx_constructs[this.index];
		}
		
		
	}
}
