/*
 * Builds the feed text announcing that a player finished a mission. The constructor stores the
 * player name and forwards location, guild and sender to the base message with an empty nullable
 * double. getMessage fetches the locale singleton and fills its mission-complete template with
 * that name.
 */
using model.component.locale;
using model.entity;
using utils;

namespace model.activity
{
	public class MissionCompleteActivityFeedMessage : ActivityFeedMessage
	{
		public string playerName;

		public MissionCompleteActivityFeedMessage(string playerName, string locationID, string guildID, string senderID)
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
			return LocaleUtils.translate(iLocale.activity_feed_mission_complete, new haxe.root.Array<object>(new object[] { StringParams.String(playerName) }));
		}
	}
}
