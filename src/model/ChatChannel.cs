using haxe.lang;
namespace model
{
	/// <summary>
	/// A chat channel: the global channel of a faction (index 0) or a guild's channel (index 1).
	/// </summary>
	public class ChatChannel : global::haxe.lang.ParamEnum
	{
		public ChatChannel(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Global", "Guild"};
		
		public static global::model.ChatChannel Global(global::model.Faction faction)
		{
			return new global::model.ChatChannel(0, new object[]{faction});
		}
		
		
		public static global::model.ChatChannel Guild(string guildID)
		{
			return new global::model.ChatChannel(1, new object[]{guildID});
		}
		
		
		public override string getTag()
		{
			return global::model.ChatChannel.__hx_constructs[this.index];
		}
		
		
	}
}
