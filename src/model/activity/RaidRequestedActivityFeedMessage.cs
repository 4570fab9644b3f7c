/*
 * Composes the feed text saying that a player asked for a raid at a location. The constructor
 * records the name and an integer location key, and passes location, guild and sender to the base
 * message with an empty nullable double. getMessage translates the key first, then passes the
 * result with the name into the raid-requested template.
 */
using model.component.locale;
using model.entity;
using utils;

namespace model.activity
{
	public class RaidRequestedActivityFeedMessage : ActivityFeedMessage
	{
		public string playerName;

		public int locationName;

		/// <summary>
		/// guildID comes before locationName in this signature, so callers passing arguments by
		/// position must follow this order.
		/// </summary>
		public RaidRequestedActivityFeedMessage(string playerName, string locationID, string guildID, int locationName, string senderID)
			: base(locationID, default(haxe.lang.Null<double>), guildID, senderID)
		{
			this.playerName = playerName;
			this.locationName = locationName;
		}

		public static int ___deflatable_version()
		{
			return 0;
		}

		public override string getMessage()
		{
			LocaleComponent iLocale = null;
			Result result = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
			switch (result.index)
			{
				// Success carries the component; Failure leaves it null.
				case 1:
					iLocale = (LocaleComponent)result.@params[0];
					break;
			}
			return LocaleUtils.translate(iLocale.activity_feed_raid_requested, new haxe.root.Array<object>(new object[] { StringParams.String(playerName), StringParams.String(LocaleUtils.translate(locationName, null)) }));
		}
	}
}
