namespace model.db
{
	/// <summary>
	/// A component that works off the messages queued for its entity; __return gets the first
	/// error or Nothing.Success.
	/// </summary>
	public interface IMessageQueueReader : global::haxe.lang.IHxObject
	{
		void processMessages(global::haxe.lang.Function __return);
	}
}
