/*
 * Guild search by recommendation, the zero default, or by search.
 */
using haxe.lang;


namespace ngui.guild {
    public enum GuildSearchMode {
        Recommend, Search    
    }
    
}
