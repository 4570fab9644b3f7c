/*
 * Builds a fixed two-value funnel row, "guild_menu" then "raid_hud", for the guild menu reached
 * from the raid HUD.
 */
using model.entity;
using model.system;
using model.component.item;
using model.service.tracking;

namespace model.service.tracking
{
	public sealed class GuildMenuRaidHudFunnelTracker : FunnelDataTracker
	{
		public GuildMenuRaidHudFunnelTracker(haxe.lang.EmptyObject empty)
			: base(haxe.lang.EmptyObject.EMPTY)
		{ }

		public GuildMenuRaidHudFunnelTracker()
			: base()
		{
			this.addParams(new haxe.root.Array<object>(new object[] {
					"guild_menu",
					"raid_hud"
				}));
		}

		public static new haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] {
				"action",
				"action_2"
			});
		}
	}
}
