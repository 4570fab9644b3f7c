/*
 * Settings step states: default, create account, or play other side.
 */
using haxe.lang;


namespace ngui {
    public enum SettingsFTUEStepState{
        
        Default, CreateAccount, PlayOtherSide
        
    }
}
