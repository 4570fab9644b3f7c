/*
 * Produces the feed line for a PVP victory, naming both fighters. The constructor keeps the two
 * names and passes location, guild and sender to the base message with an empty nullable double.
 * getMessage resolves the locale singleton and translates the PVP template with both names.
 */
using model.component.locale;
using model.entity;
using utils;

namespace model.activity
{
	public class PVPOpponentDefeatedActivityFeedMessage : ActivityFeedMessage
	{
		public string winningPlayerName;

		public string losingPlayerName;

		public PVPOpponentDefeatedActivityFeedMessage(string winningPlayerName, string losingPlayerName, string locationID, string guildID, string senderID)
			: base(locationID, default(haxe.lang.Null<double>), guildID, senderID)
		{
			this.winningPlayerName = winningPlayerName;
			this.losingPlayerName = losingPlayerName;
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
			// The names are supplied in a fixed order, winner first and loser second.
			return LocaleUtils.translate(iLocale.activity_feed_pvp_opponent_defeated, new haxe.root.Array<object>(new object[] { StringParams.String(winningPlayerName), StringParams.String(losingPlayerName) }));
		}
	}
}
