namespace model.activity
{
	/// <summary>
	/// Base for activity feed entries: where it happened (locationID, the key the feed view groups
	/// by), when (time, ms; a missing or non-positive time becomes now), the sender's guild and
	/// the sender. Subclasses give the text through getMessage; the base version throws.
	/// </summary>
	public class ActivityFeedMessage : global::haxe.lang.HxObject, global::model.activity.IActivityFeedMessageData, global::serialization.Deflatable
	{
		public ActivityFeedMessage(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ActivityFeedMessage(string locationID, global::haxe.lang.Null<double> time, string guildID, string senderID)
		{
			global::model.activity.ActivityFeedMessage.__hx_ctor_model_activity_ActivityFeedMessage(this, locationID, time, guildID, senderID);
		}
		
		
		public static void __hx_ctor_model_activity_ActivityFeedMessage(global::model.activity.ActivityFeedMessage __temp_me, string locationID, global::haxe.lang.Null<double> time, string guildID, string senderID)
		{
			__temp_me.locationID = locationID;
			__temp_me.guildID = guildID;
			__temp_me.senderID = senderID;
			double t = ( (! time.hasValue) ? (- 1.0) : time.@value );
			__temp_me.time = ( (t <= 0) ? global::utils.DateUtils.now() : t );
		}
		
		
		public static int ___deflatable_version()
		{
			return 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.activity.ActivityFeedMessage(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public string locationID;
		
		public double time;
		
		public string guildID;
		
		public string senderID;
		
		public virtual string get_senderID()
		{
			return this.senderID;
		}
		
		
		public virtual string getMessage()
		{
			throw global::haxe.lang.HaxeException.wrap("getMessage must be implemented");
		}
		
	}
}
