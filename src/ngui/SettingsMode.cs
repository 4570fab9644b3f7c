/*
 * Settings modes: main, language, support, or about, Main being default.
 */
using haxe.lang;


namespace ngui {
    public enum SettingsMode{
        
        Main, Language, Support, About
        
    }
}
