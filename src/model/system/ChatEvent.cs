/*
 * Chat notifications as a tagged value: each case stores its position in __hx_constructs as the
 * index, plus an argument array. ChatUpdated carries a channel and its messages, and
 * ChatMessageSent carries only the channel.
 */
namespace model.system
{
	public class ChatEvent : haxe.lang.ParamEnum
	{
		public ChatEvent(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"ChatUpdated", "ChatMessageSent"};
		
		public static model.system.ChatEvent ChatUpdated(model.ChatChannel channel, object messages) {
			return new model.system.ChatEvent(0, new object[]{channel, messages});
		}
		
		
		public static model.system.ChatEvent ChatMessageSent(model.ChatChannel channel) {
			return new model.system.ChatEvent(1, new object[]{channel});
		}
		
		
		public override string getTag() {
			return __hx_constructs[this.index];
		}
		
		
	}
}
