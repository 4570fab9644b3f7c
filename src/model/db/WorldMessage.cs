using haxe.lang;
namespace model.db
{
	/// <summary>
	/// A message queued for the world entity; WorldComponent.processWorldMessage applies it.
	/// </summary>
	public class WorldMessage : global::model.db.Message
	{
		public WorldMessage(global::haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WorldMessage(global::model.db.WorldMessageType type) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.db.Message.__hx_ctor_model_db_Message(this);
			this.type = type;
		}
		
		
		public global::model.db.WorldMessageType type;
		
	}
}
