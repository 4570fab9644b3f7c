/*
 * Guild modes: find, create, member, non-member, settings, and perks.
 */
using haxe.lang;


namespace ngui.guild {
    public enum GuildMode {
        Find, Create, Member, NonMember, Settings, Perks
    }
    
}
