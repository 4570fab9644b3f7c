namespace model.service.chat
{
	/// <summary>
	/// Posts a chat message to the game server: [channel, message] to the route "chat" (see
	/// model.service.ServerCall). The server keeps it in the channel, where ChatLoad reads it back.
	/// __return gets Nothing.Success once the server has taken it, or the Error.
	/// </summary>
	public class ChatService : global::haxe.lang.HxObject, global::model.service.chat.IChatService
	{
		public ChatService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ChatService()
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.chat.ChatService(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.chat.ChatService();
		}
		
		
		public virtual void addMessage(global::model.ChatChannel channel, global::model.service.chat.IChatMessageData message, global::haxe.lang.Function __return)
		{
			if (( ( channel == null ) || ( message == null ) ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("A chat message needs a channel and a message"));
				return;
			}
			
			global::model.service.ServerCall.post("chat", new global::haxe.root.Array<object>(new object[]{channel, message}), new global::model.service.ServerCall_nothing_Fun(__return));
		}
		
		
	}
}
