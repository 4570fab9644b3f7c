namespace model.service.chat
{
	/// <summary>
	/// Posts chat messages; __return gets the outcome of the post.
	/// </summary>
	public interface IChatService : global::continuation.Async, global::haxe.lang.IHxObject, global::model.service.IService
	{
		void addMessage(global::model.ChatChannel channel, global::model.service.chat.IChatMessageData message, global::haxe.lang.Function __return);
	}
}
