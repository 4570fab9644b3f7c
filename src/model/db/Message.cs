using haxe.lang;
namespace model.db
{
	/// <summary>
	/// A message queued for an entity (GuildMessage, WorldMessage): when it was sent, and the
	/// player and session that sent it.
	/// </summary>
	public class Message : global::haxe.lang.HxObject
	{
		public Message(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Message()
		{
			global::model.db.Message.__hx_ctor_model_db_Message(this);
		}
		
		
		public static void __hx_ctor_model_db_Message(global::model.db.Message self)
		{
			self.timeSent = global::utils.DateUtils.now();
			self.playerID = null;
			self.sessionID = null;
		}
		
		
		public virtual double getTimeSent()
		{
			return this.timeSent;
		}
		
		
		public virtual string getPlayerID()
		{
			return this.playerID;
		}
		
		
		public virtual string getSessionID()
		{
			return this.sessionID;
		}
		
		
		public double timeSent;
		
		public string playerID;
		
		public string sessionID;
		
	}
}
