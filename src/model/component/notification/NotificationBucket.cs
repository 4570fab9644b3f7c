/*
 * Eight int-backed notification buckets, GuildRaid = 0 through PVP = 7.
 */
namespace model.component.notification
{
    public enum NotificationBucket : int
    {
        GuildRaid,
        POI,
        SkillResearched,
        UnitUpgraded,
        UnitHealed,
        Nudge,
        GuildInvite,
        PVP
    }
}
