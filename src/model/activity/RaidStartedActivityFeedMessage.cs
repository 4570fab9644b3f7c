/*
 * Yields the feed text announcing that a player started a raid. The constructor keeps the name and
 * forwards location, guild and sender to the base message with an empty nullable double.
 * getMessage looks up the locale singleton and inserts the name into its raid-started template.
 */
using model.component.locale;
using model.entity;
using utils;

namespace model.activity
{
	public class RaidStartedActivityFeedMessage : ActivityFeedMessage
	{
		public string playerName;

		public RaidStartedActivityFeedMessage(string playerName, string locationID, string guildID, string senderID)
			: base(locationID, default(haxe.lang.Null<double>), guildID, senderID)
		{
			this.playerName = playerName;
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
			return LocaleUtils.translate(iLocale.activity_feed_raid_started, new haxe.root.Array<object>(new object[] { StringParams.String(playerName) }));
		}
	}
}
