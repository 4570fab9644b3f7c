/*
 * Raid start choices: find a guild, request a raid, or start it.
 */
using haxe.lang;


namespace ngui.poi._MissionInfoGroup {
    public enum GuildRaidStartMode {
        FindGuild, RequestRaid, StartRaid
    }
    
}
